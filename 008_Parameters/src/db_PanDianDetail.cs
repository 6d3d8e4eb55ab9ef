/*
 * Builds SQL text for the 盘点明细表 table and runs it through the inherited dbFunction. Insert and
 * Update fill a fresh SqlBuilder with the same eight columns per call, and the GetSQL_ variants
 * return that text without running it. Delete, SelectByID and the condition-based methods instead
 * splice caller text into the statement: either an ID list inside IN (...) or a clause appended
 * after FROM/JOIN. The remaining queries join 吉祥库.dbo.商品表 or call a table function there, and no
 * state is kept between calls.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using System.Resources;

namespace Parameters 
{
	/// <summary>
	/// db_PanDianDetail 的摘要说明。
	/// </summary>
	public class db_PanDianDetail:Frame.Database.base_db
	{
		
			/// <summary>
			/// db_PanDianDetail 构造函数。
			/// </summary>
			public db_PanDianDetail()
			{
				
			}
		
			/// <summary>
			/// 将 o_PanDianDetail 插入到数据表
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public  bool Insert( o_PanDianDetail obj1 )
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder();
		
				//2.创建插入语句，已知道表名
				sqlBD.SetTableName("盘点明细表");
		
								
				
				//3.分别为各字段赋值
				sqlBD.AddField("盘点批ID",obj1.盘点批ID);
				// Eight columns are written; 盘点明细ID is not among them here, while Update uses it
				// only as the WHERE key.
				sqlBD.AddField("商品ID",obj1.商品ID);
				sqlBD.AddField("批号",obj1.批号);
				sqlBD.AddField("库存数量",obj1.库存数量);
				sqlBD.AddField("盘点数量",obj1.盘点数量);
				sqlBD.AddField("差异数量",obj1.差异数量);
				sqlBD.AddField("操作员",obj1.操作员);
				sqlBD.AddField("供应商ID",obj1.供应商ID);
		
				//4.构造出sql文本
				String sqlstr=sqlBD.GetSql_Insert();
				
				//5.执行	
				bool b=dbFunction.ExecuteSQL(sqlstr);

				return b;
			}
		
			/// <summary>
			/// 获取插入到数据表的sql语句
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <returns>String，返回sql语句</returns>
			public  string GetSQL_Insert( o_PanDianDetail obj1 )
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder();
		
				//2.创建插入语句，已知道表名
				sqlBD.SetTableName("盘点明细表");
		
								
				
				//3.分别为各字段赋值
				sqlBD.AddField("盘点批ID",obj1.盘点批ID);
				// This field list mirrors Insert exactly, so a column added to one insert builder
				// must be added to both other insert builders and to both full Update builders.
				sqlBD.AddField("商品ID",obj1.商品ID);
				sqlBD.AddField("批号",obj1.批号);
				sqlBD.AddField("库存数量",obj1.库存数量);
				sqlBD.AddField("盘点数量",obj1.盘点数量);
				sqlBD.AddField("差异数量",obj1.差异数量);
				sqlBD.AddField("操作员",obj1.操作员);
				sqlBD.AddField("供应商ID",obj1.供应商ID);
		
				//4.构造出sql文本
				return sqlBD.GetSql_Insert();
			}	
		
			/// <summary>
			/// 将 o_PanDianDetail 插入到数据表
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <param name="autoID">返回所插入记录的自动编号</param>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public  bool Insert( o_PanDianDetail obj1,ref int autoID )
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder();
		
				//2.创建插入语句，已知道表名
				sqlBD.SetTableName("盘点明细表");
		
								
				
				//3.分别为各字段赋值
				sqlBD.AddField("盘点批ID",obj1.盘点批ID);
				sqlBD.AddField("商品ID",obj1.商品ID);
				sqlBD.AddField("批号",obj1.批号);
				sqlBD.AddField("库存数量",obj1.库存数量);
				sqlBD.AddField("盘点数量",obj1.盘点数量);
				sqlBD.AddField("差异数量",obj1.差异数量);
				sqlBD.AddField("操作员",obj1.操作员);
				// The ref overload of ExecuteSQL is what can set autoID; this method only passes
				// the caller's variable through.
				sqlBD.AddField("供应商ID",obj1.供应商ID);
		
				//4.构造出sql文本
				String sqlstr=sqlBD.GetSql_Insert();
				
				//5.执行	
				bool b=dbFunction.ExecuteSQL(sqlstr,ref autoID);

				return b;
			}
					
			/// <summary>
			/// 根据主键修改数据表
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public  bool Update( o_PanDianDetail obj1 ) 
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder(); 
		

				//2.创建修改语句，已知道修改的数据表
				sqlBD.SetTableName("盘点明细表");

				//3.把要修改的数据表与主关键字传给sql生成器对象
				sqlBD.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID );
								
				
				//4.分别为各字段的赋值
				sqlBD.AddField("盘点批ID",obj1.盘点批ID);
				// SetUpdateWhere is set first so the key limits the update to one row; all eight
				// columns are then rewritten, so obj1 must carry every current value, not just the
				// changed ones.
				sqlBD.AddField("商品ID",obj1.商品ID);
				sqlBD.AddField("批号",obj1.批号);
				sqlBD.AddField("库存数量",obj1.库存数量);
				sqlBD.AddField("盘点数量",obj1.盘点数量);
				sqlBD.AddField("差异数量",obj1.差异数量);
				sqlBD.AddField("操作员",obj1.操作员);
				sqlBD.AddField("供应商ID",obj1.供应商ID);
		
				//5.构造出sql文本
				String sqlstr=sqlBD.GetSql_Update();
				 
				//6.执行
				bool b=dbFunction.ExecuteSQL(sqlstr);
				
				return b;
			}
		
			/// <summary>
			/// 获取修改到数据表的sql语句
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <returns>String，返回sql语句</returns>
			public  string GetSQL_Update( o_PanDianDetail obj1 )
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder();
		

				//2.创建修改语句，已知道修改的数据表
				sqlBD.SetTableName("盘点明细表");

				//3.把要修改的数据表与主关键字传给sql生成器对象
				sqlBD.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID );
								
				
				//4.分别为各字段的赋值
				sqlBD.AddField("盘点批ID",obj1.盘点批ID);
				// Same key and columns as Update, returned as text instead of executed.
				sqlBD.AddField("商品ID",obj1.商品ID);
				sqlBD.AddField("批号",obj1.批号);
				sqlBD.AddField("库存数量",obj1.库存数量);
				sqlBD.AddField("盘点数量",obj1.盘点数量);
				sqlBD.AddField("差异数量",obj1.差异数量);
				sqlBD.AddField("操作员",obj1.操作员);
				sqlBD.AddField("供应商ID",obj1.供应商ID);
		
				//5.构造出sql文本
				return sqlBD.GetSql_Update();
			}

			/// <summary>
			/// 根据主键修改数据表
			/// </summary>
			/// <param name="obj1">o_PanDianDetail 对象</param>
			/// <param name="fieldList">修改的字段列表，格式如：name,age,height</param>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public  bool Update( o_PanDianDetail obj1 ,string fieldList) 
			{
				//1.创建sql生成器对象
				Frame.Database.SqlBuilder sqlBD = new SqlBuilder(); 

				//2.创建修改语句，已知道修改的数据表
				sqlBD.SetTableName("盘点明细表");
		
				//3.把要修改的数据表与主关键字传给sql生成器对象
				sqlBD.SetUpdateWhere("盘点明细ID", obj1.盘点明细ID );
								
				//4.分别为各字段的赋值
				string[] srt=fieldList.Split(',');
				// For fieldList "盘点数量, 差异数量" Split gives two names, and each is trimmed. Its value
				// is read from obj1 by that name through ReturnPropertyResult, so each entry must
				// be both a column name and a property name of obj1.
				for(int i=0;i<srt.Length;i++)
				{
					// If AddField rejects any name, the method returns false before any SQL is
					// built, so nothing is partly written.
					if(sqlBD.AddField(srt[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,srt[i].Trim() )) )
					{

					}	
					else
					{
						return false;
					}

				}
		
				//5.构造出sql文本
				String sqlstr=sqlBD.GetSql_Update();
				 
				//6.执行
				bool b=dbFunction.ExecuteSQL(sqlstr);
				
				return b;
			}
			
			/// <summary>
			/// 根据str_盘点明细ID删除数据表
			/// </summary>
			/// <param name="str_盘点明细ID">str_盘点明细ID</param>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public  bool Delete( string str_盘点明细ID ) 
			{
			   String sqlstr;

			   sqlstr="";
			   // The argument is placed inside IN (...) as given, so "3,7,9" yields in (3,7,9) and
			   // deletes three rows.
			   sqlstr+="  DELETE FROM   "+ "盘点明细表"+" where  "+ "盘点明细ID" +" in ("+str_盘点明细ID+")";

			   bool b=dbFunction.ExecuteSQL(sqlstr);
			   
			   
				return b;  
			}
		
			/// <summary>
	        /// 获取删除数据表记录的sql语句
			/// </summary>
			/// <param name="str_盘点明细ID">str_盘点明细ID</param>
			/// <returns>String，返回sql语句</returns>
			public  string GetSQL_Delete( string str_盘点明细ID ) 
			{
				String sqlstr;

				sqlstr="";
				// Identical text to Delete, returned without executing so the caller can run it
				// elsewhere.
				sqlstr+="  DELETE FROM   "+ "盘点明细表"+" where  "+ "盘点明细ID" +" in ("+str_盘点明细ID+")";


				return sqlstr;  
			}
			
			/// <summary>
			/// 查询数据表
			/// </summary>
			/// <returns>data   set</returns>
			public  DataSet SelectAll() 
			{
				String sqlstr;
								
				sqlstr="";
				sqlstr+="   Select * ";
				sqlstr+="   from  盘点明细表";
				
				DataSet ds =(DataSet)dbFunction.GetDataSet(sqlstr);					
				
			   return ds;   
			}


			
			/// <summary>
			/// 根据主键查询数据表
			/// </summary>
 			/// <param name="str_盘点明细ID">str_盘点明细ID</param>
			/// <returns>data   set</returns>
			public  DataSet SelectByID(  string str_盘点明细ID ) 
			{
				String sqlstr;
				
				sqlstr="";
				sqlstr+="   Select *";
				sqlstr+="   from  盘点明细表";
				// Takes the same comma-separated ID list form as Delete, so several rows can be
				// fetched at once.
				sqlstr+=" where  "+ "盘点明细ID" +" in ("+str_盘点明细ID+")";
				
				DataSet ds =(DataSet)dbFunction.GetDataSet(sqlstr);		      
			  
			   return ds;   
			}
					
					
			/// <summary>
			/// 根据条件查询表记录：select * from 盘点明细表 cond 
			/// </summary>
			public DataSet SelectByCond( string cond ) 
			{
				String sqlstr;
				
				sqlstr="";
				sqlstr+="   Select * ";
				sqlstr+="   from  盘点明细表";
				// cond follows after one space, so it must start with its own keyword, e.g. "where
				// 盘点批ID=5 order by 商品ID"; an empty cond returns the whole table.
				sqlstr=sqlstr+" "+ cond;
				
				DataSet ds =(DataSet)dbFunction.GetDataSet(sqlstr);               
				
				return ds;
				
			}


			/// <summary>
			/// 获取盘点明细及库存
			/// </summary>
			public DataSet GetPiDetailByCond( string cond ) 
			{
				String sqlstr;
				
				sqlstr="";
				// The left outer join keeps detail rows with no matching product, whose GUID comes
				// back null; cond is appended after the ON clause.
				sqlstr+="   Select 盘点明细表.*, 吉祥库.dbo.商品表.GUID ";
				sqlstr+="   from  盘点明细表 left outer join 吉祥库.dbo.商品表 ";
				sqlstr+= "  on [吉祥库].dbo.[商品表].[商品ID] = 盘点明细表.[商品ID] "; 
				sqlstr=sqlstr+" "+ cond;
				
				DataSet ds =(DataSet)dbFunction.GetDataSet(sqlstr);               
				
				return ds;
				
			}


			/// <summary>
			/// 获取盘点明细及商品电子码
			/// </summary>
			public DataSet Get_商品列表( string cond ) 
			{
				String sqlstr;
				
				sqlstr="";
				// 商品表 is the driving table, so products without detail rows are kept unless cond
				// filters them. DISTINCT collapses the repeats produced when one 商品ID has many
				// detail rows. These tables are unqualified, so they resolve in the current
				// database, unlike the 吉祥库.dbo names elsewhere.
				sqlstr+="   select distinct 商品表.商品ID,商品表.GUID,商品表.规格型号,商品名称编码助记符.全局唯一标识符  ";
                sqlstr+="   from    ";
                sqlstr+="   (商品表 left join 规格型号表 on 商品表.[规格ID]=规格型号表.[规格ID] ) left join 商品名称编码助记符 on 商品表.商品名称编码ID=商品名称编码助记符.商品名称编码ID ";
                sqlstr+="   left join  盘点明细表 on 商品表.[商品ID] = 盘点明细表.[商品ID] ";

				sqlstr=sqlstr+" "+ cond;
				
				DataSet ds =(DataSet)dbFunction.GetDataSet(sqlstr);               
				
				return ds;
				
			}

			/// <summary>
			/// 根据条件删除记录
			/// </summary>
			/// <returns>true表示操作成功，false表示失败。</returns>
			public bool DeleteByCond(string cond)
			{
				String sqlstr;
				
				sqlstr="";
				sqlstr+="  DELETE " ;
				sqlstr+="   from  盘点明细表";
				// With an empty cond this becomes DELETE from 盘点明细表 and removes every row.
				sqlstr+=" "+ cond;
				
				bool b=dbFunction.ExecuteSQL(sqlstr);
				
				
				return b;  
			}

			public DataSet GetPiDetailByPanDianPiID(int PanDianPiID, string PanDianType)
			{
				String sqlstr;
				// The three types here all pass 1 as the function's second argument; only the two
				// types below pass different values, and the batch ID is sent quoted as a string
				// literal.
				if ((PanDianType == "厂家") || (PanDianType == "药品") || (PanDianType == "配送点"))
				{
					// Rows are ordered by 库存数量 descending, then by 盘点状态.
					sqlstr = "Select * from [吉祥库].[dbo].[fun_按分类盘点]('" + PanDianPiID + "',1) ORDER BY 库存数量 Desc,盘点状态";
				}
				else if (PanDianType == "药品本地企业")
				{
					sqlstr = "Select * from [吉祥库].[dbo].[fun_按分类盘点]('" + PanDianPiID + "',0) ORDER BY 库存数量 Desc,盘点状态";
				}
				else if (PanDianType == "药品外埠企业")
				{
					sqlstr = "Select * from [吉祥库].[dbo].[fun_按分类盘点]('" + PanDianPiID + "',-1) ORDER BY 库存数量 Desc,盘点状态";
				}

				else
				{
					// Any other type, including null, leaves sqlstr empty and still passes it to
					// GetDataSet.
					sqlstr = "";
				}
				return (DataSet)dbFunction.GetDataSet(sqlstr);
			}

			public DataSet retrun_差异数量_差异金额(int int_盘点ID)
			{
				String sqlstr;

				sqlstr = "";
				// isnull(单价,0) makes rows with no matching product or no price add zero. For
				// example, 差异数量 -2 at 单价 5.5 contributes -11, and the result is a single summed
				// row for the batch.
				sqlstr +="Select sum(差异数量*isnull(单价,0)) As 差异金额 from 盘点明细表 left outer join  吉祥库.dbo.商品表 on 盘点明细表.商品ID = 吉祥库.dbo.商品表.商品ID where 盘点明细表.盘点批ID=";
				sqlstr += int_盘点ID.ToString() + "";

				DataSet ds = (DataSet)dbFunction.GetDataSet(sqlstr);

				return ds;
			}

			public DataSet query_差异数量不正确(int PanDianPiID)
			{
				string sqlstr;
				// Returns rows of the batch that have a 商品ID and a 批号, whose counted and stock
				// quantities differ, and whose stored 差异数量 is not 盘点数量 − 库存数量. For stock 10 and
				// count 8 the expected value is -2, so a row holding 2 is returned. Rows with
				// equal quantities are not checked, and under SQL comparison rules rows with a
				// null 批号 are excluded.
				sqlstr = "Select * from 盘点明细表 where  盘点明细表.库存数量 <> 盘点明细表.盘点数量 and 盘点明细表.商品ID<>0 and 盘点明细表.批号<>'' and 差异数量 <>(盘点明细表.盘点数量 - 盘点明细表.库存数量) and 盘点批ID="+ PanDianPiID + "";
				DataSet ds = (DataSet)dbFunction.GetDataSet(sqlstr);

				return ds;
			}
	}
}
