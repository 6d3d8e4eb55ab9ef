/*
 * Static operations on role-right records, each creating its own db_RoleRight for a single call.
 * Add and SaveIt return false when an exception's biz_Right.GetExceptionNum value equals
 * ErrNum_PRIMARY_KEY, and rethrow any other exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Frame;
using Parameters;

namespace Parameters
{
	public class biz_RoleRight
	{
		static int ErrNum_PRIMARY_KEY = -2147217873;
		
		public biz_RoleRight()
		{
		}

		public static bool Add( o_RoleRight obj1 )
		{
			db_RoleRight db1 = new db_RoleRight();
			bool ret = false;
			
			try
			{
				ret = db1.Insert( obj1 );
			}
			catch(Exception e)
			{
				if( biz_Right.GetExceptionNum( e ) == ErrNum_PRIMARY_KEY )
				{
					return false;
				}
				throw e;
			}
			
			return ret;
		}

		public static bool Modify( o_RoleRight obj1 )
		{
			db_RoleRight db1 = new db_RoleRight();
			
			return db1.Update( obj1 );
		}

		public static bool Delete( string strRole, string strRight )
		{
			db_RoleRight db1 = new db_RoleRight();
			
			return db1.Delete( strRole , strRight );
		}

		public static os_RoleRight QueryAll( )
		{
			db_RoleRight db1 = new db_RoleRight();
			
			DataSet ds = db1.SelectAll();
			
			os_RoleRight objs = new os_RoleRight();
			// Returns null when the DataSet is null, has no table, or its first table has no rows.
			bool br = objs.Mapping( ds );
			if(br)
			{
				return objs;
			}
			else
			{
				return null;
			}
		}

		public static bool SaveIt( o_RoleRight obj1, bool bSaveIt )
		{
			db_RoleRight db1 = new db_RoleRight();
 
			bool ret = false;
			// TestExist runs outside the try, so its exceptions skip the key-number check. With
			// true, SaveIt inserts only a pair that does not exist yet; with false, it deletes
			// only a pair that exists; in every other case it returns false.
			bool bTestExist = db1.TestExist( obj1 );
			
			try
			{
				if( bSaveIt )
				{
					if( bTestExist )
					{
						ret = false;
					}
					else
					{
						ret = db1.Insert( obj1 );
					}
				}
				else
				{
					if( !bTestExist )
					{
						ret = false;
					}
					else
					{
						ret = db1.Delete( obj1.角色ID.ToString(), obj1.权限ID.ToString() );
					}
				}
			}
			catch(Exception e)
			{
				if( biz_Right.GetExceptionNum( e ) == ErrNum_PRIMARY_KEY )
				{
					return false;
				}
				throw e;
			}
			
			return ret;
		}
	}
}
