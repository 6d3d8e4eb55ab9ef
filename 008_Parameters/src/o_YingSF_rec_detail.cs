/*
 * Carries the values of one row in five fields: three int IDs and two decimals. They are filled
 * either through the properties or from a DataRow by Mapping. The constructor sets every field to
 * zero, so a column that Mapping skips keeps zero, or whatever value was set before Mapping ran.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class o_YingSF_rec_detail
    {
        private int _明细ID;
        private int _付款记录ID;
        private int _关联票ID;
        private decimal _修改金额;
        private decimal _修改优惠额;
        
        public int 明细ID
        {
            get
            {
                return this._明细ID;
            }
            set
            {
                this._明细ID = value;
            }
        }

        public int 付款记录ID
        {
            get
            {
                return this._付款记录ID;
            }
            set
            {
                this._付款记录ID = value;
            }
        }

        public int 关联票ID
        {
            get
            {
                return this._关联票ID;
            }
            set
            {
                this._关联票ID = value;
            }
        }

        public decimal 修改金额
        {
            get
            {
                return this._修改金额;
            }
            set
            {
                this._修改金额 = value;
            }
        }

        public decimal 修改优惠额
        {
            get
            {
                return this._修改优惠额;
            }
            set
            {
                this._修改优惠额 = value;
            }
        }
        

        public o_YingSF_rec_detail()
        {
            this._明细ID = 0;
            this._付款记录ID = 0;
            this._关联票ID = 0;
            this._修改金额 = 0;
            this._修改优惠额 = 0;
        }

        /// <summary>
        /// Reads each column by name and skips any that holds DBNull. A column missing from the row
        /// makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["明细ID"] != DBNull.Value)
            {
                // int.Parse throws FormatException if the column text is not a whole number, for
                // example 3.5. The fields read before that point stay set.
                this._明细ID = int.Parse(dr["明细ID"].ToString());
            }
            if (dr["付款记录ID"] != DBNull.Value)
            {
                this._付款记录ID = int.Parse(dr["付款记录ID"].ToString());
            }
            if (dr["关联票ID"] != DBNull.Value)
            {
                this._关联票ID = int.Parse(dr["关联票ID"].ToString());
            }
            if (dr["修改金额"] != DBNull.Value)
            {
                // The value goes to text and back under the current culture. For example, a stored
                // 12.50 becomes "12.50" and then 12.50m. Text that is not a number throws
                // FormatException.
                this._修改金额 = decimal.Parse(dr["修改金额"].ToString());
            }
            if (dr["修改优惠额"] != DBNull.Value)
            {
                this._修改优惠额 = decimal.Parse(dr["修改优惠额"].ToString());
            }
        }
    }
}
