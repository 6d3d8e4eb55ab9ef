/*
 * Turns the first table of a DataSet into an array with one o_Piao_Out per row, each filled by its
 * own Mapping call on that row.
 */
using System;
using System.Linq;

namespace Parameters
{
    public class os_Piao_Out
    {
        public o_Piao_Out[] objs;
        public Boolean isValid;
        public os_Piao_Out()
        {
            isValid = false;
        }
        public Boolean Mapping(System.Data.DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            System.Data.DataTable d = ds.Tables[0];

            // A null set, no tables or an empty table returns false without touching objs or
            // isValid, so results from an earlier successful call stay in place.
            if (d.Rows.Count < 1) return false;

            isValid = true;

            objs = new o_Piao_Out[d.Rows.Count];
            for (int i = 0; i < d.Rows.Count; i++)
            {
                objs[i] = new o_Piao_Out();
                objs[i].Mapping(d.Rows[i]);
            }
            return true;
        }
    }
}
