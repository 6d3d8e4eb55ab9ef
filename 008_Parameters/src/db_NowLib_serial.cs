/*
 * Adds hand-written queries, deletes and a cost update for d_NowLib_serial, all run through
 * dbFunction. String keys (序列号) go through SqlText before being quoted. Numeric keys (商品ID) must
 * pass int.TryParse before the text is placed unquoted into the statement.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// SerialTable类的数据库访问
    /// </summary>
    public partial class db_NowLib_serial : base_db
    {
 
        #region 特定查询
/// <summary>
        /// 序列号查询
        /// </summary>
        /// <returns>返回DataSet</returns>
        public DataSet query_序列号管理(string  top,string cond)
            {
            // The {top} and {cond} placeholders are replaced verbatim, e.g. top "top 100" or ""
            // for all rows. As in the other selects, cond begins with "and". The left joins keep
            // serial rows that lack a matching Goods or Lib row; those columns come back null.
            string sql = @" select {top}
 d_NowLib_serial.序列号
,d_NowLib_serial.商品ID
,商品.条码
,商品.品名
,商品.规格
,商品.零售价 as 报价
,d_NowLib_serial.仓库ID
,仓库.仓库名称
,d_NowLib_serial.状态
,d_NowLib_serial.进价
,d_NowLib_serial.备注
from d_NowLib_serial 
 left join Goods 商品  on d_NowLib_serial.商品ID=商品.商品ID 
 left join Lib 仓库  on  d_NowLib_serial.仓库ID=仓库.仓库ID
where 1=1
{cond}
";

            sql = sql.Replace("{top}", top);
            sql = sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(sql);
            }


        /// <summary>
        ///  查询条码下序列号数量(不管状态)
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <returns>序列号数量</returns>
        public decimal Select_商品序列号数(string str_商品ID)
        {
            int id;
            // A non-numeric ID returns 0 without querying. Once the check passes, the original
            // string, not id, is spliced into the statement.
            if (!int.TryParse(str_商品ID, out id))
            {
                return 0;
            }
            string strSelect = @"select count(1) as 数量 from d_NowLib_serial  where 商品ID={商品ID}";
            strSelect = strSelect.Replace("{商品ID}", str_商品ID);
            DataSet ds = dbFunction.GetDataSet(strSelect);
            // count(1) always yields one row, so Rows[0][0] is the count. A null DataSet gives 0.
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }


        #endregion
           #region 通用操作   

        #region 删除操作

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="str_序列号"></param>
        /// <returns></returns>
        public  bool Delete(string str_序列号)
        {
             string strSelect = "delete from d_NowLib_serial where 序列号='" + SqlText(str_序列号) + "'";
             int tableRows =0; 
                // Returns true only when execution succeeded and at least one row was removed, so
                // deleting an unknown serial gives false.
                bool sucessful = dbFunction.ExecuteSQL_GetRowCount(strSelect, ref tableRows);
                if (tableRows >= 1)
                {
                    return sucessful;
                }
                return  false;
        }

        /// <summary>
        /// 删除商品的序列号
        /// </summary>
        public bool DeleteBy商品ID(string str_商品ID)
        {
            int id;
            // A non-numeric ID returns false without running anything. Unlike Delete, the
            // ExecuteSQL result is returned even when no rows match.
            if (!int.TryParse(str_商品ID, out id))
            {
                return false;
            }

             string strSelect = "delete from d_NowLib_serial where 商品ID=" + str_商品ID ;
                return dbFunction.ExecuteSQL(strSelect);

       }
        /// <summary>
        /// 得到删除条件的查询语句
        /// </summary>
        /// <param name="str_序列号"></param>
        /// <returns>查询语句</returns>
        public string GetSQL_Delete(string str_序列号)
        {
            // Builds the same statement Delete runs, for the caller to execute.
            return "delete from d_NowLib_serial where  序列号='" + SqlText(str_序列号) + "'";
        }

        private static string SqlText(string value)
        {
            // Null passes through as null. Otherwise each quote is doubled, e.g. a'b becomes a''b.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region 其他操作
        /// <summary>
        /// 更新表d_NowLib_serial的
        /// </summary>
        /// <returns></returns>
        public bool update进价from库存()
        {
            // Uses SQL Server's UPDATE…FROM join to copy 库存.成本 into 进价 for every serial row whose
            // 商品ID has a 库存 row. Rows without one keep their old 进价.
            string strSelect = @"update d_NowLib_serial
set d_NowLib_serial.进价 =  库存.成本
from d_NowLib_serial,库存
where d_NowLib_serial.商品ID=库存.商品ID
and 库存.商品ID IN ( select 商品ID from d_NowLib_serial ) ";
            

            return dbFunction.ExecuteSQL(strSelect);
        }
        #endregion
        #endregion
    }
}
