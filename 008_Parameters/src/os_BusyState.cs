/*
 * Loads every row of a DataSet's first table into an o_BusyState array, mapping each row with
 * o_BusyState.Mapping. The true or false result tells whether any rows were found.
 */
using System;
using System.Linq;
using System.Data;


namespace Parameters
{
    public class os_BusyState
    {

        public o_BusyState[] objs;
   
        public bool isValid;

        public os_BusyState()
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

            // On an early false return, a new object keeps objs null. isValid is set only here and
            // is never reset to false.
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_BusyState[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_BusyState();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    
    }

}
