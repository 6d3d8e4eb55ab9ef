/*
 * Static business-layer entry point for goods records. Each method creates its own db_Goods, so
 * calls share no state. For reads it maps the returned DataSet through os_Goods.Mapping and
 * returns null when mapping fails. For Add and Modify it first runs Biz_Common.Check_Decimal类型值正确性
 * on the object and returns false without reaching the database if that check rejects it. Methods
 * that build SQL text from a single caller value quote that value through EscapeSql, while
 * condition strings supplied by callers are forwarded as given.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Parameters;


namespace Parameters
{
    public class biz_Goods
    {
        public static bool Delete(string str_商品ID)
        {
            db_Goods _db = new db_Goods();
            return _db.Delete(str_商品ID);
        }

        public static os_Goods QueryAll()
        {
            db_Goods _db;
            DataSet _ds;
            os_Goods _os;

            _db = new Parameters.db_Goods();
            _ds = (DataSet)_db.SelectAll();

            _os = new os_Goods();

            // A failed mapping is reported as null rather than as an os_Goods, so callers must
            // test for null before using the collection.
            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;
        }
        public static o_Goods Query_oByID(string str_商品ID)
        {
            db_Goods _db;
            DataSet _ds;
            os_Goods _os;

            _db = new Parameters.db_Goods();
            _ds = (DataSet)_db.SelectByID(str_商品ID);

            _os = new os_Goods();

            // Only the first mapped object is returned; any further rows matched by the ID query
            // are dropped.
            if (!_os.Mapping(_ds))
                return null;
            else
                return _os.objs[0];
        }
        /// <summary>
        /// Runs the same query as Query_osByCond but keeps only the first mapped object.
        /// </summary>
        public static o_Goods Query_oByCond(string cond)
        {
            db_Goods _db;
            DataSet _ds;
            os_Goods _os;

            _db = new Parameters.db_Goods();
            _ds = (DataSet)_db.SelectByCond(cond);

            _os = new os_Goods();

            if (!_os.Mapping(_ds))
                return null;
            else
                return _os.objs[0];
        }
        public static os_Goods Query_osByCond(string cond)
        {
            db_Goods _db;
            DataSet _ds;
            os_Goods _os;

            _db = new Parameters.db_Goods();
            _ds = (DataSet)_db.SelectByCond(cond);

            _os = new os_Goods();

            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;
        }
        public static bool Add(o_Goods obj1)
        {
            db_Goods _db;
            // The decimal check comes before the db_Goods is created, so a rejected object costs
            // no database work.
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                return false;
            }
            _db = new Parameters.db_Goods();
            return _db.Insert(obj1);
        }
        /// <summary>
        /// autoID is passed by ref straight into Insert, so the caller sees whatever value Insert
        /// writes back into it.
        /// </summary>
        public static bool Add(o_Goods obj1,ref int autoID)
        {
            db_Goods _db;
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                return false;
            }
            _db = new Parameters.db_Goods();
            return _db.Insert(obj1,ref autoID);
        }
        public static bool Modify(o_Goods obj1)
        {
            db_Goods _db;
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                return false;
            }
            _db = new Parameters.db_Goods();
            return _db.Update(obj1);
        }
        /// <summary>
        /// fieldList is forwarded untouched; its format is whatever db_Goods.Update expects.
        /// </summary>
        public static bool Modify(o_Goods obj1, string fieldList)
        {
            db_Goods _db;
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                return false;
            }
            _db = new Parameters.db_Goods();
            return _db.Update(obj1, fieldList);
        }
        //将商家编码转更多编码
        public static bool toConvertMoreCode()
        {
            // All work happens in db_Goods; this method only forwards its boolean result.
            db_Goods _db = new Parameters.db_Goods();
            return _db.toConvertMoreCode();
        }
        public static bool QueryGoods_Used(string sGoodsID)
        {
            db_Goods _db = new db_Goods();
            return _db.QueryGoods_Used(sGoodsID);
        }
        public static os_Goods Query_osBySupplierMonth(string SupplierID, int month)
        {
            //查询的时间（现在前 x个月）
            db_Goods _db;

            _db = new Parameters.db_Goods();

            // The window is measured from Biz_Common.CurrentDate, not the machine clock. AddMonths
            // clamps to the last valid day, so the 31st minus one month lands on the 30th in a
            // 30-day month.
            DateTime dtCurrent = Biz_Common.CurrentDate();
            DateTime dtTime = dtCurrent.AddMonths(-month);

            // Only the date part is kept, so the >= comparison below includes the whole start day.
            string sStartDate = dtTime.ToString("yyyy-MM-dd");

                // Selects goods with stock left (还剩库存>0) that appear in this supplier's
                // purchase-in detail rows dated on or after the start date, ordered by mnemonic.
                // Only SupplierID is escaped, because sStartDate comes from a fixed date format.
                string cond = "select * from sys_goods where 商品ID in(select distinct(商品ID) from os_采购入库明细 where 供应商ID='" + EscapeSql(SupplierID)
                    + "' and 单据日期>='" + sStartDate + "') and 还剩库存>0" +
                  " order by mnemonic asc";

                // A complete SELECT statement, not just a WHERE clause, is handed to SelectByCond
                // here.
                DataSet ds = (DataSet)_db.SelectByCond(cond);

            os_Goods goods = new os_Goods();

            if (!goods.Mapping(ds))
                return null;
            else
                return goods;
        }
        public static os_Goods Query_osTopLimit_ByCond(string cond, int topCount)
        {
            db_Goods _db;
            _db = new Parameters.db_Goods();

            DataSet _ds = (DataSet)_db.SelectTopLimit_ByCond(cond, topCount);
            os_Goods _os = new os_Goods();
            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;

        }
        public static os_Goods Query_osLibLimit_ByCond(string cond, int topCount, string sumCond)
        {
            db_Goods _db = new db_Goods();

            // The count is converted to text and passed first, ahead of cond and sumCond, matching
            // the parameter order of SelectLibLimit_ByGoodsType.
            DataSet _ds = (DataSet)_db.SelectLibLimit_ByGoodsType(topCount.ToString(), cond, sumCond);


            os_Goods _os = new os_Goods();

            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;
        }
        /// <summary>
        /// 判断是否有不计库存商品
        /// </summary>
        /// <param name="zhangin"></param>
        /// <returns></returns>
        public static bool isHave不计库存(o_Soldalix_In zhangin)
        {
            // Delegates to db_Goods, which decides from the whole o_Soldalix_In object.
            return new db_Goods().isHave不计库存(zhangin);
        }
        //根据指定的商品id.查询一条记录 用于查看
        public static DataSet QueryById(o_Goods o_Goods)
        {
            return new db_Goods().QueryById(o_Goods);
        }
        /// <summary>
        /// 批量修改分类编码(根据指定的商品id) 
        /// </summary>
        /// <param name="listGoods"></param>
        /// <returns></returns>
        public static bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            // The whole list goes to the data layer in one call, and the result is a single
            // boolean for the batch.
            return new db_Goods().modify分类编码By商品ID(listGoods);
        }
        /// <summary>
        /// 批量修改预警下限(根据指定的商品id) 
        /// </summary>
        /// <param name="listGoods"></param>
        /// <returns></returns>
        public static bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            return new db_Goods().modify预警下限By商品ID(listGoods);
        }

        #region 根据商家编码查询商品的详细信息等
        //根据商家编码查询商品的详细信息等
        public  static os_Goods QueryBy条码(string cond)
        {
            db_Goods _db;
            _db = new Parameters.db_Goods();
            // Unlike the two merchant-code helpers below, this method uses the caller's condition
            // text as given.
            DataSet _ds = (DataSet)_db.QueryBy条码(cond);
            os_Goods _os = new os_Goods();
            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;
        }

        #endregion

        #region 修改商品的条码
        //修改商品的条码
        public static bool modify条码ById(o_Goods[] goodArray)
        {
            return new db_Goods().modify条码ById(goodArray);
        }
        #endregion

        #region 根据商家编码判断该商品是否存在
         public static bool is_有商家编码商品(string str_商家编码)
        {
            // The merchant code is quoted with EscapeSql and embedded in a WHERE clause for
            // QueryBy条码.
            string cond = "where 商家编码='" + EscapeSql(str_商家编码) + "'";
            DataSet _ds = new db_Goods().QueryBy条码(cond);
            // The result depends only on whether a DataSet comes back. Its row count is not
            // inspected, so any non-null DataSet yields true.
            if (_ds == null)
                return false;
            return true;
        }
         #endregion  

        #region 根据商家编码查询商品的详细信息
         public static o_Goods query_商家编码(string str_商家编码)
        {
            // Builds the same WHERE clause as is_有商家编码商品, but maps the rows instead of only
            // testing for a result.
            string cond = "where 商家编码='" + EscapeSql(str_商家编码) + "'";
            DataSet _ds = new db_Goods().QueryBy条码(cond);
            os_Goods _os = new os_Goods();
            if (!_os.Mapping(_ds))
                return null;
            else
            {
                // If several goods share the merchant code, only the first mapped one is returned.
                return _os.objs[0];
            }
        }
        #endregion

        /// <summary>
        /// 查询可以是分类名称写入的信息
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static os_Goods Query_支持分类名称(string cond)
        {
            db_Goods _db;
            _db = new db_Goods();
            DataSet _ds = (DataSet)_db.Query_支持分类名称(cond);

            os_Goods _os = new os_Goods();

            if (!_os.Mapping(_ds))
                return null;
            else
                return _os;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null input returns null, which string concatenation then inserts as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
