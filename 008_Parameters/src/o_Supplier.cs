/*
 * Holds one supplier record in memory and fills it from ADO.NET data. The class has 22 private
 * fields, each exposed through a plain get/set property. The constructor gives every field a
 * neutral value: 0 for int and decimal fields, and "" for string fields. Mapping then overwrites
 * only the fields whose same-named column exists in the row's table and holds a non-DBNull value.
 * The usual order is to construct an object and then call Mapping with a DataRow. Reusing one
 * instance across several rows keeps earlier values in any field the next row cannot supply.
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Mime;
namespace Parameters
{
    /// <summary>
    /// Has no base type and no behaviour beyond storage and row mapping, so it carries no database
    /// connection or DataRow reference after Mapping returns.
    /// </summary>
    public class o_Supplier //@ o_Supplier
    {
        /// <summary>
        /// Backing fields come in three kinds, int, string and decimal, and that type decides which
        /// parse Mapping uses. Mapping assigns these fields directly rather than through the
        /// properties.
        /// </summary>
        private int _供应商ID; //@ o_Supplier.供应商ID
        private string _供应商分类; //@ o_Supplier.供应商分类
        private string _拼音码; //@ o_Supplier.拼音码
        private string _名称; //@ o_Supplier.名称
        private string _地址; //@ o_Supplier.地址
        private string _联系人; //@ o_Supplier.联系人
        private string _联系电话; //@ o_Supplier.联系电话
        /// <summary>
        /// Decimal fields keep the exact scale of the parsed text. For example, a cell holding
        /// 12.50 becomes 12.50m, not a floating-point approximation.
        /// </summary>
        private decimal _期初应付额; //@ o_Supplier.期初应付额
        private decimal _期初已付额; //@ o_Supplier.期初已付额
        private decimal _期初欠款额; //@ o_Supplier.期初欠款额
        private decimal _期初优惠额; //@ o_Supplier.期初优惠额
        private decimal _应付额; //@ o_Supplier.应付额
        /// <summary>
        /// These two int fields are filled by int.Parse in Mapping. The cell's text must therefore
        /// be a plain integer such as "0" or "1".
        /// </summary>
        private int _已停用; //@ o_Supplier.已停用
        private int _默认供应商; //@ o_Supplier.默认供应商
        private string _供应商备注; //@ o_Supplier.供应商备注
        private string _账号; //@ o_Supplier.账号
        private string _税号; //@ o_Supplier.税号
        private decimal _预付款; //@ o_Supplier.预付款
        private decimal _期初预付额; //@ o_Supplier.期初预付额
        private int _默认资产分类ID; //@ o_Supplier.默认资产分类ID
        private string _联系电话2; //@ o_Supplier.联系电话2
        private decimal _采购折扣; //@ o_Supplier.采购折扣
        /// <summary>
        /// Every property below is a direct pass-through to its field with no validation, range
        /// check or change notification. A caller may store null in a string property or a negative
        /// amount in a decimal one, and Mapping will later overwrite either only if the row
        /// supplies that column.
        /// </summary>
        public int 供应商ID
        {
            get
            {
                return _供应商ID;
            }
            //@ o_Supplier.供应商ID
            set
            {
                _供应商ID = value;
            }
            //@ o_Supplier.供应商ID
        }

        public string 供应商分类
        {
            get
            {
                return _供应商分类;
            }
            //@ o_Supplier.供应商分类
            set
            {
                _供应商分类 = value;
            }
            //@ o_Supplier.供应商分类
        }

        public string 拼音码
        {
            get
            {
                return _拼音码;
            }
            //@ o_Supplier.拼音码
            set
            {
                _拼音码 = value;
            }
            //@ o_Supplier.拼音码
        }

        public string 名称
        {
            get
            {
                return _名称;
            }
            //@ o_Supplier.名称
            set
            {
                _名称 = value;
            }
            //@ o_Supplier.名称
        }

        public string 地址
        {
            get
            {
                return _地址;
            }
            //@ o_Supplier.地址
            set
            {
                _地址 = value;
            }
            //@ o_Supplier.地址
        }

        public string 联系人
        {
            get
            {
                return _联系人;
            }
            //@ o_Supplier.联系人
            set
            {
                _联系人 = value;
            }
            //@ o_Supplier.联系人
        }

        public string 联系电话
        {
            get
            {
                return _联系电话;
            }
            //@ o_Supplier.联系电话
            set
            {
                _联系电话 = value;
            }
            //@ o_Supplier.联系电话
        }

        public decimal 期初应付额
        {
            get
            {
                return _期初应付额;
            }
            //@ o_Supplier.期初应付额
            set
            {
                _期初应付额 = value;
            }
            //@ o_Supplier.期初应付额
        }

        public decimal 期初已付额
        {
            get
            {
                return _期初已付额;
            }
            //@ o_Supplier.期初已付额
            set
            {
                _期初已付额 = value;
            }
            //@ o_Supplier.期初已付额
        }

        public decimal 期初欠款额
        {
            get
            {
                return _期初欠款额;
            }
            //@ o_Supplier.期初欠款额
            set
            {
                _期初欠款额 = value;
            }
            //@ o_Supplier.期初欠款额
        }

        public decimal 期初优惠额
        {
            get
            {
                return _期初优惠额;
            }
            //@ o_Supplier.期初优惠额
            set
            {
                _期初优惠额 = value;
            }
            //@ o_Supplier.期初优惠额
        }

        public decimal 应付额
        {
            get
            {
                return _应付额;
            }
            //@ o_Supplier.应付额
            set
            {
                _应付额 = value;
            }
            //@ o_Supplier.应付额
        }

        public int 已停用
        {
            get
            {
                return _已停用;
            }
            //@ o_Supplier.已停用
            set
            {
                _已停用 = value;
            }
            //@ o_Supplier.已停用
        }

        public int 默认供应商
        {
            get
            {
                return _默认供应商;
            }
            //@ o_Supplier.默认供应商
            set
            {
                _默认供应商 = value;
            }
            //@ o_Supplier.默认供应商
        }

        public string 供应商备注
        {
            get
            {
                return _供应商备注;
            }
            //@ o_Supplier.供应商备注
            set
            {
                _供应商备注 = value;
            }
            //@ o_Supplier.供应商备注
        }

        public string 账号
        {
            get
            {
                return _账号;
            }
            //@ o_Supplier.账号
            set
            {
                _账号 = value;
            }
            //@ o_Supplier.账号
        }

        public string 税号
        {
            get
            {
                return _税号;
            }
            //@ o_Supplier.税号
            set
            {
                _税号 = value;
            }
            //@ o_Supplier.税号
        }

        public decimal 预付款
        {
            get
            {
                return _预付款;
            }
            //@ o_Supplier.预付款
            set
            {
                _预付款 = value;
            }
            //@ o_Supplier.预付款
        }

        public decimal 期初预付额
        {
            get
            {
                return _期初预付额;
            }
            //@ o_Supplier.期初预付额
            set
            {
                _期初预付额 = value;
            }
            //@ o_Supplier.期初预付额
        }

        public int 默认资产分类ID
        {
            get
            {
                return _默认资产分类ID;
            }
            //@ o_Supplier.默认资产分类ID
            set
            {
                _默认资产分类ID = value;
            }
            //@ o_Supplier.默认资产分类ID
        }

        public string 联系电话2
        {
            get
            {
                return _联系电话2;
            }
            //@ o_Supplier.联系电话2
            set
            {
                _联系电话2 = value;
            }
            //@ o_Supplier.联系电话2
        }

        public decimal 采购折扣
        {
            get
            {
                return _采购折扣;
            }
            //@ o_Supplier.采购折扣
            set
            {
                _采购折扣 = value;
            }
            //@ o_Supplier.采购折扣
        }

        /// <summary>
        /// Sets the defaults that Mapping relies on for absent or DBNull columns. String fields
        /// start as "" rather than null, so code that reads a freshly built or partially mapped
        /// object can call string methods on them without a null check.
        /// </summary>
        public o_Supplier() //@ o_Supplier.o_Supplier
        {
            _供应商ID = 0;
            _供应商分类 = "";
            _拼音码 = "";
            _名称 = "";
            _地址 = "";
            _联系人 = "";
            _联系电话 = "";
            _期初应付额 = 0;
            _期初已付额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应付额 = 0;
            _已停用 = 0;
            _默认供应商 = 0;
            _供应商备注 = "";
            _账号 = "";
            _税号 = "";
            _预付款 = 0;
            _期初预付额 = 0;
            _默认资产分类ID = 0;
            _联系电话2 = "";
            _采购折扣 = 0;
        }

        /// <summary>
        /// Copies matching columns of dr into the fields, one column at a time in field order. Each
        /// step looks the column up by name, skips it when the table has no such column or the cell
        /// is DBNull, and otherwise converts the cell's ToString text. A missing column and a null
        /// cell are treated the same: the field keeps its current value. A null dr fails at the
        /// first dr.Table access before any field changes.
        /// </summary>
        public void Mapping(DataRow dr) //@ o_Supplier.Mapping
        {
            // Receives the result of each IndexOf lookup and is reused for every column. Only its
            // sign matters, because the value itself is never used to index the row.
            int intIndex;
            // IndexOf returns -1 for a column the table lacks. Testing it first matters because
            // the string indexer dr["..."] throws for an unknown column name, so a query that
            // selects only some columns still maps cleanly.
            intIndex = dr.Table.Columns.IndexOf("供应商ID"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                // DBNull.Value is a single shared instance, so this reference comparison detects a
                // database NULL. Without it, ToString would yield "" and the parse below would
                // throw FormatException.
                if (dr["供应商ID"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // Integer columns go through text: the cell's ToString result is parsed back
                    // to int. A stored 42 round-trips as "42" → 42. A cell whose text is not a
                    // whole number, such as "42.0" from a decimal column, throws FormatException.
                    // The fields already assigned keep their new values, and the later ones keep
                    // their old values.
                    _供应商ID = int.Parse(dr["供应商ID"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("供应商分类"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["供应商分类"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // String columns take the cell's ToString text as is, so a non-string column
                    // type is stored in its current-culture text form.
                    _供应商分类 = dr["供应商分类"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("拼音码"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["拼音码"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _拼音码 = dr["拼音码"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("名称"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["名称"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _名称 = dr["名称"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("地址"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["地址"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _地址 = dr["地址"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("联系人"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["联系人"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _联系人 = dr["联系人"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("联系电话"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["联系电话"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _联系电话 = dr["联系电话"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("期初应付额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["期初应付额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // Both the decimal cell's ToString and decimal.Parse use the current culture,
                    // so a value such as 1234.56 written as text and read back in the same culture
                    // yields 1234.56 again. Text from a string column written in another culture's
                    // number format may parse to a different value or throw.
                    _期初应付额 = decimal.Parse(dr["期初应付额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("期初已付额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["期初已付额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _期初已付额 = decimal.Parse(dr["期初已付额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("期初欠款额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["期初欠款额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("期初优惠额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["期初优惠额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("应付额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["应付额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // This column is read like the other amounts, straight from its own column. No
                    // arithmetic links it to the opening amounts above, so the row alone decides
                    // its value.
                    _应付额 = decimal.Parse(dr["应付额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("已停用"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["已停用"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // This flag is stored as int, so a bool column would give "True" or "False",
                    // which int.Parse rejects. Integer columns holding 0 or 1 map as expected.
                    _已停用 = int.Parse(dr["已停用"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("默认供应商"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["默认供应商"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _默认供应商 = int.Parse(dr["默认供应商"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("供应商备注"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["供应商备注"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _供应商备注 = dr["供应商备注"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("账号"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["账号"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // Kept as a string, so any leading zeros or separators in the column survive
                    // unchanged, unlike the int-parsed fields.
                    _账号 = dr["账号"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("税号"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["税号"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _税号 = dr["税号"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("预付款"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["预付款"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // Parsed the same way as the other amounts. A negative value such as -200 is
                    // accepted, because no sign or range check follows.
                    _预付款 = decimal.Parse(dr["预付款"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("期初预付额"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["期初预付额"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    _期初预付额 = decimal.Parse(dr["期初预付额"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("默认资产分类ID"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["默认资产分类ID"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // An ID of 0 is both the constructor default and a possible stored value.
                    // After Mapping, 0 cannot tell "column absent or NULL" apart from a real 0.
                    _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString()); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("联系电话2"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["联系电话2"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // This second phone field is mapped independently of the first. Either one can
                    // be filled while the other stays "".
                    _联系电话2 = dr["联系电话2"].ToString(); //@ o_Supplier.Mapping
                }
            }
            intIndex = dr.Table.Columns.IndexOf("采购折扣"); //@ o_Supplier.Mapping
            if (intIndex >= 0) //@ o_Supplier.Mapping
            {
                if (dr["采购折扣"] != System.DBNull.Value) //@ o_Supplier.Mapping
                {
                    // This is the last column mapped. When every earlier column parses, all fields
                    // have been refreshed from any columns present, and the method returns with no
                    // result and no record of which columns were found.
                    _采购折扣 = decimal.Parse(dr["采购折扣"].ToString()); //@ o_Supplier.Mapping
                }
            }
        }
    }
}
