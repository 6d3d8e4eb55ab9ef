/*
 * Turns the first table of a DataSet into the objs array, one o_YingSF_rec per row, each given its
 * row through Mapping; isValid becomes true only when that table has rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Xml.XPath;


namespace Parameters
{
    public class os_YingSF_rec
    {
        public o_YingSF_rec[] objs;
        
        public bool isValid;

        public os_YingSF_rec() 
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // A null set, no tables or an empty first table returns false and leaves objs and
            // isValid as they were.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            { return false; }

            isValid = true;

            DataTable dtOrder = ds.Tables[0];

            objs = new o_YingSF_rec[dtOrder.Rows.Count];

            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                objs[i] = new o_YingSF_rec();

                objs[i].Mapping(dtOrder.Rows[i]);
            }
            return true;
        }
    }
}
