/*
 * Holds the five values of one data row, with defaults of zero and empty string from the
 * constructor. Mapping copies each non-null column of a DataRow over those defaults, so a column
 * holding DBNull leaves that field at its default. os_SetJiFen creates one instance per row and
 * calls Mapping on it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Parameters
{
    public class o_SetJiFen
    {
        private int _设置ID;
        public int 设置ID
        {
            get { return this._设置ID; }
            set { this._设置ID = value; }
        }

        private decimal _消耗积分;
        public decimal 消耗积分
        {
            get { return this._消耗积分; }
            set { this._消耗积分 = value; }
        }

        private string _兑现商品;
        public string 兑现商品
        {
            get { return this._兑现商品; }
            set { this._兑现商品 = value; }
        }
        
        private int _兑现商品ID;
        public int 兑现商品ID
        {
            get { return this._兑现商品ID; }
            set { this._兑现商品ID = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        /// <summary>
        /// Sets every field explicitly, so an object never passed through Mapping, or one mapped
        /// from a row of nulls, gives 0 and "" rather than null strings.
        /// </summary>
        public o_SetJiFen()
        {
            _消耗积分 = 0;
            _兑现商品 = "";
            _兑现商品ID = 0;
             _设置ID=0;
             _备注 = "";
        }

        /// <summary>
        /// Columns are read by name, so a row without one of these columns throws. Numbers go
        /// through ToString and then Parse, so 12.5 in 设置ID throws FormatException, while 12.5 in
        /// 消耗积分 becomes 12.5m.
        /// </summary>
        public void Mapping(DataRow dr)
        {

            if (dr["设置ID"] != System.DBNull.Value)
            {
                this._设置ID = int.Parse(dr["设置ID"].ToString());
            }

            if (dr["消耗积分"] != System.DBNull.Value)
            {
                this._消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
            }

            if (dr["兑现商品"] != System.DBNull.Value)
            {
                this._兑现商品 = dr["兑现商品"].ToString();
            }

            if (dr["兑现商品ID"] != System.DBNull.Value)
            {
                this._兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
            }

            if (dr["备注"] != System.DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }

        }
    }
}
