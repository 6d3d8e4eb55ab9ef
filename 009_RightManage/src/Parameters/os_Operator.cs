/*
 * Turns the first table of a DataSet into o_Operator objects, one for each row.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Operator
    {
        /// <summary>
        /// Stays null until Mapping succeeds; it then holds the rows in table order.
        /// </summary>
        public o_Operator[] objs; 
        public bool isValid;

        public os_Operator()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false and leaves objs and isValid unchanged for a null DataSet, no tables, or an
        /// empty first table.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null ) return false ;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count <=0) return false ;
            isValid = true;
            DataTable dt = (DataTable )ds.Tables[0]; 

            objs = new o_Operator[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count ; i++)
            {
                objs[i] = new o_Operator();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }

    }//end class
}//end namespace
