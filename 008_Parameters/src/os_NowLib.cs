/*
 * Turns the first table of a DataSet into an array of o_NowLib, one object per row in row order,
 * and sets isValid once that array is built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Parameters{
	/// <summary>
	/// o_NowLib管理類。
	/// </summary>
    public class os_NowLib
    {
        public o_NowLib[] objs;

        public bool isValid;

        public os_NowLib()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false, leaving objs and isValid unchanged, when the DataSet is null, has no
        /// tables, or its first table has no rows; any further tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count < 1)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_NowLib[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_NowLib();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
