/*
 * Builds o_HistoryPrice objects from a DataSet, each holding the four columns 商品ID, 顾客ID, 购买价格 and
 * 购买时间. os_HistoryPrice maps every row of the first table through o_HistoryPrice.Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_HistoryPrice
    {
        private int _商品ID;
        private int _顾客ID;
        private decimal _购买价格;
        private DateTime _购买时间;

        public int 商品ID { get => _商品ID; set => _商品ID = value; }
        public int 顾客ID { get => _顾客ID; set => _顾客ID = value; }
        public decimal 购买价格 { get => _购买价格; set => _购买价格 = value; }
        public DateTime 购买时间 { get => _购买时间; set => _购买时间 = value; }

        public o_HistoryPrice()
        {
            _商品ID = 0;
            _顾客ID = 0;
            _购买价格 = 0;
            _购买时间 = DateTime.MinValue;
        }
        /// <summary>
        /// Null columns keep the constructor's defaults. Other values are parsed from their string
        /// form under the current culture, so with "." as the decimal separator a 购买价格 of "12.50"
        /// becomes 12.50m.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            if (dr["购买价格"] != DBNull.Value)
                _购买价格 = decimal.Parse(dr["购买价格"].ToString());
            if (dr["购买时间"] != DBNull.Value)
                _购买时间 = DateTime.Parse(dr["购买时间"].ToString());

        }
    }
    public class os_HistoryPrice
    {
        public o_HistoryPrice[] objs;
        public bool isValid;
        public os_HistoryPrice()
        {
            isValid = false;
            objs = null;
        }
        public bool Mapping(DataSet ds)
        {
            DataTable dt;

            if (ds == null)
                return false;

            if (ds.Tables.Count == 0)
                return false;

            // With zero rows this returns false and isValid stays false, so the flag alone cannot
            // tell an empty table from a missing DataSet.
            if (int.Parse(ds.Tables[0].Rows.Count.ToString()) < 1)
            {
                return false;
            }
            isValid = true;
            dt = ds.Tables[0];
            // One element is created per row, filled in row order.
            objs = new o_HistoryPrice[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_HistoryPrice();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }

}
