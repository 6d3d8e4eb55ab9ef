/*
 * Holds one record with nine fields: four integer ids, three decimals, one string and one more
 * integer id, each exposed through a get/set property. The constructor sets every number to 0 and
 * the string to empty. Mapping then overwrites only the fields whose DataRow column is not DBNull,
 * so a null column keeps its default or earlier value. Column names come from GetText with an
 * integer id, and each value is converted by parsing its ToString text.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
	/// <summary>
	/// 对象类。
	/// </summary>	 
	public class o_Soldalix_Change
	{
		#region 变量定义

		/// <summary>
		/// Backing fields that start with defined defaults, so an object filled from a sparse row
		/// is still usable.
		/// </summary>
		private int _转换帐ID;

		private int _转换票ID;

		private int _商品ID;

		private int _仓库ID;

		private decimal _数量;

		private decimal _单价;

		private decimal _金额;

		private string _批号;

		private int _帐供应商ID;
		#endregion

        /// <summary>
        /// Every accessor carries NoInlining, so each get and set stays a real method call.
        /// </summary>
        public int 转换帐ID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _转换帐ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _转换帐ID = value; }
		}
        public int 转换票ID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _转换票ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _转换票ID = value; }
		}
        public int 商品ID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _商品ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _商品ID = value; }
		}
        public int 仓库ID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _仓库ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _仓库ID = value; }
		}
        public decimal 数量
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _数量; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _数量 = value; }
		}
        public decimal 单价
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _单价; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _单价 = value; }
		}
        public decimal 金额
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _金额; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _金额 = value; }
		}
        public string 批号
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _批号; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _批号 = value; }
		}
        public int 帐供应商ID
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _帐供应商ID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _帐供应商ID = value; }
		}

    /// <summary>
    /// _批号 starts as "" rather than null, so a new object's 批号 reads as an empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public o_Soldalix_Change()
		{
            _转换帐ID = 0;
            _转换票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _数量 = 0;
            _单价 = 0;
            _金额 = 0;
            _批号 = "";
            _帐供应商ID = 0;
        }

        /// <summary>
        /// Each column is looked up twice, once for the DBNull test and once for the value, so
        /// GetText runs twice per field. An unknown column name makes the DataRow indexer throw
        /// ArgumentException. Numbers go through text: an int 42 becomes "42" and int.Parse turns
        /// it back into 42. A value like 3.5 in an ID column fails int.Parse with FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr[GetText(110630)] != System.DBNull.Value)
            {
                _转换帐ID = int.Parse(dr[GetText(110630)].ToString());
            }

            if (dr[GetText(144)] != System.DBNull.Value)
            {
                _转换票ID = int.Parse(dr[GetText(144)].ToString());
            }

            if (dr[GetText(28)] != System.DBNull.Value)
            {
                _商品ID = int.Parse(dr[GetText(28)].ToString());
            }

            if (dr[GetText(158)] != System.DBNull.Value)
            {
                _仓库ID = int.Parse(dr[GetText(158)].ToString());
            }

            if (dr[GetText(56)] != System.DBNull.Value)
            {
                // decimal.Parse reads the text under the current culture, the same culture that
                // ToString used to produce it.
                _数量 = decimal.Parse(dr[GetText(56)].ToString());
            }

            if (dr[GetText(220)] != System.DBNull.Value)
            {
                _单价 = decimal.Parse(dr[GetText(220)].ToString());
            }

            if (dr[GetText(72)] != System.DBNull.Value)
            {
                _金额 = decimal.Parse(dr[GetText(72)].ToString());
            }

            if (dr[GetText(80)] != System.DBNull.Value)
            {
                // The string field is taken as the column's ToString text with no parsing.
                _批号 = dr[GetText(80)].ToString();
            }

            if (dr[GetText(128)] != System.DBNull.Value)
            {
                _帐供应商ID = int.Parse(dr[GetText(128)].ToString());
            }
        }

        /// <summary>
        /// Returns the ol99ukmDA result for id cast to string; if that result is not a string, the
        /// cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetText(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
