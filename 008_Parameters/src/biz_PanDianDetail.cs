/*
 * Static facade for 盘点明细 records: each method creates a fresh db_PanDianDetail, hands it the
 * insert, update, delete or select, and returns its result. Select results are cast to DataSet and
 * mapped through os_PanDianDetail.Mapping. A failed mapping yields null, and the single-object
 * queries return the first mapped element. DeleteByCond queries before it deletes, and check_差异数量
 * joins each flagged row with that row's goods name from biz_Goods.
 */
using System.Data;
using Frame;

namespace Parameters
{
	/// <summary>
	/// 盘点明细 的摘要说明。
	/// </summary>
	public class biz_PanDianDetail
	{
		public biz_PanDianDetail()
		{
		}
		
		public static bool Add(o_PanDianDetail obj1)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.Insert (obj1);
		}
			
		/// <summary>
		/// autoID is passed by reference straight to Insert, so any value Insert writes there
		/// reaches the caller.
		/// </summary>
		public static bool Add(o_PanDianDetail obj1, ref int autoID)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.Insert (obj1, ref autoID);
		}
		
		public static bool Modify (o_PanDianDetail obj1)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.Update(obj1);
		}
		
		public static bool Modify (o_PanDianDetail obj1, string fieldList)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.Update (obj1, fieldList);
		}

		public static bool Delete (string str_盘点明细ID)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.Delete(str_盘点明细ID);
		}
		
		public static os_PanDianDetail QueryAll ()
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			DataSet ods = (DataSet) cls1.SelectAll (); 
			os_PanDianDetail o1 = new os_PanDianDetail ();
			// Mapping reports success as a bool, and on false the caller gets null rather than an
			// empty collection.
			if (o1.Mapping (ods)) //映射出结构对象
			{
				return o1;
			}
			else
			{
				return null;
			}
		}

		/// <summary>根据ID检索记录，返回一个对象</summary>
		/// <param name="str_盘点明细ID">ID条件</param>
		/// <returns>一个基础对象</returns>
		public static o_PanDianDetail Query_oByID (string str_盘点明细ID)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			DataSet ods = (DataSet) cls1.SelectByID (str_盘点明细ID); 
			os_PanDianDetail o1 = new os_PanDianDetail ();
			if (o1.Mapping (ods)) //映射出结构对象
			{
				// Only the first mapped element is returned, and any further rows for the ID are
				// dropped.
				return o1.objs [0]; //返回第一行记录
			}
			else
			{
				return null;
			}
		}
		/// <summary>根据条件检索记录，返回一个对象</summary>
		/// <param name="cond">条件</param>
		/// <returns>一个基础对象</returns>
		public static o_PanDianDetail Query_oByCond (string cond)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			DataSet ods = (DataSet) cls1.SelectByCond (cond); 
			os_PanDianDetail o1 = new os_PanDianDetail ();
			if (o1.Mapping (ods)) //映射出结构对象
			{
				// Same rule as Query_oByID: the caller gets the first row of the condition's
				// result and the rest are ignored, so callers that need all matches should use
				// Query_osByCond.
				return o1.objs [0]; //返回第一行记录
			}
			else
			{
				return null;
			}
		}

		/// <summary>根据条件检索记录，返回一个结构对象</summary>
		/// <param name="cond">条件</param>
		/// <returns>一个结构对象</returns>
		public static os_PanDianDetail Query_osByCond (string cond)
		{
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			DataSet ods = (DataSet) cls1.SelectByCond (cond); 
			os_PanDianDetail o1 = new os_PanDianDetail ();
			if (o1.Mapping (ods)) //映射出结构对象
			{
				return o1;
			}
			else
			{
				return null;
			}
		}
		/// <summary>根据条件删除记录</summary>
		/// <param name="cond">条件</param>
		public static bool DeleteByCond (string cond)
		{
			// The condition is queried first so that an empty match returns true without issuing a
			// delete. A null result, a null objs array and an empty objs array all count as
			// nothing to delete.
			os_PanDianDetail obj = Query_osByCond (cond);
			if (obj == null) return true;
			if (obj.objs == null) return true;
			if (obj.objs.Length < 1) return true;                
			db_PanDianDetail cls1 = new db_PanDianDetail ();
			return cls1.DeleteByCond (cond);
		}

        /// <summary>
        /// Builds one message listing every line of batch 盘点批ID that query_差异数量不正确 returns; each
        /// entry is "盘点明细ID=&gt;{id},{商品ID}账面\实物不一致{品名};". Returns "" when no rows come back or
        /// the DataSet is null.
        /// </summary>
        public static string check_差异数量(int 盘点批ID) { 
        
            string strExp ="";
            DataSet ods = new db_PanDianDetail().query_差异数量不正确(盘点批ID);
            if (ods != null)
            {
                // Only the first table of the DataSet is read.
                if (ods.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ods.Tables[0].Rows) {
                        object[] oVal = new object[8];
                        oVal[0] = strExp; 
                        oVal[1] = "盘点明细ID=>";
                        oVal[2] = dr["盘点明细ID"]; 
                        oVal[3] = ","; 
                        oVal[4] = dr["商品ID"];
                        oVal[5] = "账面\\实物不一致"; 
                        // Each row triggers a separate goods lookup by 商品ID to fetch its 品名.
                        oVal[6] = biz_Goods.Query_oByID(dr["商品ID"].ToString()).品名;
                        oVal[7] = ";";
                        // Concat appends the new entry to the running string. For example, rows
                        // (5, G1, A) and (6, G2, B) give
                        // "盘点明细ID=>5,G1账面\实物不一致A;盘点明细ID=>6,G2账面\实物不一致B;", where the escaped "\\"
                        // is one backslash.
                        strExp = string.Concat(oVal);
                    }
                }
            }

            return strExp;
        }
   }
}
