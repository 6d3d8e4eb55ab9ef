/*
 * A record object for one o_Piao_In entry. It keeps twenty-one values in private fields, and each
 * one is reached through a plain get/set property. The constructor first fills every field with a
 * neutral value: 0 for numbers, "" for text and DateTime.MinValue for dates. Mapping then copies
 * matching columns from a DataRow over those values, matched by column name. The usual order is to
 * construct the object and then call Mapping. Any field whose column is missing from the row's
 * table, or holds DBNull, keeps the value it had before the call.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// The setters do no checks, so callers can store any value, including null strings or negative
    /// amounts.
    /// </summary>
    public class o_Piao_In
    {
        /// <summary>
        /// Each field name, without its leading underscore, is the exact column name that Mapping
        /// looks up, so renaming one breaks that column's mapping.
        /// </summary>
        private int _入库票ID;
        private int _供应商ID;
        private int _仓库ID;
        private string _入库方式;
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _采购员;
        private int _品种数;
        private decimal _入库金额;
        private string _付款方式;
        private decimal _付款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _新商品标志;
        private int _订单票ID;

        /// <summary>
        /// 入库票ID 
        /// </summary>
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }

        /// <summary>
        /// 供应商ID 
        /// </summary>
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        /// <summary>
        /// 仓库ID 
        /// </summary>
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        /// <summary>
        /// 入库方式 
        /// </summary>
        public string 入库方式
        {
            get { return _入库方式; }
            set { _入库方式 = value; }
        }

        /// <summary>
        /// 日期 
        /// </summary>
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        /// <summary>
        /// 票号 
        /// </summary>
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        /// <summary>
        /// 时间 
        /// </summary>
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        /// <summary>
        /// 操作员 
        /// </summary>
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        /// <summary>
        /// 采购员 
        /// </summary>
        public string 采购员
        {
            get { return _采购员; }
            set { _采购员 = value; }
        }

        /// <summary>
        /// 品种数 
        /// </summary>
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        /// <summary>
        /// 入库金额 
        /// </summary>
        public decimal 入库金额
        {
            get { return _入库金额; }
            set { _入库金额 = value; }
        }

        /// <summary>
        /// 付款方式 
        /// </summary>
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }

        /// <summary>
        /// 付款额 
        /// </summary>
        public decimal 付款额
        {
            get { return _付款额; }
            set { _付款额 = value; }
        }

        /// <summary>
        /// 欠款额 
        /// </summary>
        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }

        /// <summary>
        /// 优惠额 
        /// </summary>
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }

        /// <summary>
        /// 票状态 
        /// </summary>
        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }

        /// <summary>
        /// 备注 
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// 单据号 
        /// </summary>
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }

        /// <summary>
        /// 新商品标志 
        /// </summary>
        public int 新商品标志
        {
            get { return _新商品标志; }
            set { _新商品标志 = value; }
        }
    
        /// <summary>
        /// 订单票ID 
        /// </summary>
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        /// <summary>
        /// Although it is declared after the other properties, this field is handled like the rest:
        /// the constructor sets it and Mapping reads it last.
        /// </summary>
        private string _评价;
    
        /// <summary>
        /// 评价 
        /// </summary>
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }
    
        /// <summary>
        /// 构造函数，构造o_Piao_In实体类，初始化一些类的成员变量
        /// </summary>
        public o_Piao_In()
        {
            // Every field is set here, so a new object never exposes a null string, even if
            // Mapping is never called.
            this._入库票ID = 0;	
            this._供应商ID = 0;	
            this._仓库ID = 0;	
            this._入库方式 = "";	
            // Both date fields start at DateTime.MinValue. They stay at that value after Mapping
            // unless the row supplies a non-null 日期 or 时间.
            this._日期 = DateTime.MinValue;	
            this._票号 = "";	
            this._时间 = DateTime.MinValue;	
            this._操作员 = "";	
            this._采购员 = "";	
            this._品种数 = 0;	
            // The decimal amounts start at 0, the same value Mapping leaves in place when their
            // columns are absent or null.
            this._入库金额 = 0;
            this._付款方式 = "";	
            this._付款额 = 0;
            this._欠款额 = 0;
            this._优惠额 = 0;
            this._票状态 = "";	
            this._备注 = "";	
            this._单据号 = "";	
            this._新商品标志 = 0;	
            this._订单票ID = 0;	
            this._评价 = "";	

        }
    	
        /// <summary>
        /// 将DataRow映射到o_Piao_In实体类的成员变量
        /// </summary>
        /// <param name="dr">需要映射的DataRow对象</param>

        public void Mapping(DataRow dr)
        {
            // Mapping overwrites fields one at a time, in declaration order, and never resets them
            // first. If it is called a second time with a row whose table lacks some columns,
            // those fields keep the values from the first row. If a parse throws partway through,
            // the fields before the failing column are already changed and the ones after it are
            // not.
            int index;
		
            // Each block runs only when the row's table has a column with this exact name, so rows
            // from narrower queries map just the columns they carry.
            if(dr.Table.Columns.Contains("入库票ID"))
            {
                index = dr.Table.Columns.IndexOf("入库票ID");
                // The value is turned into a string and parsed back. A column holding the int 42
                // yields "42", which becomes 42. Text that is not a whole number within int range
                // makes int.Parse throw.
                if(dr["入库票ID"] != System.DBNull.Value)
                    this._入库票ID = int.Parse(dr["入库票ID"].ToString());	
            }
            if(dr.Table.Columns.Contains("供应商ID"))
            {
                index = dr.Table.Columns.IndexOf("供应商ID");
                if(dr["供应商ID"] != System.DBNull.Value)
                    this._供应商ID = int.Parse(dr["供应商ID"].ToString());	
            }
            if(dr.Table.Columns.Contains("仓库ID"))
            {
                index = dr.Table.Columns.IndexOf("仓库ID");
                if(dr["仓库ID"] != System.DBNull.Value)
                    this._仓库ID = int.Parse(dr["仓库ID"].ToString());	
            }
            if(dr.Table.Columns.Contains("入库方式"))
            {
                index = dr.Table.Columns.IndexOf("入库方式");
                if(dr["入库方式"] != System.DBNull.Value)
                    this._入库方式 = dr["入库方式"].ToString();	
            }
            // DateTime.ToString and DateTime.Parse both use the current culture, so a stored date
            // makes the round trip as long as the culture stays the same between the two calls.
            // Text columns must hold a date string that this culture can read.
            if(dr.Table.Columns.Contains("日期"))
            {
                index = dr.Table.Columns.IndexOf("日期");
                if(dr["日期"] != System.DBNull.Value)
                    this._日期 = DateTime.Parse(dr["日期"].ToString());	
            }
            if(dr.Table.Columns.Contains("票号"))
            {
                index = dr.Table.Columns.IndexOf("票号");
                if(dr["票号"] != System.DBNull.Value)
                    this._票号 = dr["票号"].ToString();	
            }
            if(dr.Table.Columns.Contains("时间"))
            {
                index = dr.Table.Columns.IndexOf("时间");
                if(dr["时间"] != System.DBNull.Value)
                    this._时间 = DateTime.Parse(dr["时间"].ToString());	
            }
            if(dr.Table.Columns.Contains("操作员"))
            {
                index = dr.Table.Columns.IndexOf("操作员");
                if(dr["操作员"] != System.DBNull.Value)
                    this._操作员 = dr["操作员"].ToString();	
            }
            if(dr.Table.Columns.Contains("采购员"))
            {
                index = dr.Table.Columns.IndexOf("采购员");
                if(dr["采购员"] != System.DBNull.Value)
                    this._采购员 = dr["采购员"].ToString();	
            }
            if(dr.Table.Columns.Contains("品种数"))
            {
                index = dr.Table.Columns.IndexOf("品种数");
                if(dr["品种数"] != System.DBNull.Value)
                    this._品种数 = int.Parse(dr["品种数"].ToString());	
            }
            // For amounts, a stored 12.50 becomes "12.50" and parses back to 12.50. decimal.Parse
            // throws on text it cannot read as a number.
            if(dr.Table.Columns.Contains("入库金额"))
            {
                index = dr.Table.Columns.IndexOf("入库金额");
                if(dr["入库金额"] != System.DBNull.Value)
                    this._入库金额 = decimal.Parse(dr["入库金额"].ToString());
            }
            if(dr.Table.Columns.Contains("付款方式"))
            {
                index = dr.Table.Columns.IndexOf("付款方式");
                if(dr["付款方式"] != System.DBNull.Value)
                    this._付款方式 = dr["付款方式"].ToString();	
            }
            if(dr.Table.Columns.Contains("付款额"))
            {
                index = dr.Table.Columns.IndexOf("付款额");
                if(dr["付款额"] != System.DBNull.Value)
                    this._付款额 = decimal.Parse(dr["付款额"].ToString());
            }
            if(dr.Table.Columns.Contains("欠款额"))
            {
                index = dr.Table.Columns.IndexOf("欠款额");
                if(dr["欠款额"] != System.DBNull.Value)
                    this._欠款额 = decimal.Parse(dr["欠款额"].ToString());
            }
            if(dr.Table.Columns.Contains("优惠额"))
            {
                index = dr.Table.Columns.IndexOf("优惠额");
                if(dr["优惠额"] != System.DBNull.Value)
                    this._优惠额 = decimal.Parse(dr["优惠额"].ToString());
            }
            if(dr.Table.Columns.Contains("票状态"))
            {
                index = dr.Table.Columns.IndexOf("票状态");
                if(dr["票状态"] != System.DBNull.Value)
                    this._票状态 = dr["票状态"].ToString();	
            }
            if(dr.Table.Columns.Contains("备注"))
            {
                index = dr.Table.Columns.IndexOf("备注");
                if(dr["备注"] != System.DBNull.Value)
                    this._备注 = dr["备注"].ToString();	
            }
            if(dr.Table.Columns.Contains("单据号"))
            {
                index = dr.Table.Columns.IndexOf("单据号");
                if(dr["单据号"] != System.DBNull.Value)
                    this._单据号 = dr["单据号"].ToString();	
            }
            // Any integer is accepted here. The code gives no meaning to particular values of
            // 新商品标志.
            if(dr.Table.Columns.Contains("新商品标志"))
            {
                index = dr.Table.Columns.IndexOf("新商品标志");
                if(dr["新商品标志"] != System.DBNull.Value)
                    this._新商品标志 = int.Parse(dr["新商品标志"].ToString());	
            }
            // 订单票ID goes through the same int parse as the other ID columns, and DBNull leaves it
            // at its earlier value, 0 if nothing has set it yet.
            if(dr.Table.Columns.Contains("订单票ID"))
            {
                index = dr.Table.Columns.IndexOf("订单票ID");
                if(dr["订单票ID"] != System.DBNull.Value)
                    this._订单票ID = int.Parse(dr["订单票ID"].ToString());	
            }
            // This is the last column checked. Once this block finishes, every recognised column
            // that was present and not null has been copied onto the object.
            if(dr.Table.Columns.Contains("评价"))
            {
                index = dr.Table.Columns.IndexOf("评价");
                if(dr["评价"] != System.DBNull.Value)
                    this._评价 = dr["评价"].ToString();	
            }
        }

    }
}
