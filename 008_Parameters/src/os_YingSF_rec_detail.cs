/*
 * Holds the rows of a DataSet's first table as an array of o_YingSF_rec_detail objects. Mapping
 * fills that array, and isValid records whether it has succeeded.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_YingSF_rec_detail
    {
        public o_YingSF_rec_detail[] objs;
        public bool isValid;

        public os_YingSF_rec_detail()
        {
            // isValid stays false and objs stays null until Mapping succeeds.
            isValid = false;
        }

        /// <summary>
        /// ДНМТ DataSetКЯЗїДцчЄдкУћЮЊobjs УЛХнЗўЮё
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <returns></returns>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;

            // A null DataSet, one with no tables, or an empty first table all return false and
            // leave objs and isValid unchanged.
            if (ds == null)
                return false;

            if (ds.Tables.Count < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;
            dt = ds.Tables[0];
            // Only Tables[0] is read. For example, 3 rows give an array of 3, and each row is
            // mapped by its own o_YingSF_rec_detail.
            objs = new o_YingSF_rec_detail[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_YingSF_rec_detail();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;

        }
    }
}
