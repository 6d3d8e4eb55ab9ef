/*
 * Holds one 提成分配 setting per 商品ID and fills it from a DataRow whose column names match the
 * property names. The constructor's zero and empty defaults remain for any column that is DBNull.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 资源描述
    ///                    提成分配
    ///属性描述
    ///          商品ID	int	商品内码
    /// 百分比提成	decimal	百分比提成
    /// 单品提成	decimal	单品提成
    /// 备注	string	备注
    /// </summary>
    public class o_TiCheng_Setting
    {
        private int _商品ID;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private decimal _百分比提成;

        public decimal 百分比提成
        {
            get { return _百分比提成; }
            set { _百分比提成 = value; }
        }
        private decimal _单品提成;

        public decimal 单品提成
        {
            get { return _单品提成; }
            set { _单品提成 = value; }
        }
        private string _备注;

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public o_TiCheng_Setting()
        {
            _商品ID = 0;
            _百分比提成 = 0;
            _单品提成 = 0;
            _备注 = "";
        }

        /// <summary>
        /// Each value goes through ToString and then Parse, so a column of another numeric type
        /// still loads: an int 3 in 百分比提成 becomes "3" and then 3m. A column absent from the row
        /// makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["商品ID"] != System.DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["百分比提成"] != System.DBNull.Value)
                _百分比提成 = decimal.Parse(dr["百分比提成"].ToString());
            if (dr["单品提成"] != System.DBNull.Value)
                _单品提成 = decimal.Parse(dr["单品提成"].ToString());
            if (dr["备注"] != System.DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
