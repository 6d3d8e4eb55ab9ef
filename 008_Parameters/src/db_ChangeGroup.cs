/*
 * Reads and writes rows of the ChangeGroup table and runs related payment and shift-handover
 * queries, all through the inherited dbFunction. Insert and Update build their SQL with SqlBuilder
 * from an o_ChangeGroup's values, while delete, select and procedure calls concatenate command
 * text directly. Methods keyed by 班组ID parse the string to an int first and report unparsable
 * input with false or null instead of querying. The DataSets returned here can be turned into
 * o_ChangeGroup objects by os_ChangeGroup.Mapping.
 */
using System;
using System.Data;
using System.Web;
using Frame;
using Frame.Database;


namespace Parameters
{
	public class db_ChangeGroup:Frame.Database.base_db
	{
		
		/// <summary>
		/// Constructors
		/// </summary>
		public db_ChangeGroup()
		{
		}


		/// <summary>
		/// 增加一行数据
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert(Parameters.o_ChangeGroup obj1)
		{

            // SqlBuilder gathers the table name and column/value pairs, and GetSql_Insert then
            // produces the statement text; 班组ID is not among the columns added.
            SqlBuilder sqlBuilder=new SqlBuilder();
            sqlBuilder.SetTableName("ChangeGroup");
		
            sqlBuilder.AddField("交班时间",obj1.交班时间);
		
            sqlBuilder.AddField("交班操作员",obj1.交班操作员);
		
            sqlBuilder.AddField("接班操作员",obj1.接班操作员);
		
            sqlBuilder.AddField("收款金额",obj1.收款金额);
		
            sqlBuilder.AddField("交班金额",obj1.交班金额);
		
            sqlBuilder.AddField("备注",obj1.备注);
		
		
			string sql=sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// Same six columns as the other Insert; autoID is passed by reference to ExecuteSQL, which
		/// may set it for the caller.
		/// </summary>
		public bool Insert(o_ChangeGroup obj1, ref int autoID)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
						
			sqlBuilder.SetTableName("ChangeGroup");
		
            sqlBuilder.AddField("交班时间",obj1.交班时间);
		
            sqlBuilder.AddField("交班操作员",obj1.交班操作员);
		
            sqlBuilder.AddField("接班操作员",obj1.接班操作员);
		
            sqlBuilder.AddField("收款金额",obj1.收款金额);
		
            sqlBuilder.AddField("交班金额",obj1.交班金额);
		
            sqlBuilder.AddField("备注",obj1.备注);
		
			string sql=sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}

		/// <summary>
		/// 修改一行数据，提供的参数对象为主键赋值，再对属性赋值
		/// </summary>
		/// <param name="obj1">修改后的对象</param>
		public bool Update(Parameters.o_ChangeGroup obj1)
		{
			
			SqlBuilder sqlBuilder=new SqlBuilder();
			
			sqlBuilder.SetTableName("ChangeGroup");
            

		
			sqlBuilder.AddField("交班时间",obj1.交班时间);
		

		
			sqlBuilder.AddField("交班操作员",obj1.交班操作员);
		

		
			sqlBuilder.AddField("接班操作员",obj1.接班操作员);
		

		
			sqlBuilder.AddField("收款金额",obj1.收款金额);
		

		
			sqlBuilder.AddField("交班金额",obj1.交班金额);
		

		
			sqlBuilder.AddField("备注",obj1.备注);
		

					
			// The where clause matches on 班组ID, so obj1 must carry the key of an existing row; the
			// six columns above are all written from obj1.
			sqlBuilder.SetUpdateWhere("班组ID",obj1.班组ID);
	
		
			string sql=sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		public bool Update(o_ChangeGroup obj1, string fieldList)
		{
			SqlBuilder sqlBuilder=new SqlBuilder();
			
			sqlBuilder.SetTableName("ChangeGroup");
            

			// fieldList holds comma-separated property names; each is trimmed and used both as the
			// column name and as the property read by CommonX.ReturnPropertyResult, so "交班金额, 备注"
			// updates just those two columns.
			string[] myFields=fieldList.Split(new char[]{','});
			for(int j=0;j<myFields.Length;j++)
			{
				// The first name AddField rejects ends the method with false before any SQL is
				// built or run.
				if(!sqlBuilder.AddField(myFields[j].Trim(),CommonX.ReturnPropertyResult(obj1,myFields[j].Trim())) )
					return false ;
			}

			
			sqlBuilder.SetUpdateWhere("班组ID",obj1.班组ID);
	
		
			string sql=sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		
		/// <summary>
		/// 删除指定主键列的记录
		/// </summary>
		/// <param name="str_班组ID"></param>
		/// <returns></returns>
		public bool Delete(string str_班组ID)
		{
			int id_班组ID;
			// Text such as "abc" returns false without touching the database, and only the parsed
			// integer is put into the command.
			if(!int.TryParse(str_班组ID,out id_班组ID))
				return false;

			string cmdText="";
			cmdText="Delete from ChangeGroup ";
			cmdText=cmdText+" where 班组ID="+id_班组ID.ToString();
			return dbFunction.ExecuteSQL(cmdText);
		}

		/// <summary>
		/// 选择所有行
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string cmdText="";
			cmdText = "select * from ChangeGroup ";
			// Newest key first.
			cmdText = cmdText + "  order by 班组ID desc";
			return dbFunction.GetDataSet(cmdText);
		}

		/// <summary>
		/// 根据主键选择行
		/// </summary>
		/// <param name="str_班组ID"></param>
		/// <returns></returns>
		public DataSet SelectByID(string str_班组ID)
		{
			int id_班组ID;
			// Unlike Delete, failure here yields null rather than false or an empty DataSet, so
			// callers must check for null.
			if(!int.TryParse(str_班组ID,out id_班组ID))
				return null;

			string cmdText="select * from ChangeGroup ";
			
			cmdText=cmdText+" where 班组ID="+id_班组ID.ToString();
			
			return dbFunction.GetDataSet(cmdText);
		}


		/// <summary>
		/// 根据条件选择数据
		/// </summary>
		public DataSet SelectByCond(string cond)
		{
			// cond is appended after the table name as is, so it must carry its own keyword, e.g.
			// "where 班组ID=3" or "order by 交班时间".
			string cmdText = "select * from ChangeGroup " + cond;

			return dbFunction.GetDataSet(cmdText);
		}

		/// <summary>
		/// 执行更新班组
		/// </summary>
		/// <param name="str_班组ID"></param>
		/// <returns></returns>
		public bool ExecSetChangeGroup(int str_班组ID)
		{
			string cmdText = "exec UpdateChangeGroup @班组ID=@班组ID";

			// The placeholder text is replaced with the integer, so an argument of 7 gives "exec
			// UpdateChangeGroup @班组ID=7".
			cmdText = cmdText.Replace("@班组ID=@班组ID","@班组ID="+str_班组ID.ToString());
			return dbFunction.ExecuteSQL(cmdText);
		}

		/// <summary>
		/// 取所有收款信息(按营业员/时间)
		/// </summary>
		/// <returns></returns>
		public DataSet SelectShouKuanByOperator()
		{
			string cmdText = "exec get_ShouKuan_ByOpertor ";

			return dbFunction.GetDataSet(cmdText);
		}

		/// <summary>
		/// 按操作员统计每天销售
		/// </summary>
		/// <returns></returns>
		public DataSet SelectStatShouKuanByOperator()
		{
			// The right join keeps every payment row whose sequenceNO is in the list even without
			// a matching cls_smallClassV row, leaving 付款类型 null; the outer query sums amounts per
			// converted sale date, payment type and operator.
			string cmdText = 
				"select 统计日期=convert(smalldatetime,day_stat.销售日期),统计类型=day_stat.付款类型,统计金额=sum(day_stat.付款金额),day_stat.操作员 from (" +
				"select  cls_smallClassV.sequenceNO,付款类型=cls_smallClassV.PayName,付款金额 = CashСol.收款金额,销售日期 = CashСol.转账日期,操作员=CashСol.操作员,操作员IP= CashСol.操作员IP " +
				"from cls_smallClassV right join CashСol on cls_smallClassV.sequenceNO = CashСol.sequenceNO " +
				"where CashСol.sequenceNO in (0,1,2,5,6,7,8,11,12,13,14,15,17,19,23) ) as day_stat " +
				"group by convert(smalldatetime,day_stat.销售日期),day_stat.付款类型,操作员 ";
			return dbFunction.GetDataSet(cmdText);
		}


		/// <summary>
		/// 取上次交班未处理的'优惠额'
		/// </summary>
		/// <returns></returns>
		public decimal Select_优惠额_交接班()
		{
 
			//取上次交班后的结款额统计
			string cmdText ="select " +
					   			"优惠额= sum(CashPaymentDC.优惠额) " +
				   			"from CashPaymentDC " +
				   			"where CashPaymentDC.SeqNO = (select top 1 SeqNO from CashPaymentDC order by SeqNO desc)  " +
					   		"and CashPaymentDC.trmCreateDateTime > (select top 1 交班时间 from ChangeGroup order by 交班时间 desc ) ";
			
			// Sums 优惠额 only over rows that share the highest SeqNO and were created after the
			// latest 交班时间 in ChangeGroup.
			return dbFunction.GetDecimalValue(cmdText);

		}

		/// <summary>
		/// 取所有收款信息
		/// </summary>
		/// <returns></returns>
		public DataSet SelectShouKuanByCond(string cond)
		{
			string cmdText = "exec get_ShouKuan @Condition";

			// Whatever cond holds becomes the procedure's argument text, so it must already be
			// written in SQL literal form; an empty cond calls get_ShouKuan with no argument.
			cmdText=cmdText.Replace("@Condition",cond);

			return dbFunction.GetDataSet(cmdText);
		}

	}
}
