/*
 * Builds one o_Finance_ZiChan per row of the DataSet's first table, in row order, using each
 * object's own Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs;
        public bool isValid;
        public os_Finance_ZiChan()
        {
            isValid = false;
        }
        public bool Mapping(DataSet ds)
        {
            // When there is no usable data this returns false and leaves isValid and objs as they
            // were.
            if (ds == null || ds.Tables.Count == 0)
                return false;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
                return false;
            isValid = true;
            objs = new o_Finance_ZiChan[dt.Rows.Count];
            for (int index = 0; index < dt.Rows.Count; index++)
            {
                objs[index] = new o_Finance_ZiChan();
                objs[index].Mapping(dt.Rows[index]);
            }
            return true;
        }
    }
}
