/*
 * Turns the first table of a DataSet into an array of o_Customer objects, one per row, and each
 * object is filled by its own Mapping call.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Customer
    {
        public o_Customer[] objs;
        public bool isValid = false;
        public os_Customer()
        {
        }
        public bool Mapping(DataSet ds)
        {
            try
            {
                if (ds != null && ds.Tables.Count != 0)
                {
                    // A null DataSet, a DataSet with no tables, or an empty first table returns
                    // false without touching objs or isValid.
                    if (ds.Tables[0].Rows.Count < 1) return false;
                    isValid = true;
                    DataTable dt = ds.Tables[0];
                    objs = new o_Customer[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        objs[i] = new o_Customer();
                        objs[i].Mapping(dt.Rows[i]);
                    }
                }
                else
                {
                    return false;
                }
                
            }
            catch (Exception exp)
            {
                // Any exception thrown while building or mapping the rows ends here as false
                // instead of propagating to the caller.
                return false; 
            } 
            return  true;
        }

    }
}
