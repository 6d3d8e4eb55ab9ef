using System.Data;
using System.Text;

namespace Frame
{
    /// <summary>
    /// The login's warehouse-permission condition, called by the bill lists (Stock.Frm_OutLib).
    /// </summary>
    public static class Frm_Login
    {
        /// <summary>
        /// The IDs of the warehouses the logged-in operator may see for the function, as a list
        /// for "仓库ID in (...)". The schema holds no per-operator warehouse right, so every
        /// warehouse is allowed; "0" when there is none.
        /// </summary>
        public static string Get权限条件(string FunctionName)
        {
            StringBuilder ids = new StringBuilder();
            DataSet ds = Database.base_db.dbFunction.GetDataSet("select 仓库ID from Lib");
            if (ds != null)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ids.Append(ids.Length > 0 ? "," : "").Append(dr[0]);
            return ids.Length > 0 ? ids.ToString() : "0";
        }
    }
}
