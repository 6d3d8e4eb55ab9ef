/*
 * Holds one row of stock data in typed fields, with a public get and set property over each field.
 * The constructor fills every field with a neutral default: zero, an empty string or
 * DateTime.MinValue. Mapping then copies each column of a DataRow into its field, converting
 * through the value's string form. A DBNull column is skipped, so its field keeps whatever it held
 * before the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Parameters
{
    public class o_NowLib
    {
		#region 变量
        private int _库存ID ;
        private int _商品ID ;
        private int _仓库ID ;
        private string _批号 ;
        private decimal _进价 ;
        private decimal _数量 ;
        private DateTime _入库日期 ;
        private DateTime _销完日期 ;
        private string _备注 ;
        private decimal _副数量 ;
        private string _序列号 ;
        private DateTime _有效期 ;
        private int _供应商ID ;
		#endregion

		#region 属性
        public int 库存ID
        {
            set { _库存ID = value; }
            get { return _库存ID; }
        }
        public int 商品ID
        {
            set { _商品ID = value; }
            get { return _商品ID; }
        }
        public int 仓库ID
        {
            set { _仓库ID = value; }
            get { return _仓库ID; }
        }
        public string 批号
        {
            set { _批号 = value; }
            get { return _批号; }
        }
        public decimal 进价
        {
            set { _进价 = value; }
            get { return _进价; }
        }
        public decimal 数量
        {
            set { _数量 = value; }
            get { return _数量; }
        }
        public DateTime 入库日期
        {
            set { _入库日期 = value; }
            get { return _入库日期; }
        }
        public DateTime 销完日期
        {
            set { _销完日期 = value; }
            get { return _销完日期; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public decimal 副数量
        {
            set { _副数量 = value; }
            get { return _副数量; }
        }
        public string 序列号
        {
            set { _序列号 = value; }
            get { return _序列号; }
        }
        public DateTime 有效期
        {
            set { _有效期 = value; }
            get { return _有效期; }
        }
        public int 供应商ID
        {
            set { _供应商ID = value; }
            get { return _供应商ID; }
        }
		#endregion

		#region 构成函数
        /// <summary>
        /// These defaults are what a field reports when its column is DBNull in Mapping, so a
        /// caller can test a date against DateTime.MinValue to tell that no value was stored.
        /// </summary>
        public o_NowLib()
        {
            this._库存ID = 0;
            this._商品ID = 0;
            this._仓库ID = 0;
            this._批号 = "";
            this._进价 = 0;
            this._数量 = 0;
            this._入库日期 = System.DateTime.MinValue;
            this._销完日期 = System.DateTime.MinValue;
            this._备注 = "";
            this._副数量 = 0;
            this._序列号 = "";
            this._有效期 = System.DateTime.MinValue;
            this._供应商ID = 0;
        }

		#endregion

		#region 对象方法
        /// <summary>
        /// Reads all thirteen columns by exact name, so the row's table must contain every one of
        /// them; the DataRow indexer throws ArgumentException for a missing column. Fields whose
        /// column is DBNull are not reset, so reusing one object for several rows can carry a value
        /// over from the previous row.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Conversion goes through ToString and then Parse: a stored 42 becomes "42" and then
            // 42, while text that is not an integer throws FormatException.
            if(dr["库存ID"] != DBNull.Value)
                _库存ID = int.Parse(dr["库存ID"].ToString());

            if(dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());

            if(dr["仓库ID"] != DBNull.Value)
                _仓库ID = int.Parse(dr["仓库ID"].ToString());

            if(dr["批号"] != DBNull.Value)
                _批号 = dr["批号"].ToString();

            // Decimal columns take the same round trip, so 12.50 becomes "12.50" and then 12.50;
            // both steps use the current culture.
            if(dr["进价"] != DBNull.Value)
                _进价 = decimal.Parse(dr["进价"].ToString());

            if(dr["数量"] != DBNull.Value)
                _数量 = decimal.Parse(dr["数量"].ToString());

            // Both the ToString and the Parse here use the current culture, so a date only
            // converts back correctly when both run under the same settings.
            if(dr["入库日期"] != DBNull.Value)
                _入库日期 = DateTime.Parse(dr["入库日期"].ToString());

            if(dr["销完日期"] != DBNull.Value)
                _销完日期 = DateTime.Parse(dr["销完日期"].ToString());

            if(dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();

            if(dr["副数量"] != DBNull.Value)
                _副数量 = decimal.Parse(dr["副数量"].ToString());

            if(dr["序列号"] != DBNull.Value)
                _序列号 = dr["序列号"].ToString();

            if(dr["有效期"] != DBNull.Value)
                _有效期 = DateTime.Parse(dr["有效期"].ToString());

            if(dr["供应商ID"] != DBNull.Value)
                _供应商ID = int.Parse(dr["供应商ID"].ToString());
        }

		#endregion

    }
}
