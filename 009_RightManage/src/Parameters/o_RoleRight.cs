/*
 * Holds one role-right row as two int IDs and a string, starting at 0, 0 and empty, and filled by
 * Mapping from DataRow columns with the same names.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_RoleRight
	{
		private int _角色ID;
		private int _权限ID;
		private string _权限值;

		public int 角色ID
		{
			get
			{
				return _角色ID;
			}
			set
			{
				_角色ID = value;
			}
		}

		public int 权限ID
		{
			get
			{
				return _权限ID;
			}
			set
			{
				_权限ID = value;
			}
		}

		public string 权限值
		{
			get
			{
				return _权限值;
			}
			set
			{
				_权限值 = value;
			}
		}

		public o_RoleRight()
		{
			_角色ID = 0;
			_权限ID = 0;
			_权限值 = "";
		}

		public void Mapping(DataRow dr)
		{
			// A DBNull column leaves the field at its current value, and non-null IDs are read
			// with int.Parse on their text.
			if(dr["角色ID"] != System.DBNull.Value)
			{
  			    _角色ID = int.Parse( dr["角色ID"].ToString());
			}
			
			if(dr["权限ID"] != System.DBNull.Value)
		    {
  			    _权限ID = int.Parse( dr["权限ID"].ToString());
			}
			
			if(dr["权限值"] != System.DBNull.Value)
		    {
  			    _权限值 =  dr["权限值"].ToString();
			}
		}
	}
}
