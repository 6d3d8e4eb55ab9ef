/*
 * Reads and writes rows of the Piao_To table through the inherited dbFunction helper, which takes
 * raw SQL text and returns a success flag, a DataSet or a count. The insert and update SQL is
 * built by Frame.Database.SqlBuilder from the ten columns of an o_Piao_To object, with 调库票ID used
 * only as the update key. Query methods either validate an integer ID before splicing it in, or
 * append a caller-supplied condition string as-is. Check_票帐数据一致性 compares a ticket's stored item
 * count and amount against totals computed from its 调库 rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Parameters
{
	/// <summary>
	/// db_Piao_To 的摘要说明。
	/// </summary>
	public class db_Piao_To:Frame.Database.base_db
	{
		public db_Piao_To()
		{
		}

		#region 基类方法实现
		// 插入一行数据
		public bool Insert(o_Piao_To obj1)
		{
			Frame.Database.SqlBuilder sqlOut=new Frame.Database.SqlBuilder();
			sqlOut.SetTableName("Piao_To");
			sqlOut.AddField("操作员",obj1.操作员);
			sqlOut.AddField("票号",obj1.票号);
			sqlOut.AddField("时间",obj1.时间);
			sqlOut.AddField("日期",obj1.日期);
			sqlOut.AddField("品种数",obj1.品种数);
			sqlOut.AddField("从仓库ID",obj1.从仓库ID);
			sqlOut.AddField("到仓库ID",obj1.到仓库ID);
			sqlOut.AddField("调库金额",obj1.调库金额);
			sqlOut.AddField("票状态",obj1.票状态);
			sqlOut.AddField("备注",obj1.备注);
			
			string strSql=sqlOut.GetSql_Insert();
			
			// The result is whatever dbFunction.ExecuteSQL reports; no SQL is run past this single
			// statement.
			return dbFunction.ExecuteSQL(strSql);
		}

		// 插入一行数据,并返回自动编号的序号
		public bool Insert(o_Piao_To obj1,ref int autoID)
		{
			Frame.Database.SqlBuilder sqlOut=new Frame.Database.SqlBuilder();
			sqlOut.SetTableName("Piao_To");
			sqlOut.AddField("操作员",obj1.操作员);
			sqlOut.AddField("票号",obj1.票号);
			sqlOut.AddField("时间",obj1.时间);
			sqlOut.AddField("日期",obj1.日期);
			sqlOut.AddField("品种数",obj1.品种数);
			sqlOut.AddField("从仓库ID",obj1.从仓库ID);
			sqlOut.AddField("到仓库ID",obj1.到仓库ID);
			sqlOut.AddField("调库金额",obj1.调库金额);
			sqlOut.AddField("票状态",obj1.票状态);
			sqlOut.AddField("备注",obj1.备注);
			
			string strSql=sqlOut.GetSql_Insert();
			
			// autoID is passed by reference so the ExecuteSQL overload can set it; the caller's
			// value is otherwise untouched here.
			return dbFunction.ExecuteSQL(strSql,ref autoID);
		}


		// 修改一行数据
		public bool Update(o_Piao_To obj1)
		{
			Frame.Database.SqlBuilder sqlOut=new Frame.Database.SqlBuilder();
			sqlOut.SetTableName("Piao_To");
			sqlOut.AddField("操作员",obj1.操作员);
			sqlOut.AddField("票号",obj1.票号);
			sqlOut.AddField("时间",obj1.时间);
			sqlOut.AddField("日期",obj1.日期);
			sqlOut.AddField("品种数",obj1.品种数);
			sqlOut.AddField("从仓库ID",obj1.从仓库ID);
			sqlOut.AddField("到仓库ID",obj1.到仓库ID);
			sqlOut.AddField("调库金额",obj1.调库金额);
			sqlOut.AddField("票状态",obj1.票状态);
			sqlOut.AddField("备注",obj1.备注);
			
            // 调库票ID is never added as a field, so it appears only in the WHERE clause and all ten
            // other columns are overwritten.
            sqlOut.SetUpdateWhere("调库票ID",obj1.调库票ID);
			
			string strSql=sqlOut.GetSql_Update();
			
			return dbFunction.ExecuteSQL(strSql);
		}

		// 更新一行数据中某几个字段
		public bool Update(o_Piao_To obj1,string fieldList)
		{
			Frame.Database.SqlBuilder sqlOut=new Frame.Database.SqlBuilder();
			sqlOut.SetTableName("Piao_To");
			
			// Names are comma-separated and trimmed, so "备注, 票状态" yields two fields; each value is
			// read from obj1 by property name through Frame.CommonX.ReturnPropertyResult.
			string[] aList=fieldList.Split(',');
			for(int i=0;i<aList.Length;i++)
			{
				aList[i]=aList[i].Trim();
				if(!sqlOut.AddField(aList[i],Frame.CommonX.ReturnPropertyResult(obj1,aList[i])))
				{
					// Stops on the first field AddField rejects, before any SQL is built, so no
					// partial update is written.
					return false;
				}
			}
			sqlOut.SetUpdateWhere("调库票ID",obj1.调库票ID);
			string strSql=sqlOut.GetSql_Update();

			return dbFunction.ExecuteSQL(strSql);
		}

		// 删除一行数据
		public bool Delete(string str_调库票ID)
		{
			int id_调库票;
			// A non-integer ID such as "abc" returns false without touching the database; the
			// parsed int is what goes into the SQL.
			if(!int.TryParse(str_调库票ID,out id_调库票))
			{
				return false;
			}
			string strSql="";
			
			strSql+="delete from Piao_To";
			strSql+=" where 调库票ID="+id_调库票.ToString();
			
			return dbFunction.ExecuteSQL(strSql);
		}

		// 按查询条件查询
		public DataSet SelectAll()
		{
			string strSql="";
			
			strSql+="select *";
			strSql+=" from Piao_To ";
			
			return dbFunction.GetDataSet(strSql);

		}

		// 按查询条件查询
		public DataSet SelectByID(string str_调库票ID)
		{
			int id_调库票;
			if(!int.TryParse(str_调库票ID,out id_调库票))
			{
				// Unlike Delete, a bad ID yields null rather than false, so callers must check for
				// null.
				return null;
			}
			string strSql="select * from Piao_To";
			strSql+=" where 调库票ID="+id_调库票.ToString();
			
			return dbFunction.GetDataSet(strSql);
		}


		// 按查询条件查询
		public DataSet SelectByCond(string cond)
		{
			// cond is appended after the table name, so it must begin with its own clause keyword
			// such as where or order by.
			string strSql="select * from Piao_To "+cond;
			
			return dbFunction.GetDataSet(strSql);
		}
		// 自定义方法
		// 这里请总是写成方法，传入参数方式来进行查询
		// 按查询条件查询
		public DataSet SelectPiaoInfoByCond(string cond)
		{
			string strSql="select 操作员,调库票ID,票号,时间,仓库1.仓库名称 as 从仓库,仓库2.仓库名称 as 到仓库,调库金额,票状态,Piao_To.备注 "
			+"from Piao_To ,Lib 仓库1,Lib 仓库2 "
			+"where Piao_To.从仓库ID=仓库1.仓库ID and Piao_To.到仓库ID=仓库2.仓库ID and 1=1";
			
			// The placeholder "1=1" is replaced by cond, so cond must be a complete boolean
			// expression that can follow "and".
			strSql=strSql.Replace("1=1",cond);

			return dbFunction.GetDataSet(strSql);
		}


		// 按查询条件查询
		public DataSet selectPiaoSoldalixByCond(string cond)
		{
			string strSql="select Piao_To.调库票ID,Piao_TO哪数据对应的票和帐不一致帐ID.调库票ID as 帐_调库票ID,记帐.记帐ID,Piao_To.票号,Piao_To.时间,DBO.From仓库.名称 as 从仓库,DBO.To仓库.名称 as 到仓库,Piao_To.调库金额,Piao_To.票状态,Piao_To.备注 "
			+"from Piao_To left join Piao_TO哪数据对应的票和帐不一致帐ID on Piao_To.调库票ID=Piao_TO哪数据对应的票和帐不一致帐ID.调库票ID left join 记帐 on Piao_TO哪数据对应的票和帐不一致帐ID.调库票ID=记帐.类型ID and record_type='调库' left join 仓库 DBO.From仓库 on Piao_To.从仓库ID=DBO.From仓库.仓库ID left join 仓库 DBO.To仓库 on Piao_To.到仓库ID=DBO.To仓库.仓库ID where 1=1";
			
			// Same placeholder scheme as SelectPiaoInfoByCond: the trailing "1=1" becomes cond.
			strSql=strSql.Replace("1=1",cond);

			return dbFunction.GetDataSet(strSql);
		}

		// 检查票单数据与帐单数据是否一致,如果是true,返回""，否则返回string值
		public string Check_票帐数据一致性(int ID_调库票)
		{
			string errString="";
			string strSql="select p.品种数, p.调库金额, (select count(*) from 调库 where 调库票ID=p.调库票ID) as 品种数_DATA, (select isnull(sum(金额),0) from 调库 where 调库票ID=p.调库票ID) as 合计_DATA from Piao_To p where p.调库票ID=PIAO_ID_VALUE";
			// ID_调库票 is an int, so the replaced text is always a plain number.
			strSql=strSql.Replace("PIAO_ID_VALUE",ID_调库票.ToString());

			DataSet ds=dbFunction.GetDataSet(strSql);
			int deal_bill_num=0;
			decimal deal_money=0;
			int data_bill_num=0;
			decimal data_money=0;
			// A null DataSet returns the empty string, the same value as a consistent ticket.
			if(ds==null)
			{
				// 没有数据
				return errString;
			}
			deal_bill_num=Frame.DataType.strToInt(ds.Tables[0].Rows[0]["品种数"].ToString());
			deal_money=Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["调库金额"].ToString());
			data_bill_num=Frame.DataType.strToInt(ds.Tables[0].Rows[0]["品种数_DATA"].ToString());
			data_money=Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["合计_DATA"].ToString());
			// The item count is checked first; when it differs, the amount is not reported.
			if(deal_bill_num!=data_bill_num)
			{
				// 品种数不一致
				return "票帐不一致："+deal_bill_num.ToString()+" 与 "+data_bill_num.ToString()+"（品种数）";
			}
			else if(deal_money.ToString("###########0.00")!=data_money.ToString("###########0.00"))
			{
				// 调拨金额不一致
				return "票帐不一致："+deal_money.ToString("###########0.00")+" 与 "+data_money.ToString("###########0.00")+"（金额）";
			}
			else
			{
				errString="";
			}
			
			return errString;
		}


		// 给定条件获取记录数
		public int select_count(string strCond)
		{
			string strSql="select count(调库票ID) as 记录数 from Piao_To ";
			
			// strCond is appended directly and must start with where, or be empty to count every
			// row.
			strSql+=strCond;
			
			return dbFunction.GetIntValue(strSql);
		}

		// 查询未使用的空票张数
		public int Select_空票()
		{
			string strSql="select count(票号) as 记录数 from 空票本拆分";
			// Counts rows in 空票本拆分 whose 操作员 is the literal '--'.
			strSql+=" where 操作员='--'";
			return dbFunction.GetIntValue(strSql);

		}

		// 按查询条件查询
		public DataSet Select_重复打印(string cond)
		{
			
			// 打印次数 is returned under the name 警告级别, and the two warehouse names come from per-row
			// subqueries on Lib.
			string strSql="select 打印次数 as 警告级别,操作员,调库票ID,票号,时间,"
				+"库1=(select 仓库名称 from Lib where Lib.仓库ID=Piao_To.从仓库ID),"
				+"库2=(select 仓库名称 from Lib where Lib.仓库ID=Piao_To.到仓库ID),"
				+"调库金额,票状态,备注 from Piao_To ";

			// cond is appended after the FROM clause, so it needs its own where keyword.
			strSql+=cond;

			return dbFunction.GetDataSet(strSql);
			
		}

		#endregion //基类方法实现
	}
}
