/*
 * Sets up the shared Sql_Log list once, in the static constructor, before the form class is first
 * used.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Frame.Database;
using DevComponents.DotNetBar.SuperGrid;


namespace ItemsSetting
{
   public partial class Frm_TestAction:FrmBaseFrame
    {
        static Frm_TestAction()
        {
            // Capacity 51 only presizes the list; it still grows past it.
            Sql_Log = new ArrayList(51);
        }
    }
}
