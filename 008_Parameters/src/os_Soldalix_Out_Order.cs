/*
 * Turns the first table of a DataSet into an array of o_Soldalix_Out_Order, one object per row in
 * row order, each filled by that class's Mapping(DataRow).
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Soldalix_Out_Order
    {
        public o_Soldalix_Out_Order[] objs;
        public bool isValid = false;
        public os_Soldalix_Out_Order()
        {
        }
        public bool Mapping(DataSet ds)
        {
            try
            {
                if (ds != null && ds.Tables.Count != 0)
                {
                    // An empty first table counts as failure, so false is returned before isValid
                    // or objs are set.
                    if (ds.Tables[0].Rows.Count < 1) return false;
                    isValid = true;
                    DataTable dt = ds.Tables[0];
                    objs = new o_Soldalix_Out_Order[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        objs[i] = new o_Soldalix_Out_Order();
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
                // A parse error from any row, such as non-numeric text in 数量, is caught here and
                // reported only as false.
                return false; 
            } 
            return  true;
        }

    }
}
