/*
 * Static helpers that pass history price records, keyed by 商品ID and 顾客ID, between callers and
 * db_HistoryPrice. Writes hand an o_HistoryPrice straight to the data class and return its bool.
 * Queries cast the data class's result to a DataSet, map it through os_HistoryPrice, and return
 * null whenever that mapping reports failure. Each call builds its own db_HistoryPrice, so no
 * state is shared between calls.
 */
using System.Data;
using Frame;

namespace Parameters
{
    public class biz_HistoryPrice
    {
        public biz_HistoryPrice()
        { }
        #region OP
        public static bool Add(o_HistoryPrice obj1)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            return db1.Insert(obj1);
        }

        public static bool Modify(o_HistoryPrice obj1)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            return db1.Update(obj1);
        }

        public static bool Delete(string str_商品ID,string str_顾客ID)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            return db1.Delete(str_商品ID,str_顾客ID);
        }
        #endregion
        #region 扩展增、删、改、查
        public static os_HistoryPrice QueryAll()
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            // The result of SelectAll is cast to DataSet, so a non-null result of any other type
            // throws InvalidCastException here.
            DataSet ds = (DataSet)db1.SelectAll();

            os_HistoryPrice m1 = new os_HistoryPrice();
            if (!m1.Mapping(ds))
            {
                return null;
            }
            return m1;
        }

        public static o_HistoryPrice Query_oByID(string str_商品ID,string str_顾客ID)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            DataSet ds = (DataSet)db1.SelectByID(str_商品ID,str_顾客ID);

            os_HistoryPrice m1 = new os_HistoryPrice();
            if (!m1.Mapping(ds))
            {
                return null;
            }

            // Only the first mapped record is returned, so if the key matches several rows the
            // rest are dropped.
            return m1.objs[0];
        }

        public static o_HistoryPrice Query_oByCond(string cond)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            DataSet ds = (DataSet)db1.SelectByCond(cond);

            os_HistoryPrice m1 = new os_HistoryPrice();
            if (!m1.Mapping(ds))
            {
                return null;
            }

            // Runs the same query as Query_osByCond but keeps just the first row; a condition
            // matching three rows yields objs[0] only.
            return m1.objs[0];
        }

        public static os_HistoryPrice Query_osByCond(string cond)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();

            DataSet ds = (DataSet)db1.SelectByCond(cond);

            os_HistoryPrice m1 = new os_HistoryPrice();
            if (!m1.Mapping(ds))
            {
                return null;
            }
            return m1;
        }

        #endregion
    }
}
