/*
 * Declares an empty partial part of a form class and a plain holder of public fields for one table
 * column's metadata; the holder's constructor starts each string empty and each number at zero.
 */
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using Common;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {
    }
    public class SqlServerTableStruct
    {

        public string tableName;
        public string fieldName;
        public int indicate;
        public int majorKey;
        public string dataType;
        public int dataLong;
        public int decimalDigits;
        public int isAllowNull;
        public string fieldIntroductions;

        /// <summary>
        /// Strings start as empty rather than null, so they stay non-null until a caller assigns
        /// them.
        /// </summary>
        public SqlServerTableStruct()
        {
            this.tableName = "";
            this.fieldName = "";
            this.indicate = 0;
            this.majorKey = 0;
            this.dataType = "";
            this.dataLong = 0;
            this.decimalDigits = 0;
            this.isAllowNull = 0;
            this.fieldIntroductions = "";
        }
    }
}
