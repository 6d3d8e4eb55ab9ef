/*
 * Turns the first table of a DataSet into an array of o_Employee, one per row.
 */
using System;
using System.Data;

using Frame;
using Parameters;

namespace Parameters
{
      public class os_Employee
    {
        public os_Employee()
        {
            isValid = false;
        }

        public o_Employee[] objs;
        public bool isValid;

        /// <summary>
        /// Returns false, leaving objs and isValid unchanged, for a null set, no tables or an empty
        /// first table.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return false;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count <= 0)
                return false;
            isValid = true;
            objs = new o_Employee[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Employee();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
