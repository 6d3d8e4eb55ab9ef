/*
 * Holds one detail row in six fields and fills them from a DataRow. The constructor sets each
 * field to zero or an empty string. Mapping overwrites only the columns that are not DBNull, so a
 * null column keeps whatever value the object already held.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_GongYi_Detail
	{
		#region 变量
		private int			_工艺明细ID;
		private int			_工艺ID;
		private int			_商品ID;
		private decimal		_数量;
		private string		_原料或产品;
		private int			_仓库ID;

		#endregion

		#region 属性
		public int 工艺明细ID
		{
			set{ _工艺明细ID = value; }
			get{ return _工艺明细ID; }
		}

		public int 工艺ID
		{
			set{ _工艺ID = value; }
			get{ return _工艺ID; }
		}

		public int 商品ID
		{
			set{ _商品ID = value; }
			get{ return _商品ID; }
		}

		public decimal 数量
		{
			set{ _数量 = value; }
			get{ return _数量; }
		}

		public string 原料或产品
		{
			set{ _原料或产品 = value; }
			get{ return _原料或产品; }
		}

		public int 仓库ID
		{
			set{ _仓库ID = value; }
			get{ return _仓库ID; }
		}

		#endregion

		#region 构造函数

		public o_GongYi_Detail()
		{
			_工艺明细ID=0;
			_工艺ID=0;
			_商品ID=0;
			_数量=0m;
			_原料或产品="";
			_仓库ID=0;
		}

		#endregion

		/// <summary>
		/// Every listed column must exist in the row, or the DataRow indexer throws. Numeric
		/// columns are converted through their string form, so a 数量 of 3.50 parses back to 3.50.
		/// </summary>
		public void Mapping(DataRow dr)
		{

			if(dr["工艺明细ID"] != DBNull.Value)
				_工艺明细ID = int.Parse(dr["工艺明细ID"].ToString());

			if(dr["工艺ID"] != DBNull.Value)
				_工艺ID = int.Parse(dr["工艺ID"].ToString());

			if(dr["商品ID"] != DBNull.Value)
				_商品ID = int.Parse(dr["商品ID"].ToString());

			if(dr["数量"] != DBNull.Value)
				_数量 = decimal.Parse(dr["数量"].ToString());

			if(dr["原料或产品"] != DBNull.Value)
				_原料或产品 = dr["原料或产品"].ToString();

			if(dr["仓库ID"] != DBNull.Value)
				_仓库ID = int.Parse(dr["仓库ID"].ToString());

		}
	}
}
