/*
 * Uses the same pattern for o_SetJiFen: Mapping reads only the first table of a DataSet, builds
 * one object per row in row order and lets each object copy its own row.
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
    public class os_SetJiFen
    {

        /// <summary>
        /// 因为数据库返回的信息是不定量的 ，所以我们用不定量的数组结构 
        /// </summary>
        public o_SetJiFen[] objs;

        public bool isValid;


        public os_SetJiFen()
        {
            isValid = false;
        }

        /// <summary>
        /// An empty first table returns false and leaves objs and isValid from any earlier call
        /// unchanged. An exception thrown by o_SetJiFen.Mapping escapes after isValid is already
        /// true.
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

            this.objs = new o_SetJiFen[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_SetJiFen();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }


    }

}
