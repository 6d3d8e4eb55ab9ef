/*
 * Turns the first table of a DataSet into an array of o_PanDianDetail objects, one per row, in row
 * order.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters
{
    public class os_PanDianDetail
    {
        public os_PanDianDetail()
        {
            isValid = false;
        }


        public o_PanDianDetail[] objs;
        public bool isValid;



        /// <summary>
        /// Returns false when the DataSet is null, has no tables, or its first table has no rows.
        /// In that case objs and isValid stay unchanged, and any other tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            int i;
            DataTable dt;
            if (ds == null) { return false; }
            if (ds.Tables.Count < 1) { return false; }
            if (ds.Tables[0].Rows.Count < 1) { return false; }
            isValid = true;
            dt = ds.Tables[0];
            objs = new o_PanDianDetail[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianDetail();

                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }








    }
}
