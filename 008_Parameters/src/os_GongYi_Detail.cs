/*
 * Follows the same pattern for o_GongYi_Detail: only the DataSet's first table is read, with one
 * mapped object per row. Mapping returns false for a null DataSet, no tables or zero rows.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class os_GongYi_Detail
    {

        public o_GongYi_Detail[] objs;
        
        public bool isValid;

        public os_GongYi_Detail()
        {
            isValid = false;
        }
        
        public bool Mapping(System.Data.DataSet ds)
        {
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

            // isValid only turns true here, so a later failed call leaves it true alongside the
            // old objs array.
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_GongYi_Detail[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GongYi_Detail();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    
    }

}
