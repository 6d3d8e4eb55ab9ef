/*
 * Builds SQL text for the 员工 table from o_Employee objects or ID strings and runs it through the
 * shared base_db.dbFunction. Inserts and updates use a fresh SqlBuilder per call: table name, then
 * field/value pairs, then for updates the 员工ID condition, and the finished string is executed.
 * Deletes and selects are concatenated directly. Writes return a bool, reads return a DataSet, and
 * no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame.Database;
using Frame;

namespace Parameters
{
	///<summary>
	///普通数据库操作类
    /// 表说明:员工表:无
	///</summary>
	public class db_Employee : base_db
	{
        /// <summary>
        /// 构造函数
        /// </summary>
		public db_Employee()
        {

        }
	/*
	 * 插入语句
	*/
		///<summary>
		///为对应的表插入一条数据
		///</summary>
		///<param name="obj1">类对象，参数类型为：o_Employee</param>
		///<returns>返回的bool型值表示操作执行是否成功</returns>
		public  bool Insert(o_Employee obj1)
		{
            SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("员工");
						builder.AddField("姓名",obj1.姓名);
						builder.AddField("性别",obj1.性别);
						builder.AddField("职务",obj1.职务);
						builder.AddField("身份证号",obj1.身份证号);
						builder.AddField("联系电话",obj1.联系电话);
						builder.AddField("住址",obj1.住址);
						builder.AddField("出生日期",obj1.出生日期);
						builder.AddField("采购管理权",obj1.采购管理权);
						builder.AddField("销售管理权",obj1.销售管理权);
						builder.AddField("库存管理权",obj1.库存管理权);
						builder.AddField("提成比例",obj1.提成比例);
						// The same twelve columns appear in the same order in both Insert
						// overloads and in Update, so adding a column means editing all three
						// lists.
						builder.AddField("备注",obj1.备注);
			
            string sql = builder.GetSql_Insert();

			return base_db.dbFunction.ExecuteSQL(sql);
		}


		///<summary>
		///为对应的表插入一条数据
		///</summary>
		///<param name="obj1">类对象，参数类型为：o_Employee</param>
		///<returns>返回的bool型值表示操作执行是否成功</returns>
		public  bool Insert(o_Employee obj1 , ref int autoID)
		{
            SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("员工");
						builder.AddField("姓名",obj1.姓名);
						builder.AddField("性别",obj1.性别);
						builder.AddField("职务",obj1.职务);
						builder.AddField("身份证号",obj1.身份证号);
						builder.AddField("联系电话",obj1.联系电话);
						builder.AddField("住址",obj1.住址);
						builder.AddField("出生日期",obj1.出生日期);
						builder.AddField("采购管理权",obj1.采购管理权);
						builder.AddField("销售管理权",obj1.销售管理权);
						builder.AddField("库存管理权",obj1.库存管理权);
						builder.AddField("提成比例",obj1.提成比例);
						builder.AddField("备注",obj1.备注);
			
            string sql = builder.GetSql_Insert();

			// autoID is passed by reference to this ExecuteSQL overload, so any value it writes
			// there reaches the caller.
			return base_db.dbFunction.ExecuteSQL(sql , ref autoID);
		}


	/*
	 * 更新语句
	*/
		///<summary>
		///为对应的表更新一条数据
		///</summary>
		///<param name="obj1">类对象，参数类型为：o_Employee</param>
		///<returns>返回的bool型值表示操作执行是否成功</returns>
		public  bool Update(o_Employee obj1)
		{
            SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("员工");
						builder.AddField("姓名",obj1.姓名);
						builder.AddField("性别",obj1.性别);
						builder.AddField("职务",obj1.职务);
						builder.AddField("身份证号",obj1.身份证号);
						builder.AddField("联系电话",obj1.联系电话);
						builder.AddField("住址",obj1.住址);
						builder.AddField("出生日期",obj1.出生日期);
						builder.AddField("采购管理权",obj1.采购管理权);
						builder.AddField("销售管理权",obj1.销售管理权);
						builder.AddField("库存管理权",obj1.库存管理权);
						builder.AddField("提成比例",obj1.提成比例);
						builder.AddField("备注",obj1.备注);
			// 员工ID is used only in the condition and is never among the set fields, so an update
			// cannot change the key.
			builder.SetUpdateWhere("员工ID",obj1.员工ID);
			
			string sql = builder.GetSql_Update();

			return base_db.dbFunction.ExecuteSQL(sql);
		}


		///<summary>
		///更新特定的字段
		///</summary>
		///<param name="obj1">类对象，参数类型为：o_Employee</param>
		///<returns>返回的bool型值表示操作执行是否成功</returns>
		public  bool Update(o_Employee obj1 , string fieldList)
		{
			SqlBuilder builder = new SqlBuilder();
			builder.SetTableName("员工");

			// Each name is trimmed before use, so "姓名, 职务" yields the fields 姓名 and 职务, each
			// valued from the property with that name.
			string[] fields = fieldList.Split(',');

			for(int i=0 ; i<fields.Length ; i++)
			{
				// A false result from AddField stops the method before any SQL is built or run.
				if( false == builder.AddField(fields[i].Trim() , CommonX.ReturnPropertyResult( obj1 , fields[i].Trim()) ) )
				{
					//出现错误:
					return false;
				}
			}

			builder.SetUpdateWhere("员工ID",obj1.员工ID);

			string sql = builder.GetSql_Update();
			return base_db.dbFunction.ExecuteSQL(sql);
		}


	/*
	 * 删除语句
	*/
		///<summary>
		///从数据库中删除一条记录
		///</summary>
		///<param name="str_员工ID">[员工ID] 字段的值</param>
		///<returns>返回的bool型值表示操作执行是否成功</returns>
		public  bool Delete(string str_员工ID)
		{
			int id;
			// Text that is not an integer returns false without contacting the database; "12"
			// produces a delete with WHERE 员工ID=12.
			if (!int.TryParse(str_员工ID, out id))
			{
				return false;
			}

			string sql="";
			sql = @"Delete From 员工 ";
			sql = sql + @" WHERE 员工ID=" + id;
			
			return base_db.dbFunction.ExecuteSQL(sql);
		}
	/*
	 * 查询语句
	*/
		///<summary>
		///从数据库中查询所有表中的数值
		///</summary>
		///<returns>返回的DataSet</returns>
		public  DataSet SelectAll()
		{
			string sql="";
			sql = @"select * from 员工 ";		

			return base_db.dbFunction.GetDataSet(sql);
		}


        ///<summary>
		///根据ID选取对应的字段
		///</summary>
        ///<param name="str_员工ID">[员工ID] 字段的值</param>
		///<returns>返回的DataSet</returns>
		public  DataSet SelectByID(string str_员工ID)
		{
			int id;
			// The TryParse result is ignored, so text that will not parse leaves id at 0 and the
			// query runs with 员工ID=0.
			int.TryParse(str_员工ID, out id);

			string sql="";
			sql = @"select * from 员工 ";
            sql = sql + @" WHERE 员工ID=" + id;		

			return base_db.dbFunction.GetDataSet(sql);
		}


		///<summary>
		///根据指定的条件选取数据
		///</summary>
		///<returns>返回的DataSet</returns>
		public  DataSet SelectByCond(string cond)
		{
			string sql="";
			// cond is appended directly after the table name, so it must begin with its own
			// keyword, such as WHERE or ORDER BY.
			sql = @"select * from 员工 " + cond;
			
			return base_db.dbFunction.GetDataSet(sql);
		}
	}
}
