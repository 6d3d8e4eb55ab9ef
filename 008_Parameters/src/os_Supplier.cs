/*
 * Turns the rows of a DataSet's first table into an array of o_Supplier objects, one per row, each
 * filled by its own Mapping call; objs and isValid are set only when that table has at least one
 * row.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    public class os_Supplier 
    {
        public o_Supplier[] objs;
        public bool isValid;

        public os_Supplier() { isValid = false; }

        
        /// <summary>
        /// Returns false without touching objs or isValid when ds is null, has no tables, or its
        /// first table is empty, so an earlier successful result stays in place.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count <= 0)
            {
                return false;
            }
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            objs = new o_Supplier[dt.Rows.Count];
            // Row index yu maps to the same array index, so three rows fill objs[0] to objs[2].
            for (int yu = 0; yu < dt.Rows.Count; yu++)
            {
                objs[yu] = new o_Supplier();
                objs[yu].Mapping(dt.Rows[yu]);
            }
            return true;
        }
    }
}
