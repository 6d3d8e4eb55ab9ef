/*
 * Turns the first table of a DataSet into an array of o_Lib, one per row in row order, by calling
 * each new instance's Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Lib
    {
        public o_Lib[] objs;
        public bool isValid;

		public os_Lib()
		{	
			isValid =false;
		}
        public bool Mapping(DataSet ds)
        {
            int i;
            // A null, tableless or empty DataSet returns false here, so isValid stays false and
            // objs stays null on a fresh instance.
            if (ds==null || ds.Tables.Count==0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;  
            DataTable dt=ds.Tables[0];
            objs=new o_Lib[dt.Rows.Count];
            for (i=0;i<dt.Rows.Count;i++)
            {
                objs[i] = new o_Lib();
                objs[i].Mapping(dt.Rows[i]);
            } 
			return true;
        }
    }
}
