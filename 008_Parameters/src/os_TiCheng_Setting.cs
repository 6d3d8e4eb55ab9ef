/*
 * Turns the first table of a DataSet into an array of o_TiCheng_Setting, one per row, letting each
 * element map its own row.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters
{
    public class os_TiCheng_Setting
    {
        public o_TiCheng_Setting[] objs;
        public bool isValid;
        public os_TiCheng_Setting()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // A null set, a set with no tables, or an empty first table returns false and leaves
            // objs and isValid unchanged.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable dataTable = ds.Tables[0];
            // Sized to the row count, so 3 rows give objs[0..2]; any tables after the first are
            // ignored.
            objs = new o_TiCheng_Setting[dataTable.Rows.Count];
            for (int num = 0; num < dataTable.Rows.Count; num++)
            {
                objs[num] = new o_TiCheng_Setting();
                objs[num].Mapping(dataTable.Rows[num]);
            }
            return true;
        }
    }
}
