/*
 * Reads and writes rows of the t_panDian table through the shared dbFunction helper inherited from
 * base_db. Query methods accept a raw SQL tail (typically " where ..." or an empty string) that is
 * pasted into the statement text. Insert, update and delete either run the statement at once or,
 * in the GetSQL_ variants, return the same text without executing it. Every write names the same
 * eight columns in the same order. Updates and deletes are keyed on 盘点ID, whose text is first
 * reduced to an integer literal or NULL by ToIdSql.
 */
using System;
using System.Data;
using System.Linq;

using Frame.Database;

namespace Parameters
{
    public partial class db_PanDian : base_db
    {
        /// <summary>
        /// 查询盘点表里的统计字段
        /// </summary>
        public decimal Query_差异数量(string cond)
        {
            // With an empty cond the sum covers every row in the table.
            string sql =
 	        @"select sum(差异数量) from t_panDian @cond ";

            // cond is inserted verbatim, so it must be valid SQL that starts with its own WHERE
            // keyword.
            sql = sql.Replace("@cond", cond);

            return dbFunction.GetDecimalValue(sql);
        }

        public DataSet queyr_盘点管理(string cond)
        {
            string sql;

            // Only the non-Access branch formats the two dates; on Access they come back as raw
            // date values.
            if (Frame.global_Set.isAccessDatabase )
            {
                sql =
"              SELECT p.盘点ID,p.开始日期, p.完成日期,i.项目编码, i.项目名称, p.盘点结束,p.差异数量,p.差异金额,p.区分供应商,p.备注  " +
"               FROM t_panDian as p LEFT JOIN t_contractorItem as i ON p.承包商ID=i.项目ID @cond ";

                sql = sql.Replace("@cond", cond);
            }
            else
            {
                // Style 120 cut to varchar(16) keeps year-month-day hours:minutes and drops the
                // seconds. These two columns have no alias, so callers must read them by position
                // rather than by the names 开始日期 and 完成日期. The LEFT JOIN keeps a row even when no
                // contractor item matches, and 项目编码 and 项目名称 are then null.
                sql =
"              SELECT p.盘点ID,CONVERT(varchar(16), p.开始日期, 120), CONVERT(varchar(16),p.完成日期, 120),i.项目编码, i.项目名称, p.盘点结束,p.差异数量,p.差异金额,p.区分供应商,p.备注  " +
"               FROM t_panDian as p LEFT JOIN t_contractorItem as i ON p.承包商ID=i.项目ID @cond ";

                sql = sql.Replace("@cond", cond);
            }

            return dbFunction.GetDataSet(sql);
        }

        public db_PanDian()
        {
        }



        public bool Insert(o_PanDian obj1)
        {
            // 盘点ID is not added to the insert, so no ID value is written by this statement.
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

            sb.AddField("开始日期",obj1.开始日期 );
	        sb.AddField("完成日期",obj1.完成日期 );
	        sb.AddField("差异数量",obj1.差异数量 );
	        sb.AddField("差异金额",obj1.差异金额 );

	        sb.AddField("盘点结束",obj1.盘点结束 );
	        sb.AddField("备注",obj1.备注 );

	        sb.AddField("区分批号",obj1.区分批号 );
	        sb.AddField("区分供应商",obj1.区分供应商 );
	        string sql =sb.GetSql_Insert();

	        return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds the same INSERT text as Insert but returns it instead of running it.
        /// </summary>
        public string GetSQL_Insert(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);

            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);

            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);

            return sb.GetSql_Insert();
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        public bool Insert(o_PanDian obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);

            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);

            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);
            string sql = sb.GetSql_Insert();

            // This overload passes autoID to ExecuteSQL by reference, and ExecuteSQL fills in the
            // new row's ID.
            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql, ref autoID);
        }




        public bool Update(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

	        sb.AddField("开始日期",obj1.开始日期 );
	        sb.AddField("完成日期",obj1.完成日期 );
	        sb.AddField("差异数量",obj1.差异数量 );
	        sb.AddField("差异金额",obj1.差异金额 );

	        sb.AddField("盘点结束",obj1.盘点结束 );
	        sb.AddField("备注",obj1.备注 );

	        sb.AddField("区分批号",obj1.区分批号 );
	        sb.AddField("区分供应商",obj1.区分供应商 );

	        // Every listed column is overwritten with the object's value, and only the row whose
	        // 盘点ID matches is affected.
	        sb.SetUpdateWhere("盘点ID",obj1.盘点ID );

	        string sql =sb.GetSql_Update();

	        return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Update(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);

            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);

            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);

            sb.SetUpdateWhere("盘点ID", obj1.盘点ID);

            return sb.GetSql_Update();
        }

        /// <summary>
        /// 只更新指定字段
        /// </summary>
        public bool Update(o_PanDian obj1, string fieldList)
        {
             SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("t_panDian");

            // Each name must be both a column name and a property of o_PanDian, because the value
            // is read by that name. For example, "备注, 盘点结束" yields two trimmed fields.
            string[] fields = fieldList.Split(',');

            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is built
                // or run.
                if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim() ))) return false;
            }

            sb.SetUpdateWhere("盘点ID", obj1.盘点ID );

            string sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        public bool Delete(string str_盘点ID)
        {
            string sql = "";

            // A non-numeric ID becomes "= NULL", which matches no row under standard SQL null
            // comparison, so nothing is deleted.
            sql += " DELETE t_panDian WHERE 盘点ID = " + ToIdSql(str_盘点ID);

            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 根据主键生成删除sql语句
        /// </summary>
        public string GetSQL_Delete(string str_盘点ID)
        {
            string sql = "";

            sql += " DELETE t_panDian WHERE 盘点ID = " + ToIdSql(str_盘点ID);

            return sql;
        }


        /// <summary>
        /// 返回全部数据
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "";
            sql += " SELECT * FROM t_panDian ";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据主键返回记录
        /// </summary>
        public DataSet SelectByID(string str_盘点ID)
        {
            string sql = "SELECT * FROM t_panDian WHERE 盘点ID = " + ToIdSql(str_盘点ID);

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据条件返回记录
        /// </summary>
        /// <param name="cond">如 " where a > b", 或固定为 空字符串</param>
        public DataSet SelectByCond(string cond)
        {
            // An empty cond returns the whole table.
            string sql = "SELECT * FROM t_panDian " + cond;

            return dbFunction.GetDataSet(sql);
        }

        private static string ToIdSql(string str_盘点ID)
        {
            int id;

            // int.TryParse accepts surrounding spaces and a sign, so " 7" becomes "7". Null, text
            // and values outside the int range such as "99999999999" all yield the literal NULL.
            return int.TryParse(str_盘点ID, out id) ? id.ToString() : "NULL";
        }


    }
}
