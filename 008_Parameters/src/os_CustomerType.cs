/*
 * Turns the first table of a DataSet into an array of customer-type objects, one per row in row
 * order, and reports whether any rows were mapped.
 */
using System;
using System.Data;
namespace Parameters
{
    //集合物件
    public class os_CustomerType
    {
        public o_CustomerType[] objs;
        public bool isValid;


        //建構式 
        public os_CustomerType()
        {
            isValid = false;
        }

        //對映
        public bool Mapping(DataSet ds)
        {
            if (ds != null)
            {
                if (ds.Tables.Count <= 0) { return false; }
                DataTable dt = ds.Tables[0];
                // A null set, no tables or zero rows all return false, leaving objs null and
                // isValid false on a fresh instance.
                if (dt.Rows.Count == 0) {return false;}   

                // Set only once at least one row exists.
                isValid = true;
                objs = new o_CustomerType[dt.Rows.Count];

                for (int I = 0; I < dt.Rows.Count; I++)
                {
                    objs[I] = new o_CustomerType();
                    objs[I].Mapping(dt.Rows[I]);
                }
            }
            else
            {
                return false;
            }

            return true;
        }

    }
}
