/*
 * Reads and writes rows of the Soldalix_Change table and several related views, using
 * o_Soldalix_Change objects as input, and returns a bool for writes, a DataSet for queries, or a
 * single int. Inserts and updates collect column/value pairs in a SqlBuilder, which produces the
 * SQL text. Deletes and selects build the SQL by string concatenation. Every statement is executed
 * through dbFunction, either with ExecuteSQL or with GetDataSet.
 */
using System;

using System.Data;
using System.Data.SqlClient;


using Frame.Database;


namespace Parameters
{
    /// <summary>
    /// 转换单数据库处理函数
    /// 注:方法中部分语句收集于SqlBuilder.cs的实例
    /// </summary>
    public class db_Soldalix_Change:base_db
    {
         //构造数据库连接函数
        public db_Soldalix_Change():base()
        {
        }

        #region insert 插入Zhang_Change数据
        /// <summary>
        /// 根据o_Soldalix_Change插入数据库
        /// </summary>
        /// <param name="obj1">插入数据</param>
        /// <returns>成功，返回true；失败，返回false</returns>
        public bool Insert(o_Soldalix_Change obj1)
        {
            // Eight columns are written. The key column 转换帐ID is not among them, whereas Update
            // uses it only as the row selector.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Change");

            sb.AddField("帐供应商ID",obj1.帐供应商ID);
            sb.AddField("转换票ID",obj1.转换票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID",obj1.仓库ID);
            sb.AddField("数量",obj1.数量);
            sb.AddField("批号",obj1.批号);
            sb.AddField("单价",obj1.单价);
            sb.AddField("金额", obj1.金额);
           

            string str = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str);
           
        }

        /// <summary>
        /// 根据o_Soldalix_Change插入数据库
        /// </summary>
        /// <param name="obj1">插入数据</param>
        /// <param name="autoID">自动增长ID</param>
        /// <returns>成功，返回true；失败，返回false</returns>
        public bool Insert(o_Soldalix_Change obj1, ref int autoID)
        {
            // The same eight fields as the plain Insert. The difference is that autoID is passed
            // by ref to ExecuteSQL, which is how the caller receives the ID back.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Change");

            sb.AddField("帐供应商ID", obj1.帐供应商ID);
            sb.AddField("转换票ID", obj1.转换票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("批号", obj1.批号);
            sb.AddField("单价", obj1.单价);
            sb.AddField("金额", obj1.金额);


            string str = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str, ref autoID);

        }

        #endregion

        #region update 更新Zhang_Change数据
        /// <summary>
        /// 根据o_Soldalix_Change更新数据库
        /// </summary>
        /// <param name="obj1">更新数据</param>
        /// <returns>成功，返回true；失败，返回false</returns>
        public bool Update(o_Soldalix_Change obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Change");
            sb.AddField("帐供应商ID", obj1.帐供应商ID);
            sb.AddField("转换票ID", obj1.转换票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("批号", obj1.批号);
            sb.AddField("单价", obj1.单价);
            sb.AddField("金额", obj1.金额);
            // Every one of the eight columns is overwritten on the row whose 转换帐ID matches the
            // object, so unset properties on obj1 are written as well.
            sb.SetUpdateWhere("转换帐ID", obj1.转换帐ID);

            string str = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str);
        }

        /// <summary>
        /// 根据o_Soldalix_Change更新数据库
        /// </summary>
        /// <param name="obj1">更新数据</param>
        /// <param name="fieldList">要更新的字段列表</param>
        /// <returns>成功，返回true；失败，返回false</returns>
        public bool Update(o_Soldalix_Change obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Change");

            // Names are split on commas and then trimmed. For example, "数量, 单价" yields "数量" and
            // "单价", and each value is read from obj1 by that property name through
            // ReturnPropertyResult.
            string[] list = fieldList.Split(',');

            for (int i = 0; i < list.Length; i++)
            {
                if (!sb.AddField(list[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, list[i].Trim())))
                {
                    // A name that AddField rejects ends the method with false before any SQL is
                    // generated or executed.
                    return false;
                }
            }

            sb.SetUpdateWhere("转换帐ID", obj1.转换帐ID);

            string str = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str);
        }
        #endregion

        #region delete 删除Zhang_Change数据

        /// <summary>
        /// 根据Zhang_Change.转换帐ID删除特定数据库Zhang_Change的数据
        /// </summary>
        /// <param name="str_转换帐ID">转换帐ID</param>
        /// <returns>成功，返回true；失败，返回false</returns>
        public bool Delete(string str_转换帐ID)
        {
            int id;
            // Only text that parses as an int reaches the statement. For example, "12" gives
            // "where 转换帐ID = 12", while "abc" returns false without touching the database.
            if (!int.TryParse(str_转换帐ID, out id))
            {
                return false;
            }

            string str = "delete from Soldalix_Change ";

            str += "where 转换帐ID = " + id;

            return dbFunction.ExecuteSQL(str);
        }
        #endregion

        #region select 查询Zhang_Change数据

        /// <summary>
        /// 数据库Zhang_Change所有数据
        /// </summary>
        /// <returns>查询得到的数据集合</returns>
        public DataSet SelectAll()
        {
            string str = "SELECT      Soldalix_Change.* ";
            str += "FROM   Soldalix_Change ";
            // Rows come back in key order.
            str += "ORDER BY 转换帐ID ";
            return dbFunction.GetDataSet(str);
        }

        /// <summary>
        /// 根据Zhang_Change.转换帐ID从特定数据库Zhang_Change中查询数据
        /// </summary>
        /// <param name="str_转换帐ID">转换帐ID</param>
        /// <returns>查询得到的数据集合</returns>
        public DataSet SelectByID(string str_转换帐ID)
        {
            int id;
            if (!int.TryParse(str_转换帐ID, out id))
            {
                // Non-numeric input returns null rather than an empty DataSet, so callers must
                // check for null before reading Tables.
                return null;
            }

            string str = "SELECT      Soldalix_Change.* ";
            str += "FROM   Soldalix_Change ";

            str += "where 转换帐ID = " + id;

            return dbFunction.GetDataSet(str);
        }




        /// <summary>
        /// 根据条件从Zhang_Change查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的数据集合</returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after "where", so the caller supplies only the condition
            // itself, e.g. "转换票ID = 5".
            string str = "SELECT * from Soldalix_Change where " + cond;
            return dbFunction.GetDataSet(str);
        }
        #endregion

        #region SelectSoldalix 根据条件查询 采用视图Zhang_表头
        /// <summary>
        /// Soldalix（采用视图）
        /// 根据条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的数据集合</returns>
        public DataSet SelectSoldalix_ByCond(string cond)
        {
            // Reads from the Soldalix_表头 view instead of the base table, with cond following
            // "where" as in SelectByCond.
            string str =
            "select * from Soldalix_表头 where " + cond;
            
            return dbFunction.GetDataSet(str);
        }
        #endregion

        #region SelectZhang拆分合并信息 根据条件查询 采用视图Zhang_拆分合并信息
        /// <summary>
        /// Soldalix（采用视图）
        /// 根据条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的数据集合</returns>
        public DataSet SelectSoldalix_拆分合并信息(string cond)
        {
            string str =
            "select * from Soldalix_拆分合并信息 WHERE";
            // The literal "WHERE" acts as a placeholder that cond replaces entirely, so cond must
            // contain its own keyword. For example, "where 转换票ID = 3" gives "select * from
            // Soldalix_拆分合并信息 where 转换票ID = 3", and an empty cond gives an unfiltered select.
            str = str.Replace("WHERE", cond);
            return dbFunction.GetDataSet(str);
        }
        #endregion

        #region Select_供应商ID 根据条件查询单个记录

        /// <summary>
        /// 根据str_转换票ID查询帐供应商ID
        /// </summary>
        /// <param name="str_转换票ID">转换票ID</param>
        /// <returns>得到的帐供应商ID</returns>
        public int Select_供应商ID(string str_转换票ID)
        {
            int id;
            if (!int.TryParse(str_转换票ID, out id))
            {
                // A 0 here means the input was not numeric. The same 0 is returned when no row
                // matches, so callers cannot tell those cases apart from a stored 0.
                return 0;
            }

            string str = "select * from Soldalix_Change where 转换票ID = @转换票ID";

            // The placeholder is replaced textually with the parsed int rather than bound as a
            // SqlParameter.
            str = str.Replace("@转换票ID", id.ToString());

            DataSet ds = dbFunction.GetDataSet(str);

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }

            // If several rows share the 转换票ID, only the first row's 帐供应商ID is returned, converted
            // to int by int_from_obj.
            return Frame.DataType.int_from_obj(ds.Tables[0].Rows[0]["帐供应商ID"]);
        }
        #endregion

        #region SelectZhang明细_ByCond 采用视图Zhang明细_表体
        /// <summary>
        /// Soldalix（采用视图）
        /// 根据条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的数据集合</returns>
        public DataSet SelectZhang明细_ByCond(string cond)
        {
            // Targets the Zhang明细_表体 view, with cond appended after "where" as in the other ByCond
            // methods.
            string str =
            "select * from Zhang明细_表体 where " + cond;
            return dbFunction.GetDataSet(str);
        }
        #endregion
    }
}
