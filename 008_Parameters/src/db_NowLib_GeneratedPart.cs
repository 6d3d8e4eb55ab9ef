/*
 * Provides the row-level operations on o_NowLib. Inserts and updates are built field by field
 * through SqlBuilder, deletes and single reads are keyed by 库存ID, and two selects return all rows
 * or rows matching a caller condition. Insert and the full Update write the same twelve columns
 * and leave 库存ID out, using it only as the update key. The partial Update writes just the
 * properties a caller names, reading each one by name from the o_NowLib object.
 */
using System;
using Frame;
using System.Data;
using Frame.Database;


namespace Parameters 
{
    public partial class db_NowLib : Frame.Database.base_db
    {


        public db_NowLib()
        {
        }

        
        #region 生成的数据更新方法
        
        /// <summary>
        /// 向 o_NowLib 增加一条记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns>增加成功返回 True</returns>
        public bool Insert(o_NowLib  obj1)
        {
            // Each AddField pairs a column name with the matching property. The builder turns the
            // list into one INSERT for o_NowLib, and the bool from ExecuteSQL is returned as it
            // is.
            SqlBuilder objSqlBuilder = new SqlBuilder();
            
            objSqlBuilder.SetTableName("o_NowLib");

            objSqlBuilder.AddField("商品ID",obj1.商品ID);
            objSqlBuilder.AddField("仓库ID",obj1.仓库ID);
            objSqlBuilder.AddField("批号",obj1.批号);
            objSqlBuilder.AddField("进价",obj1.进价);
            objSqlBuilder.AddField("数量",obj1.数量);
            objSqlBuilder.AddField("入库日期",obj1.入库日期);
            objSqlBuilder.AddField("销完日期",obj1.销完日期);
            objSqlBuilder.AddField("备注",obj1.备注);
            objSqlBuilder.AddField("副数量",obj1.副数量);
            objSqlBuilder.AddField("序列号",obj1.序列号);
            objSqlBuilder.AddField("有效期",obj1.有效期);
            objSqlBuilder.AddField("供应商ID",obj1.供应商ID);

            string cSQLInsert = objSqlBuilder.GetSql_Insert();
            
            return  dbFunction.ExecuteSQL( cSQLInsert );
        }

         /// <summary>
        /// 向  o_NowLib 增加一条记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns>增加成功返回 True</returns>
        public bool Insert(o_NowLib  obj1,ref int autoID)
        {
            SqlBuilder objSqlBuilder = new SqlBuilder();
            
            objSqlBuilder.SetTableName("o_NowLib");

            objSqlBuilder.AddField("商品ID",obj1.商品ID);
            objSqlBuilder.AddField("仓库ID",obj1.仓库ID);
            objSqlBuilder.AddField("批号",obj1.批号);
            objSqlBuilder.AddField("进价",obj1.进价);
            objSqlBuilder.AddField("数量",obj1.数量);
            objSqlBuilder.AddField("入库日期",obj1.入库日期);
            objSqlBuilder.AddField("销完日期",obj1.销完日期);
            objSqlBuilder.AddField("备注",obj1.备注);
            objSqlBuilder.AddField("副数量",obj1.副数量);
            objSqlBuilder.AddField("序列号",obj1.序列号);
            objSqlBuilder.AddField("有效期",obj1.有效期);
            objSqlBuilder.AddField("供应商ID",obj1.供应商ID);

            string cSQLInsert = objSqlBuilder.GetSql_Insert();
            
            // Same twelve columns as Insert. autoID is passed by reference to
            // dbFunction.ExecuteSQL, so that call can set it.
            return  dbFunction.ExecuteSQL( cSQLInsert , ref autoID );
        }
        
        /// <summary>
        /// 更新 o_NowLib 中的一个记录。注字段列表和填写的信息必须一一对应。如："字段名1,字段名2,字段名3","信息1,信息2,信息3"
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns>更新成功返回 True</returns>
        public bool Update(o_NowLib  obj1)
        {
            SqlBuilder objSqlBuilder = new SqlBuilder();
            
            objSqlBuilder.SetTableName("o_NowLib");

            objSqlBuilder.AddField("商品ID",obj1.商品ID);
            objSqlBuilder.AddField("仓库ID",obj1.仓库ID);
            objSqlBuilder.AddField("批号",obj1.批号);
            objSqlBuilder.AddField("进价",obj1.进价);
            objSqlBuilder.AddField("数量",obj1.数量);
            objSqlBuilder.AddField("入库日期",obj1.入库日期);
            objSqlBuilder.AddField("销完日期",obj1.销完日期);
            objSqlBuilder.AddField("备注",obj1.备注);
            objSqlBuilder.AddField("副数量",obj1.副数量);
            objSqlBuilder.AddField("序列号",obj1.序列号);
            objSqlBuilder.AddField("有效期",obj1.有效期);
            objSqlBuilder.AddField("供应商ID",obj1.供应商ID);

            // All twelve columns are overwritten on the row whose 库存ID equals obj1.库存ID.
            // Properties the caller never set are written too, with whatever values they hold.
            objSqlBuilder.SetUpdateWhere("库存ID" , (obj1.库存ID) );

            string cSQLInsert = objSqlBuilder.GetSql_Update();

            return  dbFunction.ExecuteSQL( cSQLInsert );

        }

        /// <summary>
        /// 更新 o_NowLib 中的一个记录。注字段列表和填写的信息必须一一对应。如："字段名1,字段名2,字段名3","信息1,信息2,信息3"
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList"></param>
        /// <returns>更新成功返回 True</returns>
        public bool Update(o_NowLib  obj1,string fieldList)
        {

            SqlBuilder objSqlBuilder = new SqlBuilder();
            
            objSqlBuilder.SetTableName("o_NowLib");
            
            // fieldList is a comma-separated list of property names, each trimmed. '数量, 进价' writes
            // only those two columns.
            string[] strFields = fieldList.Split(',');
            
            for(int i=0;i<strFields.Length ;i++)
            {
                // Each value is read from obj1 by property name. If AddField reports false for any
                // name, the method returns false before any SQL is built or run.
                if ( objSqlBuilder.AddField( strFields[i].Trim() ,  CommonX.ReturnPropertyResult(  obj1 , strFields[i].Trim() )  )  == false ) 
                {
                    return false;
                }
            }


            objSqlBuilder.SetUpdateWhere("库存ID" , (obj1.库存ID) );
            
            string cSQLInsert = objSqlBuilder.GetSql_Update();

            return  dbFunction.ExecuteSQL( cSQLInsert );

        }
        
        /// <summary>
        /// 删除指定的一条记录
        /// </summary>
        /// <param name="str_库存ID">库存ID</param>
        /// <returns>删除成功返回 True </returns>
        public bool  Delete(string str_库存ID)
        {                       
            long lng_库存ID;
            // A non-numeric id returns false without touching the database. The id is rebuilt from
            // the parsed long, so only digits reach the SQL.
            if (!long.TryParse(str_库存ID, out lng_库存ID))
            {
                return false;
            }
            string strSql = "delete ";
            strSql = strSql + "from o_NowLib";
            strSql = strSql + " where 库存ID=" + lng_库存ID.ToString();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查询  看 o_NowLib 的所有记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string Sql = "select * ";
            Sql = Sql + "from o_NowLib ";
            Sql = Sql + " ORDER BY 库存ID";

            return  dbFunction.GetDataSet( Sql );
        }

        /// <summary>
		/// 按照库存ID来查询记录
		/// </summary>
		/// <param name="str_库存ID"></param>
        /// <returns></returns>
        public DataSet  SelectByID(string str_库存ID)
        {
            long lng_库存ID;
            // Returns null rather than an empty DataSet for a non-numeric id, so callers must
            // check for null before reading tables.
            if (!long.TryParse(str_库存ID, out lng_库存ID))
            {
                return null;
            }
            string Sql = "select * from o_NowLib ";
            Sql = Sql +  " where 库存ID="+lng_库存ID.ToString();

			return dbFunction.GetDataSet( Sql );
        }
        
		/// <summary>
		/// 按照cond条件查询
		/// </summary>
		/// <param name="cond"></param>
        /// <returns></returns>
        public DataSet  SelectByCond(string cond )
        {
            // cond is appended after 'where 1>0' and must start with ' and '. An empty cond
            // returns every row.
            string Sql = "select * from o_NowLib where 1>0 " + cond;

            return dbFunction.GetDataSet( Sql );
        }
        
        #endregion
    }
}
