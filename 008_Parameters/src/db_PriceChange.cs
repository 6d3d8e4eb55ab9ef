/*
 * Reads and writes rows of the P_进价变动表 purchase-price change table by building SQL text and
 * passing it to dbFunction. Inserts and updates copy the columns of an o_PriceChange into a
 * SqlBuilder, which renders the INSERT or UPDATE statement. Deletes and lookups assemble their SQL
 * as plain strings. Updates find their row by matching the ID column against 调价记录ID, which
 * Select_cond returns alongside ID so that selected rows can be written back. Write methods report
 * success as a bool from ExecuteSQL, and reads return a DataSet.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using Frame;
using Frame.Database;

namespace Parameters
{
    public class db_PriceChange : base_db
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Select_cond(string cond)
        {
            // The LEFT JOIN keeps change records whose 商品ID has no row in V_Product and leaves
            // their product columns null. cond is appended right after the join condition, so it
            // must start with its own space and keyword, e.g. " WHERE Ts.商品ID=5".
            string strSQL = "SELECT Ts.ID AS 调价记录ID, Ts.ID AS ID, Ts.日期, Ts.时间, Ts.商品ID, PC.条形码, PC.代码, PC.商品名称, PC.税类, PC.单位, Ts.操作员, Ts.当时金额, Ts.当时数量, Ts.调前进价, Ts.调后进价, Ts.备注 FROM [P_进价变动表] AS Ts LEFT JOIN V_Product AS PC ON Ts.商品ID = PC.商品ID" + cond;
            return dbFunction.GetDataSet(strSQL);
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public db_PriceChange()
            : base()
        {
        }

        #region Insert

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_PriceChange obj1)
        {


            SqlBuilder sq = new SqlBuilder();

            sq.SetTableName("P_进价变动表");

            // ID is never added, so the key is left to the database, while the other nine columns
            // are always written.
            sq.AddField("商品ID", obj1.商品ID);


            sq.AddField("操作员", obj1.操作员);

            sq.AddField("日期", obj1.日期);

            sq.AddField("时间", obj1.时间);

            sq.AddField("当时金额", obj1.当时金额);

            sq.AddField("当时数量", obj1.当时数量);

            sq.AddField("调前进价", obj1.调前进价);

            sq.AddField("调后进价", obj1.调后进价);

            sq.AddField("备注", obj1.备注);


            string strSQL = sq.GetSql_Insert();


            return dbFunction.ExecuteSQL(strSQL);
        }


        /// <summary>
        /// 带自动编号参数的，插入数据的方法
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_PriceChange obj1, ref int autoID)
        {


            SqlBuilder sq = new SqlBuilder();

            sq.SetTableName("P_进价变动表");



            sq.AddField("商品ID", obj1.商品ID);

            sq.AddField("操作员", obj1.操作员);


            sq.AddField("日期", obj1.日期);

            sq.AddField("时间", obj1.时间);

            sq.AddField("当时金额", obj1.当时金额);

            sq.AddField("当时数量", obj1.当时数量);

            sq.AddField("调前进价", obj1.调前进价);

            sq.AddField("调后进价", obj1.调后进价);

            sq.AddField("备注", obj1.备注);


            string strSQL = sq.GetSql_Insert();


            // Builds the same statement as the one-argument Insert, but calls the ref overload of
            // ExecuteSQL, which receives autoID and can pass a value back through it.
            return dbFunction.ExecuteSQL(strSQL, ref autoID);
        }

        #endregion

        #region Update
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_PriceChange obj1)
        {


            SqlBuilder sq = new SqlBuilder();

            sq.SetTableName("P_进价变动表");

            // The row changed is the one whose ID equals 调价记录ID, and all nine data columns are
            // overwritten.
            sq.SetUpdateWhere("ID", obj1.调价记录ID);




            sq.AddField("商品ID", obj1.商品ID);

            sq.AddField("操作员", obj1.操作员);

            sq.AddField("日期", obj1.日期);

            sq.AddField("时间", obj1.时间);

            sq.AddField("当时金额", obj1.当时金额);

            sq.AddField("当时数量", obj1.当时数量);

            sq.AddField("调前进价", obj1.调前进价);

            sq.AddField("调后进价", obj1.调后进价);

            sq.AddField("备注", obj1.备注);


            string strSQL = sq.GetSql_Update();


            return dbFunction.ExecuteSQL(strSQL);
        }


        /// <summary>
        /// 修改field列表中指定的字段
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">以半角逗号为分隔符的字段列表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_PriceChange obj1, string fieldList)
        {

            SqlBuilder sq = new SqlBuilder();

            sq.SetTableName("P_进价变动表");

            sq.SetUpdateWhere("ID", obj1.调价记录ID);



            // Names are split on half-width commas and trimmed, so "操作员, 备注" yields 操作员 and 备注.
            // Each name serves both as the column and as the o_PriceChange property whose value is
            // read.
            string[] fs = fieldList.Split(',');

            for (int i = 0; i < fs.Length; i++)
            {
                if (!sq.AddField(fs[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fs[i].Trim())))
                {
                    // Returning at the first name that AddField rejects means no SQL runs, even
                    // for names already added.
                    return false;
                }
            }


            string strSQL = sq.GetSql_Update();
            return dbFunction.ExecuteSQL(strSQL);
        }

        #endregion

        #region Delete
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string str_调价记录ID)
        {
            int id;
            // A non-integer ID returns false before any SQL is built, and only the parsed int goes
            // into the statement.
            if (!int.TryParse(str_调价记录ID, out id))
            {
                return false;
            }

            string strSQL = "" + "DELETE FROM P_进价变动表 ";
            strSQL = strSQL + " WHERE ID=" + id;

            return dbFunction.ExecuteSQL(strSQL);
        }

        #endregion

        #region Select

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
            string strSql = "SELECT [ID] AS 编号, [日期], [时间], [操作员], [当时金额], [当时数量], [调前进价], [调后进价], [备注] FROM [P_进价变动表]";
            // Puts the newest records first by sorting on date, then on time within the same date.
            strSql = strSql + " " + "order by [日期] desc,[时间] desc";
            return dbFunction.GetDataSet(strSql);

        }


        /// <summary>
        /// 根据默认ID查询
        /// </summary>
        /// <param name="str_调价记录ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_调价记录ID)
        {
            string strSql = "SELECT * FROM [P_进价变动表] ";

            int id;
            // The TryParse result is ignored, so unparsable input leaves id at 0 and the query
            // runs with WHERE ID=0.
            int.TryParse(str_调价记录ID, out id);
            strSql = strSql + " WHERE ID=" + id;

            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByCond(string cond)
        {
            // The table name already ends with a space, so cond can start directly with its
            // keyword, e.g. "WHERE 商品ID=5". An empty cond selects every row.
            string strSql = "SELECT * FROM [P_进价变动表] " + cond;

            return dbFunction.GetDataSet(strSql);
        }


        #endregion

    }//end class

}
