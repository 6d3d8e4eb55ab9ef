/*
 * Data access for conversion tickets in table T_Piao_转换票, plus read-only queries on split, merge,
 * ticket and processing views and a single-item circulation report. Every method builds a SQL
 * string and runs it through the inherited dbFunction, returning a DataSet, a bool or an int.
 * Condition strings from callers are either appended after "WHERE 1=1" or substituted into SQL
 * templates at "$" placeholders. The insert and update methods use SqlBuilder: they add columns,
 * set the table, and for updates set the 转换票ID key before asking it for the SQL text.
 */
using System;

using Frame.Database;
using Frame;
using System.Data;

namespace Parameters
{
    public partial class db_Piao_Change : Frame.Database.base_db
    {
        /// <summary>
        /// cond is appended directly after "WHERE 1=1 ", so it must start with a connective, for
        /// example " AND 票号=5". An empty cond returns every row of the view.
        /// </summary>
        public DataSet SelectPiao_ChaiFenByCond(string cond)
        {
            string sql = "SELECT * FROM view_Piao_ChaiFen WHERE 1=1 " + cond;
            return dbFunction.GetDataSet(sql );
        }
        public DataSet SelectPiao_HeBingByCond(string cond)
        {
            string sql = "SELECT * FROM view_Piao_HeBing WHERE 1=1 " + cond;
            return dbFunction.GetDataSet(sql);
        }
        public DataSet SelectPiao_票信息(string cond)
        {
            // Every "$#" in the Sql_Piao_票信息 template is replaced with cond. The two methods that
            // follow work the same way with their own templates.
            string sql = Sql_Piao_票信息;
            sql = sql.Replace("$#", cond);
            return dbFunction.GetDataSet(sql);
        }
        public DataSet SelectSoldalix_明细信息(string cond)
        {
            string sql = Sql_Soldalix_票信息;
            sql = sql.Replace("$#", cond);
            return dbFunction.GetDataSet(sql);
        }
        public DataSet SelectPiaoSoldalix_加工明细查询(string cond)
        {
            string sql = SqlPiaoSoldalix_加工明细查询;
            sql = sql.Replace("$#", cond);
            return dbFunction.GetDataSet(sql);
        }

        //单品流通报表
        public DataSet Select_单品流通报表(int ID_商品, string str_批号, int 仓库ID)
        {
            // The template is filled in a fixed order: the warehouse placeholders first, then the
            // product placeholders, then the batch placeholders.
            string sql = Sql_单品流通报表;
            // A 仓库ID of 0 means no warehouse filter. All three warehouse placeholders become the
            // always-true "1=1".
            if (仓库ID == 0)
            {
                sql = sql.Replace("$调拨前", "1=1");
                sql = sql.Replace("$调拨后", "1=1");
                sql = sql.Replace("$#", "1=1");
            }
            else
            {
                // Example with ID_商品=5 and 仓库ID=3: "$调拨前" becomes "h.商品ID=5 AND h.前方=1 AND
                // h.后仓库ID=3", and "$#" becomes "H.ID_仓库=3".
                string str_商品 = "h.商品ID=" + ID_商品.ToString();
                sql = sql.Replace("$调拨前", str_商品 + " AND h.前方=1 AND h.后仓库ID=" + 仓库ID.ToString());
                sql = sql.Replace("$调拨后", str_商品 + " AND h.前方=0 AND h.前仓库ID=" + 仓库ID.ToString());
                sql = sql.Replace("$#", "H.ID_仓库=" + 仓库ID.ToString());
            }
            // These replacements begin with " AND ", so the template places the product
            // placeholders after an existing condition. Placeholder 3 filters on 转换商品ID rather
            // than 商品ID.
            sql = sql.Replace("$商品1", " AND H.商品ID=" + ID_商品.ToString());
            sql = sql.Replace("$商品2", " AND h.商品ID=" + ID_商品.ToString());
            sql = sql.Replace("$商品3", " AND h.转换商品ID=" + ID_商品.ToString());
            // A null str_批号 is not equal to "", so it takes this branch. The ?? then turns it into
            // an empty string, and the SQL compares 批号 with ''.
            if (str_批号 != "")
            {
                // Single quotes are doubled inside the SQL literal, so the batch number A'1 is
                // written as 'A''1'.
                string 批号 = (str_批号 ?? "").Replace("'", "''");
                sql = sql.Replace("$批号1", " AND H.批号='" + 批号 + "'");
                sql = sql.Replace("$批号2", " AND h.批号='" + 批号 + "'");
                sql = sql.Replace("$批号3", " AND g.批号='" + 批号 + "'");
            }
            else
            {
                // With no batch number, the batch placeholders are removed entirely, so the report
                // covers all batches.
                sql = sql.Replace("$批号1", "");
                sql = sql.Replace("$批号2", "");
                sql = sql.Replace("$批号3", "");
            }
            return dbFunction.GetDataSet(sql);
        }

        public int Select_空票()
        {
            // Returns the highest 票号 among ChangPiao rows plus one. When no such rows exist,
            // ISNULL makes the result 0+1 = 1.
            string sql = "SELECT ISNULL(MAX(票号),0)+1 FROM view_Piao_History WHERE 票Type='ChangPiao'";
            return dbFunction.GetIntValue(sql);
        }

        #region 构造及4个方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public db_Piao_Change():base()
        {
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        /// <param name="obj1">对象属性接受传值</param>
        /// <returns></returns>
        public bool Insert(o_Piao_Change obj1)
        {
            // All fourteen columns are written. 转换票ID is never supplied, so its value comes from
            // the database.
            SqlBuilder sqlb = new SqlBuilder();
			if(true)
				sqlb.AddField("商品ID", obj1.商品ID);
			if(true)
				sqlb.AddField("数量", obj1.数量);
			if(true)
				sqlb.AddField("备注", obj1.备注);
			if(true)
				sqlb.AddField("票供应商ID", obj1.票供应商ID);
			if(true)
				sqlb.AddField("日期", obj1.日期);
			if(true)
				sqlb.AddField("时间", obj1.时间);
			if(true)
				sqlb.AddField("票号", obj1.票号);
			if(true)
				sqlb.AddField("操作员", obj1.操作员);
			if(true)
				sqlb.AddField("经办人", obj1.经办人);
			if(true)
				sqlb.AddField("仓库ID", obj1.仓库ID);
			if(true)
				sqlb.AddField("单价", obj1.单价);
			if(true)
				sqlb.AddField("金额", obj1.金额);
			if(true)
				sqlb.AddField("批号", obj1.批号);
			if(true)
				sqlb.AddField("拆分或合并", obj1.拆分或合并);
			 sqlb.SetTableName("T_Piao_转换票");
			string sql = sqlb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
			
        }

        /// <summary>
        /// 添加一条记录，返回注册id
        /// </summary>
        /// <param name="obj1">对象属性接受传值</param>
        /// <param name="autoID">返回注册id</param>
        /// <returns></returns>
        public bool Insert(o_Piao_Change obj1, ref int autoID)
        {
            // Builds the same INSERT as the overload above. The only difference is the ExecuteSQL
            // overload, which receives autoID by reference.
            SqlBuilder sqlb = new SqlBuilder();
			if(true)
				sqlb.AddField("商品ID", obj1.商品ID);
			if(true)
				sqlb.AddField("数量", obj1.数量);
			if(true)
				sqlb.AddField("备注", obj1.备注);
			if(true)
				sqlb.AddField("票供应商ID", obj1.票供应商ID);
			if(true)
				sqlb.AddField("日期", obj1.日期);
			if(true)
				sqlb.AddField("时间", obj1.时间);
			if(true)
				sqlb.AddField("票号", obj1.票号);
			if(true)
				sqlb.AddField("操作员", obj1.操作员);
			if(true)
				sqlb.AddField("经办人", obj1.经办人);
			if(true)
				sqlb.AddField("仓库ID", obj1.仓库ID);
			if(true)
				sqlb.AddField("单价", obj1.单价);
			if(true)
				sqlb.AddField("金额", obj1.金额);
			if(true)
				sqlb.AddField("批号", obj1.批号);
			if(true)
				sqlb.AddField("拆分或合并", obj1.拆分或合并);
			 sqlb.SetTableName("T_Piao_转换票");
			string sql = sqlb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 根据ID，修改表
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Piao_Change obj1)
        {
            // Overwrites all fourteen columns of the row whose 转换票ID equals obj1.转换票ID.
            SqlBuilder sqlb = new SqlBuilder();
			if(true)
				sqlb.AddField("商品ID", obj1.商品ID);
			if(true)
				sqlb.AddField("数量", obj1.数量);
			if(true)
				sqlb.AddField("备注", obj1.备注);
			if(true)
				sqlb.AddField("票供应商ID", obj1.票供应商ID);
			if(true)
				sqlb.AddField("日期", obj1.日期);
			if(true)
				sqlb.AddField("时间", obj1.时间);
			if(true)
				sqlb.AddField("票号", obj1.票号);
			if(true)
				sqlb.AddField("操作员", obj1.操作员);
			if(true)
				sqlb.AddField("经办人", obj1.经办人);
			if(true)
				sqlb.AddField("仓库ID", obj1.仓库ID);
			if(true)
				sqlb.AddField("单价", obj1.单价);
			if(true)
				sqlb.AddField("金额", obj1.金额);
			if(true)
				sqlb.AddField("批号", obj1.批号);
			if(true)
				sqlb.AddField("拆分或合并", obj1.拆分或合并);
			 sqlb.SetTableName("T_Piao_转换票");
			sqlb.SetUpdateWhere("转换票ID", obj1.转换票ID);
			string sql = sqlb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按字段列表修改表
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Piao_Change obj1, string fieldList)
        {
            // fieldList is a comma-separated list of column names that must also be property names
            // on o_Piao_Change. For example, "数量, 单价" updates only those two columns, with values
            // read from obj1.
            SqlBuilder sqlb = new SqlBuilder();
            string[] str1;
            str1 = fieldList.Split(',');

            for (int i = 0; i < str1.Length; i++)
            {
                // If AddField returns false for any name, the method returns false at once and no
                // SQL is executed.
                if (!sqlb.AddField(str1[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, str1[i].Trim())))
                    return false;
            }

            sqlb.SetTableName("T_Piao_转换票");
            // The row key comes from obj1.转换票ID, even when 转换票ID does not appear in fieldList.
            sqlb.SetUpdateWhere("转换票ID", obj1.转换票ID);
            string sql = sqlb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        /// <summary>
        /// 删除转换票，根据转换票id
        /// </summary>
        /// <param name="str_转换票ID"></param>
        /// <returns></returns>
        public bool Delete(string str_转换票ID)
        {
            string sql;
            sql = "DELETE ";

            sql = sql + " FROM T_Piao_转换票 WHERE 1=1";

            int 转换票ID;
            // If str_转换票ID is not an integer, TryParse leaves 转换票ID at 0. The statement then
            // deletes rows with 转换票ID=0.
            int.TryParse(str_转换票ID, out 转换票ID);
            sql = sql + " AND 转换票ID=" + 转换票ID.ToString();

            return dbFunction.ExecuteSQL(sql);

        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public DataSet SelectAll()
        {
            string sql;
            sql = "SELECT * ";
			sql = sql + " FROM T_Piao_转换票";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID，查询
        /// </summary>
        /// <param name="str_转换票ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_转换票ID)
        {
            string sql = "SELECT * FROM T_Piao_转换票 WHERE 1=1 ";
            int 转换票ID;
            // As in Delete, text that does not parse becomes 0, so the query looks for 转换票ID=0.
            int.TryParse(str_转换票ID, out 转换票ID);
            sql = sql + " AND 转换票ID=" + 转换票ID.ToString();
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectByCond(string cond)
        {
            // cond follows "WHERE 1=1 " and needs a leading " AND ". An empty cond returns the
            // whole table, the same result as SelectAll.
            string sql = "SELECT * FROM T_Piao_转换票 WHERE 1=1 " + cond;
            return dbFunction.GetDataSet(sql);

        }
    }
}
