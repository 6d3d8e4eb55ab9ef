/*
 * Turns the first table of a DataSet into an o_Piao_Change array, one element per row in row
 * order, and sets the public isValid flag when rows were found.
 */
using System;
using System.Data;
namespace Parameters
{
    public class os_Piao_Change
    {
        public os_Piao_Change()
        {
            isValid = false;
        }
        public o_Piao_Change[] objs;
        public bool isValid;

        public bool Mapping(DataSet ds)
        {
            // A null DataSet, no tables or an empty first table returns false and leaves objs and
            // isValid unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            DataTable dt;
            dt = ds.Tables[0];
            objs = new o_Piao_Change[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Piao_Change();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
