/*
 * Turns the first table of a DataSet into an array of o_Soldalix_In_Order, one element per row in
 * row order, using each element's Mapping. Mapping returns false for a null DataSet, a DataSet
 * with no tables, or an empty first table. Tables after the first are ignored.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Soldalix_In_Order
    {
        /// <summary>
        /// Stays null until a call to Mapping succeeds.
        /// </summary>
        public o_Soldalix_In_Order[] objs;
        public bool isValid;
        public os_Soldalix_In_Order()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // Every false return leaves objs and isValid untouched, so an earlier successful
            // result survives a later failed call.
            if (ds == null) return false;

            if (ds.Tables.Count != 0)
            {
                if (ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                else
                {
                    isValid = true;
                    objs = new o_Soldalix_In_Order[ds.Tables[0].Rows.Count];
                    int i = 0;
                    DataTable dt = ds.Tables[0];
                    for (i = 0; i < dt.Rows.Count; i++)
                    {
                        objs[i] = new o_Soldalix_In_Order();
                        objs[i].Mapping(dt.Rows[i]);
                    }
                    return true;
                }
            }else{
                return false;
            }
        }
    }
}
