/*
 * Builds SQL text for the Piao_In_Order table and its related item, supplier, warehouse and
 * property tables, runs it through the inherited dbFunction, and returns DataSets, counts or
 * success flags. Most queries take a caller-supplied cond string that is spliced into fixed SQL,
 * so the caller decides the filter or extra columns. save writes one header row and its detail
 * rows inside a single transaction on dbFunction. The header's new key, returned by the ref
 * overload of Insert, must exist before any detail row is written, because each detail carries
 * that key in 订单票ID.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// Every method here runs its SQL through dbFunction, inherited from base_db, and holds no
	/// state of its own between calls.
	/// </summary>
	public class db_Piao_In_Order:base_db
	{
		/// <summary>
		/// 查询到期的采购订单
		/// </summary>
		public DataSet Select_到期订单( string cond )
		{
			#region 原始 Sql 语句

			string sql = @" select * from Piao_In_Order " ;

			#endregion 

			// cond is appended straight after the table name with no WHERE, so it must begin with
			// a space and a full clause, e.g. " where 状态 = 0"; an empty cond returns every row.
			sql = sql + cond ;

			return dbFunction.GetDataSet (sql );
		}

		/// <summary>
		/// 按条件查询票信息
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectPiaoInfoByCond( string cond )
		{
			#region 原始 Sql 语句

			string sql = @" SELECT Stock_Price_Material.微利类, Piao_In_Order.*, Piao_In_Order_Item.*, 商品库存.盘点数量, {24SELECTCOLUMNS}, 供应商.名称 AS 供应商, 仓库.仓库名, Stock_Out_Order_Item.规格2, v_scjpzzk.折扣, v_scjpzzk.临时折扣, 属性表.自定义码 AS 所在地, 属性表_1.自定义码 AS 发票类型, Piao_In_Order_Item.数量 * Piao_In_Order_Item.售价 AS 金额, --v_scjpzzk.临时折扣已执行数, 期初库存.期初盘点数量 AS 期初盘点数量, case when (临时折扣 - 临时折扣已执行数)=0 and (折扣=折扣已执行数) then '已执行' when (临时折扣 - 临时折扣已执行数) >0 then  
       case when (isnull(折扣已执行数,0)-isnull(临时折扣已执行数,0)=0) 
                       then '临时部分已执行'
                       when (折扣已执行数-临时折扣已执行数)=Piao_In_Order_Item.数量 
       then '未执行'
                       else '部分执行' end   
      else  
      case when((isnull(折扣已执行数,0)-isnull(临时折扣已执行数,0)=0) or (isnull(折扣已执行数,0)-isnull(临时折扣已执行数,0)=Piao_In_Order_Item.数量) )                       then '未执行'
                       when (折扣已执行数-isnull(临时折扣已执行数,0)<Piao_In_Order_Item.数量 and (折扣已执行数-isnull(临时折扣已执行数,0)>0))  
      then '部分执行' end  
  end 折扣执行状态 FROM   dbo.fun_Tb_MergeColumns(11, '预约完成生产数量,预约已执行数,预约未执行数,临时预约完成生产数量,临时预约已执行数,临时预约未执行数,预约已送货数量') AS 预约数量情况 INNER JOIN
       Parameters.dbo.Stock_Material_Fn ON 预约数量情况.预约已送货数量 = Stock_Material_Fn.Fn INNER JOIN
       Parameters.dbo.Stock_Price_Material INNER JOIN
       Parameters.dbo.Piao_In_Order_Item INNER JOIN
       Parameters.dbo.Piao_In_Order ON Piao_In_Order_Item.订单票ID = Piao_In_Order.订单票ID LEFT OUTER JOIN
       Parameters.dbo.Stock_Out_Order_Item ON Piao_In_Order_Item.物料ID = Stock_Out_Order_Item.物料ID LEFT OUTER JOIN
       Parameters.dbo.v_scjpzzk ON Piao_In_Order_Item.物料ID = v_scjpzzk.物料ID LEFT OUTER JOIN
       Parameters.dbo.属性表 AS 属性表_1 ON Piao_In_Order.发票类型ID = 属性表_1.属性ID LEFT OUTER JOIN
       Parameters.dbo.属性表 ON Piao_In_Order.所在地ID = 属性表.属性ID ON Stock_Price_Material.物料ID = Piao_In_Order_Item.物料ID LEFT OUTER JOIN
       Parameters.dbo.商品库存 ON Piao_In_Order_Item.物料ID = 商品库存.物料ID
       --by wdev 新增预约数量关联 on 预约数量情况.订单票项id=Piao_In_Order_Item.订单票项ID
       LEFT OUTER JOIN 供应商 ON Piao_In_Order.供应商ID = 供应商.供应商ID
       left join 仓库 on 仓库.仓库ID=Stock_Out_Order_Item.仓库ID  
       LEFT OUTER JOIN 期初库存 ON 期初库存.仓库ID = Stock_Out_Order_Item.仓库ID AND 期初库存.物料ID =Stock_Out_Order_Item.物料ID WHERE (1 = 1) " ;

			#endregion 

			// cond replaces the {24SELECTCOLUMNS} placeholder inside the select list, so it must
			// be comma-separated column expressions, not a filter; the query's own WHERE (1 = 1)
			// adds no condition.
			sql = sql.Replace ("{24SELECTCOLUMNS}" , cond );

			return dbFunction.GetDataSet (sql );
		}

		/// <summary>
		/// 查询票明细和票
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet selectPiaoSoldalixByCond( string cond )
		{
			#region 原始 Sql 语句

			// Keeps only detail rows not yet fully received (PZ入库数量 < 数量, or 数量 null) whose 备用 is
			// null and whose order has 状态 = 0. 金额 is 数量 × 售价, e.g. 3 × 2.5 = 7.5. 已报价 divides
			// 未执行数量 by the quantity still outstanding, e.g. 未执行数量 4, 数量 10, PZ入库数量 2 gives 4 / 8;
			// the PZ入库数量 < 数量 filter keeps that divisor above zero when 数量 is set, and a null 数量
			// yields null.
			string sql = @"SELECT Purchase_Order_Detail.ID,PZ入库数量 as 已加工数量, Product_Code.ID AS 品种ID, Product_Code.名称, Product_Code.Price AS 参考价, Product_Code.备注, Product_Code.ReMarks AS 代码备注, Product_Code.Provider_ID, Provider_Code.供应商, Product_Code.计量单位, Product_Code.规格型号, Purchase_Order_Detail.末次供价, Purchase_Order_Detail.数量, Purchase_Order_Detail.数量 * Purchase_Order_Detail.售价 AS 金额, Purchase_Order_Detail.售价, Purchase_Order_Detail.折扣, Purchase_Order_Detail.临时折扣, Purchase_Order_Detail.品种号码, 
                      品种号码 品种号码1,v_scjpzzk.折扣折扣, v_scjpzzk.临时折扣,v_scjpzzk.临时折扣已执行数, Purchase_Order_Detail.规格2, Product_Code.条码, v_SckqScjq.收货期 AS 期量-提前量, Purchase_Order_Detail.交货日期, v_SckqScjq.收货期, v_SckqScjq.收货期 AS 交货周期, Purchase_Order.供应商ID, Purchase_Order.操作员, Purchase_Order.备注, Purchase_Order.采购员, Purchase_Order.单据号, Purchase_Order.录入日期, Purchase_Order.状态, Purchase_Order.购货单ID, Purchase_Order.经办人, Provider_Code.供应商 AS 供应商名称, 属性表_1.属性, 属性表_2.属性 AS 付款类别, 属性表_3.属性 AS 发票类型, 属性表_4.属性 AS 所在地, Purchase_Order.品种数, Purchase_Order.联系人, Purchase_Order.联系电话, Purchase_Order.联系EMAIL, Purchase_Order.供应商联系人, Purchase_Order.供应商地址, Purchase_Order.供应商电话, Purchase_Order.传真, Purchase_Order.外运方式ID, Purchase_Order.付款类别ID, Purchase_Order.HTHbuy, 客户期量.期量, 客户期量.提前量, Purchase_Order_Detail.购货明细ID,  未执行数量/(数量-PZ入库数量) as 已报价 FROM  dbo.fun_Tb_MergeColumns(2, '已生产数量,未执行数量') AS 不知道是啥 INNER JOIN
                      Parameters.dbo.属性表 AS 属性表_4 RIGHT OUTER JOIN
                      Parameters.dbo.Purchase_Order RIGHT OUTER JOIN
                      Parameters.dbo.Provider_Code ON Purchase_Order.供应商ID = Provider_Code.供应商ID AND Provider_Code.ID = Provider_Code.供应商ID RIGHT OUTER JOIN
                      Parameters.dbo.Purchase_Order_Detail RIGHT OUTER JOIN
                      Parameters.dbo.Product_Code ON Purchase_Order_Detail.品种ID = Product_Code.ID ON Provider_Code.ID = Product_Code.Provider_ID LEFT OUTER JOIN
                      Parameters.dbo.v_scjpzzk ON Product_Code.ID = v_scjpzzk.物料ID LEFT OUTER JOIN
                      Parameters.dbo.客户期量 ON Purchase_Order_Detail.品种ID = 客户期量.物料ID AND Purchase_Order.供应商ID = 客户期量.客户ID ON 属性表_4.属性ID = Purchase_Order.所在地ID LEFT OUTER JOIN
                      Parameters.dbo.属性表 AS 属性表_3 ON Purchase_Order.发票类型ID = 属性表_3.属性ID LEFT OUTER JOIN
                      Parameters.dbo.属性表 AS 属性表_2 ON Purchase_Order.付款类别ID = 属性表_2.属性ID LEFT OUTER JOIN
                      Parameters.dbo.v_SckqScjq ON Purchase_Order_Detail.品种ID = v_SckqScjq.品种ID LEFT OUTER JOIN
                      Parameters.dbo.属性表 AS 属性表_1 ON 不知道是啥.外运方式ID = 属性表_1.属性ID 
     WHERE   (PZ入库数量<数量 or 数量 is null) AND (Purchase_Order_Detail.备用 is null ) and Purchase_Order.状态 = 0 " ;

			#endregion 

			sql = sql.Replace ("{24SELECTCOLUMNS}" , cond );

			return dbFunction.GetDataSet (sql );
		}

		/// <summary>
		/// 查询零票号
		/// </summary>
		/// <returns></returns>
		public int Select_空票()
		{
			#region 原始 Sql 语句

			// Counts only rows whose 单据号 equals the empty string; rows where 单据号 is NULL do not
			// match = '' and are not counted.
			string sql = @" select count(*) from Piao_In_Order where 单据号 = '' " ;

			#endregion 

			return dbFunction.GetIntValue (sql );
		}

		/// <summary>
		/// 保存采购票和票折扣
		/// </summary>
		/// <param name="piao"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public bool save( o_Piao_In_Order piao , System.Collections.Generic.List<o_Soldalix_In_Order> list )
		{
			// Detail rows are written through a separate db_Soldalix_In_Order, called between
			// BeginTransaction and Commit below.
			db_Soldalix_In_Order db = new db_Soldalix_In_Order();

			Frame.Database.base_db.dbFunction.BeginTransaction ();

			try
			{
				// Filled by the ref overload of Insert and then copied into every detail row as
				// its 订单票ID.
				int autoID = 0;

				//保存票信息
				if (!Insert (piao , ref autoID ))
				{
					// Throwing instead of returning sends control to the catch block, so the
					// transaction is rolled back and nothing is left half-written.
					throw new Exception ("票保存失败！");
				}

				//保存票明细信息
				foreach (o_Soldalix_In_Order o in list)
				{
					//票ID
					o.订单票ID = autoID ;

					// The header key must be set on each item before its insert. If the list is
					// empty, no detail rows are written, and the header alone is committed.
					if (!db.Insert (o))
					{
						throw new Exception ("票明细保存失败！");
					}
				}

				// Commit is reached only after the header and every detail row have been written;
				// any failure skips it.
				Frame.Database.base_db.dbFunction.Commit ();

				return true ;
			}
			catch (Exception ex)
			{
				// Any exception, including one from a detail insert, rolls back the header as
				// well, and the caller sees only false, not the exception.
				Frame.Database.base_db.dbFunction.RollBack (ex);

				return false ;
			}
		}

		#region BaseDB

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="obj">订单信息</param>
		/// <returns>成功或失败</returns>
		public bool Insert( o_Piao_In_Order obj1 )
		{
			// Does not add 订单票ID, so the key is left to the database. Use the ref overload when
			// the new key is needed.
			SqlBuilder sb = new SqlBuilder ();
			sb.SetTableName ("Piao_In_Order");
			sb.AddField ("票号" , obj1.票号);
			sb.AddField ("供应商ID" , obj1.供应商ID);
			sb.AddField ("交货日期" , obj1.交货日期);
			sb.AddField ("录入日期" , obj1.录入日期);
			sb.AddField ("经办人" , obj1.经办人);
			sb.AddField ("品种数" , obj1.品种数);
			sb.AddField ("订单金额" , obj1.订单金额);
			sb.AddField ("仓库ID" , obj1.仓库ID);
			sb.AddField ("操作员" , obj1.操作员);
			sb.AddField ("备注" , obj1.备注);
			sb.AddField ("状态" , obj1.状态);
			sb.AddField ("单据号" , obj1.单据号);

			string sql = sb.GetSql_Insert ();
			return dbFunction.ExecuteSQL (sql );
		}


		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="obj">订单信息</param>
		/// <returns>成功或失败</returns>
		public bool Insert( o_Piao_In_Order obj1 , ref int autoID )
		{
			SqlBuilder sb = new SqlBuilder ();
			sb.SetTableName ("Piao_In_Order");
			sb.AddField ("票号" , obj1.票号);
			sb.AddField ("供应商ID" , obj1.供应商ID);
			sb.AddField ("交货日期" , obj1.交货日期);
			sb.AddField ("录入日期" , obj1.录入日期);
			sb.AddField ("经办人" , obj1.经办人);
			sb.AddField ("品种数" , obj1.品种数);
			sb.AddField ("订单金额" , obj1.订单金额);
			sb.AddField ("仓库ID" , obj1.仓库ID);
			sb.AddField ("操作员" , obj1.操作员);
			sb.AddField ("备注" , obj1.备注);
			sb.AddField ("状态" , obj1.状态);
			sb.AddField ("单据号" , obj1.单据号);

			string sql = sb.GetSql_Insert ();
			// This ExecuteSQL overload writes the generated key into autoID. save depends on it to
			// link detail rows to this header.
			return dbFunction.ExecuteSQL (sql , ref autoID);
		}


		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="obj">订单信息</param>
		/// <returns>成功或失败</returns>
		public bool Update( o_Piao_In_Order obj1 )
		{
			// Overwrites all twelve listed columns from obj1, so any field left unset on obj1 is
			// written back as it stands.
			SqlBuilder sb = new SqlBuilder ();
			sb.SetTableName ("Piao_In_Order");
			sb.AddField ("票号" , obj1.票号);
			sb.AddField ("供应商ID" , obj1.供应商ID);
			sb.AddField ("交货日期" , obj1.交货日期);
			sb.AddField ("录入日期" , obj1.录入日期);
			sb.AddField ("经办人" , obj1.经办人);
			sb.AddField ("品种数" , obj1.品种数);
			sb.AddField ("订单金额" , obj1.订单金额);
			sb.AddField ("仓库ID" , obj1.仓库ID);
			sb.AddField ("操作员" , obj1.操作员);
			sb.AddField ("备注" , obj1.备注);
			sb.AddField ("状态" , obj1.状态);
			sb.AddField ("单据号" , obj1.单据号);
			// The row is matched on 订单票ID, so obj1 must carry the existing key; it is not one of
			// the columns being set.
			sb.SetUpdateWhere ("订单票ID" , obj1.订单票ID);

			string sql = sb.GetSql_Update ();
			return dbFunction.ExecuteSQL (sql );
		}

		/// <summary>
		/// 修改记录(修改部分字段)
		/// </summary>
		/// <param name="obj">订单信息</param>
		/// <returns>成功或失败</returns>
		public bool Update( o_Piao_In_Order obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder ();
			sb.SetTableName ("Piao_In_Order");
			// fieldList is comma-separated property names, e.g. "备注, 状态". Each is trimmed and must
			// match both a column name and a property of o_Piao_In_Order.
			string[] fields = fieldList.Split(',');
			for(int i=0;i<fields.Length;i++)
			{
				// The value is read by property name from obj1. If AddField rejects a field, the
				// method returns false before any SQL is built or run.
				if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
					return false;
			}
			sb.SetUpdateWhere ("订单票ID" , obj1.订单票ID);
          	string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL (sql );
		}


		/// <summary>
		/// 根据ID删除表中的记录
		/// </summary>
		/// <param name="订单票ID">表唯一标识</param>
		/// <returns>成功或失败</returns>
		public bool Delete( string str_订单票ID )
		{
			string sql = "";
			sql = sql + " Delete Piao_In_Order";
			// A null ID becomes an empty string, and each single quote is doubled so the value
			// stays one literal, e.g. O'1 becomes 'O''1'.
			sql = sql + " where 订单票ID = '" + (str_订单票ID ?? "").Replace("'", "''") + "'";
			return dbFunction.ExecuteSQL (sql );
		}


		public DataSet SelectAll()
		{
			string sql = "";
			sql = sql + " Select * ";
			sql = sql +  " from Piao_In_Order";

			return dbFunction.GetDataSet (sql );
		}


		public DataSet SelectByID( string str_订单票ID )
		{
			string sql = " Select * from Piao_In_Order ";
			// Quotes the ID the same way as Delete, so a null ID matches only rows whose 订单票ID
			// equals ''.
			sql = sql + " where 订单票ID = '" + (str_订单票ID ?? "").Replace("'", "''") + "'";
			return dbFunction.GetDataSet (sql );
		}

		public DataSet SelectByCond( string cond )
		{
			// cond follows "where 1=1" directly, so it must start with a space and a connector,
			// e.g. " and 状态 = 0"; an empty cond returns every row.
			string sql = " Select * from Piao_In_Order where 1=1" + cond ;
			return dbFunction.GetDataSet (sql );
		}


		#endregion


		public DataSet GetData(string cond)
		{
			// Passes cond to SelectByCond unchanged, so the same " and ..." format applies.
			return SelectByCond(cond);
		}
	}
}
