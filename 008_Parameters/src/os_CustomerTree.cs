/*
 * Converts a whole result set into an array of o_CustomerTree, one element per row, from either a
 * DataView or a DataSet. isValid starts false and is set true only when a mapping finds at least
 * one row, and the return value reports the same outcome.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Parameters
{
    [Serializable]
    public class os_CustomerTree
    {
        public o_CustomerTree[] objs;
        public Boolean isValid;
        public os_CustomerTree()
        {
            isValid = false;
        }
        public Boolean Mapping(DataView dv)
        {
            // A null or empty source returns false without touching objs or isValid, so an earlier
            // successful mapping keeps its array.
            if (dv == null || dv.Count < 1)
                return false;
            isValid = true;
            this.objs = new o_CustomerTree[dv.Count];
            for (int i = 0; i < dv.Count; i++)
            {
                this.objs[i] = new o_CustomerTree();
                this.objs[i].Mapping(dv[i]);
            }
            return true;
        }
        public Boolean Mapping(DataSet ds)
        {
            // Only Tables[0] is read and any further tables are ignored.
            if (ds==null||ds.Tables.Count==0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            this.objs = new o_CustomerTree[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_CustomerTree();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
