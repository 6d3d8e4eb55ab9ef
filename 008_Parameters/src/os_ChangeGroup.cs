/*
 * Turns the first table of a DataSet into an o_ChangeGroup array, one object per row filled by its
 * own Mapping; isValid and the return value become true only when that table has at least one row.
 */
using System;
using System.Data;

namespace Parameters
{
	public class os_ChangeGroup
	{
		public o_ChangeGroup[] objs=null;

		public bool isValid=false;

	    /// <summary>
        /// Constructors
        /// </summary>
		public os_ChangeGroup()
		{
		}

		public bool Mapping(DataSet ds)
		{
			if(ds==null)
					return false;
			if(ds.Tables.Count<=0)
				return false;
			if(ds.Tables[0].Rows.Count<1)
				return false;

			isValid = true;

			DataTable table=ds.Tables[0];
			objs = new o_ChangeGroup[table.Rows.Count];
			
			for (int i=0;i<table.Rows.Count;i++)
			{
				objs[i] =new o_ChangeGroup(); 
				objs[i].Mapping(table.Rows[i]);
			}

			return true;
		}
	}
}
