/*
 * Adds a nested enum of three chart kinds to the partial form class.
 */
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using Common;

using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// Values start at 1, so default(MapTypes), which is 0, matches no named member.
        /// </summary>
        public enum MapTypes
        {
            柱状图 = 1,
            曲线图 = 2,
            饼状图 =3
        }
    }
}
