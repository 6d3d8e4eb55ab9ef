/*
 * Turns a DataSet's first table into an array of o_RoleRight, one per row, in row order.
 */
using System;
using System.Data;

namespace Parameters
{
	public class os_RoleRight
	{
		public o_RoleRight[] objs;
		public bool isValid;
		
		public os_RoleRight()
		{
			isValid = false;
		}
		
		public bool Mapping( DataSet ds )
		{	
			if(ds == null)
			{
				return false;
			}

            if (ds.Tables.Count < 1)
            {
                return false;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            // These are set only when the first table has rows; when Mapping returns false, objs
            // and isValid keep their earlier values.
            isValid = true;

            DataTable dt = (DataTable)ds.Tables[0];
			objs = new o_RoleRight[ dt.Rows.Count ];
			int i = 0;
			foreach(DataRow dr in dt.Rows)
			{
        		objs[i] = new o_RoleRight();
				objs[i].Mapping( dr );
				
				i++;
			}
			
			return true;
		}
	}
}
