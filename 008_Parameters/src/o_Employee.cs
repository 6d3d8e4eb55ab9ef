/*
 * Holds one employee record as private fields behind plain get/set properties. The constructor
 * sets each field to a default: 0 for numbers, "" for strings and DateTime.MinValue for the birth
 * date. Mapping copies a DataRow into the object one column at a time. It turns each non-null
 * value into text with ToString and parses numbers and dates back from that text. Columns holding
 * DBNull leave the current field value untouched.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Employee
    {
        private int _员工ID;
        private string _姓名;
        private string _性别;
        private string _职务;
        private string _身份证号;
        private string _联系电话;
        private string _住址;
        private System.DateTime _出生日期;
        private int _采购管理权;
        private int _销售管理权;
        private int _库存管理权;
        private decimal _提成比例;
        private string _备注;

        public int 员工ID
        {
            get { return _员工ID; }
            set { _员工ID = value; }
        }

        public string 姓名
        {
            get { return _姓名; }
            set { _姓名 = value; }
        }

        public string 性别
        {
            get { return _性别; }
            set { _性别 = value; }
        }

        public string 职务
        {
            get { return _职务; }
            set { _职务 = value; }
        }

        public string 身份证号
        {
            get { return _身份证号; }
            set { _身份证号 = value; }
        }

        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }

        public string 住址
        {
            get { return _住址; }
            set { _住址 = value; }
        }

        public System.DateTime 出生日期
        {
            get { return _出生日期; }
            set { _出生日期 = value; }
        }

        public int 采购管理权
        {
            get { return _采购管理权; }
            set { _采购管理权 = value; }
        }

        public int 销售管理权
        {
            get { return _销售管理权; }
            set { _销售管理权 = value; }
        }

        public int 库存管理权
        {
            get { return _库存管理权; }
            set { _库存管理权 = value; }
        }

        public decimal 提成比例
        {
            get { return _提成比例; }
            set { _提成比例 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        //构造函数
        public o_Employee()
        {
            // Until a setter assigns null, string properties return "" rather than null.
            _员工ID = 0;
            _姓名 = "";
            _性别 = "";
            _职务 = "";
            _身份证号 = "";
            _联系电话 = "";
            _住址 = "";
            // MinValue stays when the 出生日期 column is DBNull, so it marks a record with no birth
            // date.
            _出生日期 = System.DateTime.MinValue;
            _采购管理权 = 0;
            _销售管理权 = 0;
            _库存管理权 = 0;
            _提成比例 = 0;
            _备注 = "";
        }

        // 从DataRow类型与变量的自动映射方法

        public void Mapping(DataRow dr) {

            // Column names are those db_Employee writes. A missing column makes the DataRow indexer
            // throw ArgumentException.
            if(dr["员工ID"] != DBNull.Value)
            {
                    // int.Parse throws FormatException if the column's text has a fraction, for
                    // example "12.0", and OverflowException beyond the Int32 range.
                    this._员工ID = int.Parse(dr["员工ID"].ToString());
            }

            // Mapping only overwrites fields. If it is called on an object that already has
            // values, null columns keep those old values instead of resetting them to defaults.
            if(dr["姓名"] != DBNull.Value)
            {
                    this._姓名 = dr["姓名"].ToString();
            }

            if(dr["性别"] != DBNull.Value)
            {
                    this._性别 = dr["性别"].ToString();
            }

            if(dr["职务"] != DBNull.Value)
            {
                    this._职务 = dr["职务"].ToString();
            }

            if(dr["身份证号"] != DBNull.Value)
            {
                    this._身份证号 = dr["身份证号"].ToString();
            }

            if(dr["联系电话"] != DBNull.Value)
            {
                    this._联系电话 = dr["联系电话"].ToString();
            }

            if(dr["住址"] != DBNull.Value)
            {
                    this._住址 = dr["住址"].ToString();
            }


			if(dr["出生日期"] != DBNull.Value)
			{
                    // ToString on a DateTime value and DateTime.Parse both use the current
                    // culture, so this round trip depends on that culture staying the same between
                    // the two calls.
                    this._出生日期 = DateTime.Parse(dr["出生日期"].ToString());
			}

			if(dr["采购管理权"] != DBNull.Value)
			{
                    this._采购管理权 = int.Parse(dr["采购管理权"].ToString());
			}

			if(dr["销售管理权"] != DBNull.Value)
			{
                    this._销售管理权 = int.Parse(dr["销售管理权"].ToString());
			}

			if(dr["库存管理权"] != DBNull.Value)
			{
                    this._库存管理权 = int.Parse(dr["库存管理权"].ToString());
			}

			if(dr["提成比例"] != DBNull.Value)
			{
                    // decimal.Parse also reads the current culture's decimal separator. For
                    // example, 0.05 becomes "0,05" under a comma culture and parses back to 0.05
                    // under that same culture.
                    this._提成比例 = decimal.Parse(dr["提成比例"].ToString());
			}

			if(dr["备注"] != DBNull.Value)
			{
					// A null 备注 leaves the field as "" from the constructor, so callers cannot
					// tell a missing remark from an empty one.
					this._备注 = dr["备注"].ToString();
			}

		}

	}

}
