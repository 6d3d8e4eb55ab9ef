/*
 * Builds and runs SQL for the t_Finance_JingYing table. Inserts and updates map the six data
 * columns of an o_Finance_JingYing object into a SqlBuilder, with updates adding a WHERE on the
 * key 经营分类ID. The generated text is handed to dbFunction, inherited from base_db. Delete and the
 * Select methods assemble their SQL strings by hand. Writes report success as a bool, and reads
 * return a DataSet from dbFunction.GetDataSet.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;


namespace Parameters
{
	/// <summary>
	/// 经营 : 数据库 --数据库管理器
	/// </summary>
	public class db_Finance_JingYing : base_db
	{
		#region ========【构造方法】========
		/// <summary>
		///--数据库管理器
		/// </summary>
		public db_Finance_JingYing() : base()
		{

        }

        #endregion 


        #region ========【Insert 插入】========

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <returns>是否成功</returns>
        public bool Insert(o_Finance_JingYing obj1)
        {
            SqlBuilder f = new SqlBuilder();

            // The key 经营分类ID is not among the inserted columns; the ref overload below hands back
            // the auto-increment value instead.
            f.SetTableName("t_Finance_JingYing");
            f.AddField("名称", obj1.名称);
            f.AddField("收入或支出", obj1.收入或支出);
            f.AddField("系统字段", obj1.系统字段);
            f.AddField("备注", obj1.备注);
            f.AddField("付款默认", obj1.付款默认);
            f.AddField("是否统计为费用", obj1.是否统计为费用);

            string insertSql = f.GetSql_Insert();
            return dbFunction.ExecuteSQL(insertSql);
        }

        /// <summary>
        /// 插入,并取AUTOID自增长列的值
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <param name="autoID">自增长列</param>
        /// <returns>是否成功</returns>
        public bool Insert(o_Finance_JingYing obj1, ref int autoID)
        {
            SqlBuilder f = new SqlBuilder();

            f.SetTableName("t_Finance_JingYing");
            f.AddField("名称", obj1.名称);
            f.AddField("收入或支出", obj1.收入或支出);
            f.AddField("系统字段", obj1.系统字段);
            f.AddField("备注", obj1.备注);
            f.AddField("付款默认", obj1.付款默认);
            f.AddField("是否统计为费用", obj1.是否统计为费用);

            string insertSql = f.GetSql_Insert();
            // Same six columns as Insert above; autoID is passed by ref so dbFunction.ExecuteSQL
            // can return the new row's auto-increment value through it.
            return dbFunction.ExecuteSQL(insertSql, ref autoID);
        }
        #endregion 

        #region ========【Update 更新】========

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <returns>是否成功</returns>
        public bool Update(o_Finance_JingYing obj1)
        {
            SqlBuilder f = new SqlBuilder();

            f.SetTableName("t_Finance_JingYing");
            // All six columns are written, so whatever obj1 holds, even an unset property,
            // replaces the stored value.
            f.AddField("名称", obj1.名称);
            f.AddField("收入或支出", obj1.收入或支出);
            f.AddField("系统字段", obj1.系统字段);
            f.AddField("备注", obj1.备注);
            f.AddField("付款默认", obj1.付款默认);
            f.AddField("是否统计为费用", obj1.是否统计为费用);

            // Restricts the update to the row whose key equals obj1.经营分类ID; the key column itself
            // is never written.
            f.SetUpdateWhere("经营分类ID", obj1.经营分类ID);

            string updateSql = f.GetSql_Update();
            return dbFunction.ExecuteSQL(updateSql);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="fieldList">字段名称列表,以逗号分隔.如：姓名,性别,民族,出生日期</param>
        /// <param name="obj1">对象</param>
        /// <returns>是否成功</returns>
        public bool Update(o_Finance_JingYing obj1, string fieldList)
        {
            SqlBuilder f = new SqlBuilder();

            f.SetTableName("t_Finance_JingYing");
            f.SetUpdateWhere("经营分类ID", obj1.经营分类ID);

            // Only the listed columns are written. For example, "名称, 备注" splits into "名称" and "
            // 备注", and each part is trimmed before it is used both as the column name and as the
            // property read from obj1 through CommonX.ReturnPropertyResult.
            string[] fieldArray = fieldList.Split(',');
            for (int listIndex = 0; listIndex < fieldArray.Length; listIndex++)
            {
                if (false == f.AddField(fieldArray[listIndex].Trim(), CommonX.ReturnPropertyResult(obj1, fieldArray[listIndex].Trim())))
                {
                    // If AddField rejects any name, the method returns false before any SQL is
                    // generated or run, so a partial update never reaches the database.
                    return false;
                }
            }

            string updateSql = f.GetSql_Update();
            return dbFunction.ExecuteSQL(updateSql);
        }

        #endregion 

        #region ========【Delete 删除】========

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_经营分类ID">经营分类ID</param>
        /// <returns>是否成功</returns>
        public bool Delete(string str_经营分类ID)
        {
            int int_经营分类ID;
            // A non-numeric id returns false without touching the database, and only the parsed
            // integer goes into the statement. For example, "12" gives DELETE FROM
            // t_Finance_JingYing WHERE 经营分类ID=12.
            if (false == int.TryParse(str_经营分类ID, out int_经营分类ID))
            {
                return false;
            }

            string deleteSql;
            deleteSql = "DELETE FROM ";
            deleteSql = deleteSql + "t_Finance_JingYing ";
            deleteSql = deleteSql + "WHERE 经营分类ID=" + int_经营分类ID;

            return dbFunction.ExecuteSQL(deleteSql);
        }
        #endregion

        #region ========【Select 查询】========

        #region select *
        /// <summary>
        /// 检索(列出所有)
        /// </summary>
        /// <returns>数据集</returns>
        public DataSet SelectAll()
        {
            string selectSQL;
            selectSQL = "SELECT TOP 100000  ";//SQLServer可以控制返回记录数量,防止数据意外
            selectSQL = selectSQL + " * FROM ";
            selectSQL = selectSQL + "t_Finance_JingYing ";



            // Returns every column of at most 100000 rows, in whatever order the database yields,
            // since no ORDER BY is given.
            return dbFunction.GetDataSet(selectSQL);
        }

        #endregion 

        #region select 经营分类ID
        /// <summary>
        /// 检索(主键法)
        /// </summary>
        /// <param name="str_经营分类ID">经营分类ID</param>
        /// <returns>数据集</returns>
        public DataSet SelectByID(string str_经营分类ID)
        {
            int int_经营分类ID;
            // Unlike Delete, a non-numeric id does not stop the query. It is replaced by the
            // literal NULL, so the statement still runs and only parsed integer text is ever
            // embedded.
            string safe_经营分类ID = int.TryParse(str_经营分类ID, out int_经营分类ID) ? int_经营分类ID.ToString() : "NULL";

            string selectSQL;
            selectSQL = "SELECT  * FROM ";
            selectSQL = selectSQL + "t_Finance_JingYing ";
            selectSQL = selectSQL + "WHERE 经营分类ID=" + safe_经营分类ID;

            return dbFunction.GetDataSet(selectSQL);

        }
        #endregion 

        #region ========【按照SQL条件宽查询】========
        /// <summary>
        /// 检索(表格法)--宽查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>数据集</returns>
        public DataSet SelectByCond(string cond)
        {
            string selectSQL;
            selectSQL = "SELECT * FROM t_Finance_JingYing WHERE ";
            // cond is appended verbatim after WHERE, so the caller must pass a complete, non-empty
            // SQL boolean expression over this table's columns, with its own quoting.
            selectSQL = selectSQL + cond;

            return dbFunction.GetDataSet(selectSQL);

        }
        #endregion
        #endregion

    }
}
