/*
 * Static business-layer methods for o_Soldalix_InNew records; the class holds no fields. Each
 * method creates a new db_Soldalix_InNew and hands it one operation. Add and Modify first run
 * Biz_Common.Check_Decimal类型值正确性 on the object and return false without reaching the data layer if
 * that check fails. Queries cast the data layer's result to a DataSet and map it into an
 * os_Soldalix_InNew, and a failed Mapping gives null.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
	/// <summary>
	///<para>web业务类</para> 
	///</summary>
	public class biz_Soldalix_InNew
	{

	#region Add

		/// <summary>
		/// Returns false for a rejected object; otherwise the result is whatever Insert returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Add(o_Soldalix_InNew obj1) 
		{  
            if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;

            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.Insert(obj1);
		}

		/// <summary>
		/// autoID goes to Insert by ref; when the decimal check fails the method returns first, so
		/// autoID keeps the caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Add(o_Soldalix_InNew obj1, ref int autoID) 
		{
            if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;

            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.Insert(obj1, ref autoID);
		}

		#endregion


		#region Modify

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Modify(o_Soldalix_InNew obj1)
		{         
            if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;

            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.Update(obj1);
		}


		/// <summary>
		/// fieldList is forwarded to Update unchanged, and any format it must follow is set by the
		/// data layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Modify(o_Soldalix_InNew obj1, string fieldList)
		{          
            if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;

            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.Update(obj1, fieldList);
		}


		#endregion

		#region Delete

		/// <summary>
		/// cond is passed through as given, and no check runs before deleting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteByCond(string cond) 
		{          
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.DeleteByCond(cond);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Delete(string str_入库帐ID) 
		{           
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            return inst1.Delete(str_入库帐ID);
		}

		#endregion

		#region Select

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static os_Soldalix_InNew QueryAll()
		{
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            // The cast throws InvalidCastException if SelectAll returns anything other than a
            // DataSet.
            System.Data.DataSet dataSet = (System.Data.DataSet)inst1.SelectAll();

            os_Soldalix_InNew objset = new os_Soldalix_InNew();
            // A failed Mapping becomes null here, so callers must null-check the result.
            if (!objset.Mapping(dataSet)) return null;

            return objset;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static o_Soldalix_InNew Query_oByID(string str_入库帐ID) 
		{            
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            System.Data.DataSet dataSet = (System.Data.DataSet)inst1.SelectByID(str_入库帐ID);

            os_Soldalix_InNew objset = new os_Soldalix_InNew();
            if (!objset.Mapping(dataSet)) return null;

            // Indexing objs[0] assumes Mapping produced at least one object whenever it returns
            // true.
            return objset.objs[0];
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static o_Soldalix_InNew Query_oByCond(string cond) 
		{           
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            System.Data.DataSet dataSet = (System.Data.DataSet)inst1.SelectByCond(cond);

            os_Soldalix_InNew objset = new os_Soldalix_InNew();
            if (!objset.Mapping(dataSet)) return null;

            // Only the first mapped object is returned, and any further rows matching cond are
            // dropped.
            return objset.objs[0];
		}


		/// <summary>
		/// Same query path as Query_oByCond, but the whole mapped set is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static os_Soldalix_InNew Query_osByCond(string cond) 
		{
            db_Soldalix_InNew inst1 = new db_Soldalix_InNew();
            System.Data.DataSet dataSet = (System.Data.DataSet)inst1.SelectByCond(cond);

            os_Soldalix_InNew objset = new os_Soldalix_InNew();
            if (!objset.Mapping(dataSet)) return null;

            return objset;
		}

		#endregion
    }
}
