/*
 * Turns the first table of a DataSet into an array of o_Soldalix_Change objects, one per row, each
 * filled by its own Mapping, and sets isValid once that succeeds.
 */
using System.Data;

namespace Parameters
{
    public class os_Soldalix_Change
    {
        public o_Soldalix_Change[] objs;

        public bool isValid;

        public os_Soldalix_Change()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false, leaving objs and isValid unchanged, when the DataSet is null, has no
        /// tables, or its first table is empty; other tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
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

            isValid = true;

            DataTable dataTable = ds.Tables[0];
            objs = new o_Soldalix_Change[dataTable.Rows.Count];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_Change();
                objs[i].Mapping(dataTable.Rows[i]);
            }

            return true;
        }
    }
}
