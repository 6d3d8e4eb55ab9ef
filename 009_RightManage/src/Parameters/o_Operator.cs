/*
 * Holds one operator record in twelve private fields exposed through plain get/set properties, and
 * fills them either with the constructor's defaults or from a DataRow through Mapping. Because the
 * constructor sets every field first, a column that is DBNull in the row keeps its default instead
 * of becoming null. Mapping reads each column by name, so the row must carry all twelve column
 * names. For 操作员ID, 科室ID, 有效日期 and 销售优惠限额, Mapping parses the column's text form into the field's
 * type.
 */
using System;
using System.Data;

namespace Parameters
{
   public class o_Operator
   {
        private int _操作员ID;
        private int _科室ID;
        private string _输入码;
        private string _权限类别;
        private string _姓名;
        private string _性别;
        private DateTime _有效日期;
        private string _联系方式;
        private string _密码;
        private string _是否停用;
        private decimal _销售优惠限额;
        private string _备注;

        public int 操作员ID
        {
            set
            {
                _操作员ID = value;
            }
            get
            {
                return _操作员ID;
            }
        }
        public int 科室ID
        {
            set
            {
                _科室ID = value;
            }
            get
            {
                return _科室ID;
            }
        }
        public string 输入码
        {
            set
            {
                _输入码 = value;
            }
            get
            {
                return _输入码;
            }
        }
        public string 权限类别
        {
            set
            {
                _权限类别 = value;
            }
            get
            {
                return _权限类别;
            }
        }
        public string 姓名
        {
            set
            {
                _姓名 = value;
            }
            get
            {
                return _姓名;
            }
        }
        public string 性别
        {
            set
            {
                _性别 = value;
            }
            get
            {
                return _性别;
            }
        }
        public DateTime 有效日期
        {
            set
            {
                _有效日期 = value;
            }
            get
            {
                return _有效日期;
            }
        }
        public string 联系方式
        {
            set
            {
                _联系方式 = value;
            }
            get
            {
                return _联系方式;
            }
        }
        public string 密码
        {
            set
            {
                _密码 = value;
            }
            get
            {
                return _密码;
            }
        }
        public string 是否停用
        {
            set
            {
                _是否停用 = value;
            }
            get
            {
                return _是否停用;
            }
        }
        public decimal 销售优惠限额
        {
            set
            {
                _销售优惠限额 = value;
            }
            get
            {
                return _销售优惠限额;
            }
        }
        public string 备注
        {
            set
            {
                _备注 = value;
            }
            get
            {
                return _备注;
            }
        }

        /// <summary>
        /// Numbers start at 0, 有效日期 at DateTime.MinValue and every string at "", so no string
        /// property is null, even before Mapping runs or when its column is DBNull.
        /// </summary>
        public o_Operator()
        {
           _操作员ID=0;
           _科室ID=0;
           _输入码="";
           _权限类别="";
           _姓名="";
           _性别="";
           _有效日期=DateTime.MinValue;
           _联系方式="";
           _密码="";
           _是否停用="";
           _销售优惠限额=0;
           _备注="";
        }

        /// <summary>
        /// Overwrites only the fields whose column is not DBNull; all others keep their current
        /// values. Reading a column name the row's table lacks throws, and so does a parse that
        /// fails.
        /// </summary>
        public void Mapping(DataRow dr)
         {

            // Goes through ToString and int.Parse, so a value whose text is not a plain integer,
            // such as "1.0", throws a FormatException.
            if (dr["操作员ID"] != DBNull.Value) _操作员ID = int.Parse(dr["操作员ID"].ToString());
            if (dr["科室ID"] != DBNull.Value) _科室ID = int.Parse(dr["科室ID"].ToString());
            if (dr["输入码"] != DBNull.Value) _输入码 = dr["输入码"].ToString();
            if (dr["权限类别"] != DBNull.Value) _权限类别 = dr["权限类别"].ToString();
            if (dr["姓名"] != DBNull.Value) _姓名 = dr["姓名"].ToString();
            if (dr["性别"] != DBNull.Value) _性别 = dr["性别"].ToString();
            // The value is turned into text and parsed back, both with the current culture's date
            // format.
            if (dr["有效日期"] != DBNull.Value) _有效日期 = DateTime.Parse(dr["有效日期"].ToString());
            if (dr["联系方式"] != DBNull.Value) _联系方式 = dr["联系方式"].ToString();
            if (dr["密码"] != DBNull.Value) _密码 = dr["密码"].ToString();
            if (dr["是否停用"] != DBNull.Value) _是否停用 = dr["是否停用"].ToString();
            // For example, a stored 12.50 becomes the text "12.50" and then 12.50m under a culture
            // that uses '.' as the decimal separator.
            if (dr["销售优惠限额"] != DBNull.Value) _销售优惠限额 = decimal.Parse(dr["销售优惠限额"].ToString());
            if (dr["备注"] != DBNull.Value) _备注 = dr["备注"].ToString();
         }
   }
}
