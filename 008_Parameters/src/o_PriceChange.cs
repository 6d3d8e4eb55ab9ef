/*
 * Holds one price-change record read from a database row: record and goods IDs, operator, date and
 * time, the amount and quantity at the time, the purchase price before and after, and a remark.
 * The constructor gives every property a known default, and Mapping then overwrites each property
 * whose column is not DBNull, so null columns keep those defaults. The collection class builds one
 * instance per row, creating it first and then calling Mapping.
 */
using System;

namespace Parameters
{
    /// <summary> 对象类。 
    /// 
    /// </summary>
    public class o_PriceChange
    {
        /// <summary> 
        /// 构造函数：对象的一些初值。  
        /// </summary>
        public o_PriceChange()
        {
            // Defaults that a mapped object keeps for any DBNull column: 0 for the numbers, empty
            // strings rather than null, and DateTime.MinValue for both date and time.
            调价记录ID = 0;
            商品ID = 0;
            操作员 = "";
            日期 = DateTime.MinValue;
            时间 = DateTime.MinValue;
            当时金额 = 0;
            当时数量 = 0;
            调前进价 = 0;
            调后进价 = 0;
            备注 = "" ;
        }

        private int _调价记录ID;
        /// <summary>
        /// 调价记录ID
        /// </summary>
        public int 调价记录ID
        {
            get { return _调价记录ID; }
            set { _调价记录ID = value; }
        }

         private int _商品ID;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

         private string _操作员;
        /// <summary>
        /// 操作员
        /// </summary>
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

         private DateTime _日期;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

         private DateTime  _时间;
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

         private decimal _当时金额;
        /// <summary>
        /// 当时金额
        /// </summary>
        public decimal 当时金额
        {
            get { return _当时金额; }
            set { _当时金额 = value; }
        }

         private decimal _当时数量;
        /// <summary>
        /// 当时数量
        /// </summary>
        public decimal 当时数量
        {
            get { return _当时数量; }
            set { _当时数量 = value; }
        }

         private decimal _调前进价;
        /// <summary>
        /// 调前进价
        /// </summary>
        public decimal 调前进价
        {
            get { return _调前进价; }
            set { _调前进价 = value; }
        }

        private decimal _调后进价;
        /// <summary>
        /// 调后进价
        /// </summary>
        public decimal 调后进价
        {
            get { return _调后进价; }
            set { _调后进价 = value; }
        }

         private string _备注;
        /// <summary>
        /// 备注
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        #region 从数据行到对象 和 数据明细（DataSet）到对象数组。
        /// <summary>
        /// 从数据行到对象。
        /// </summary>
        /// <param name="dr">数据行。</param>
        public void Mapping(System.Data.DataRow dr)
        {
            // The row's ID column fills 调价记录ID. Every column named here must exist in the row's
            // table, or the DataRow indexer throws ArgumentException before any DBNull check is
            // made.
            if (dr["ID"] != System.DBNull.Value)
                调价记录ID = int.Parse(dr["ID"].ToString());
            // Each value is converted by turning it into text with ToString and parsing that text
            // in the current culture. Text that doesn't parse, such as non-numeric text in 商品ID,
            // throws FormatException and stops the mapping with the earlier properties already
            // set.
            if (dr["商品ID"] != System.DBNull.Value)
                商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["操作员"] != System.DBNull.Value)
                操作员 = dr["操作员"].ToString();
            // 日期 and 时间 are parsed separately into full DateTime values, and neither is combined
            // with the other here.
            if (dr["日期"] != System.DBNull.Value)
                日期 = DateTime.Parse(dr["日期"].ToString());
            if (dr["时间"] != System.DBNull.Value)
                时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["当时金额"] != System.DBNull.Value)
                当时金额 = decimal.Parse(dr["当时金额"].ToString());
            if (dr["当时数量"] != System.DBNull.Value)
                当时数量 = decimal.Parse(dr["当时数量"].ToString());
            if (dr["调前进价"] != System.DBNull.Value)
                调前进价 = decimal.Parse(dr["调前进价"].ToString());
            if (dr["调后进价"] != System.DBNull.Value)
                调后进价 = decimal.Parse(dr["调后进价"].ToString());
            if (dr["备注"] != System.DBNull.Value)
                备注 = dr["备注"].ToString();
        }
        #endregion
    }

}
