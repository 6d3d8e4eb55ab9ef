/*
 * Turns the first table of a DataSet into an array of o_FinanceRecord, one object per row in row
 * order. isValid records whether any rows were mapped.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Parameters
{
    public class os_FinanceRecord
    {

        /// <summary>
        /// 因为数据库返回的信息是不定量的 ，所以我们用不定量的数组结构 
        /// </summary>
        public o_FinanceRecord[] objs;

        /// <summary>
        /// Only Mapping sets this, and only to true; on a new instance it stays false, and objs
        /// stays null, when Mapping returns false.
        /// </summary>
        public bool isValid;

        public os_FinanceRecord()
        {

            isValid = false;

        }

        /// <summary>
        /// Null, table-less or empty input returns false before any field changes. Tables after the
        /// first are ignored.
        /// </summary>
        public Boolean Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;//默认执行全否
            }

            if (ds.Tables.Count == 0)
            {
                return false;//默认执行全否
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;//默认执行全否
            }

            isValid = true;

            DataTable dt = ds.Tables[0];

            this.objs = new o_FinanceRecord[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_FinanceRecord();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }


    }

}
