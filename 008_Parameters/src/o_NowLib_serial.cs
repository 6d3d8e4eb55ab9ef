/*
 * Copies the rows of a DataSet's first table into an array of records, one per row. The record's
 * Mapping reads each of its six columns only when the table has that column and the cell is not
 * DBNull, so other columns keep the constructor defaults of empty string or zero. The collection's
 * Mapping fills objs and sets isValid only when a first table with at least one row exists.
 */
using System;
using System.Data;
	namespace Parameters
	{
		public class o_NowLib_serial
		{
			public o_NowLib_serial()
			{
				this._序列号 = "";
				this._商品ID = 0;
				this._仓库ID = 0;
				this._状态 = "";
				this._进价 = 0;
				this._备注 = "";
			}
			/// <summary>
			/// A column missing from the table is skipped, not an error, so a query returning only
			/// 序列号 still maps cleanly.
			/// </summary>
			public void Mapping (DataRow dr)
			{
				if (dr.Table.Columns.IndexOf("序列号") >= 0)
				{
					if (dr["序列号"] != System.DBNull.Value)
					{
						this._序列号 = dr["序列号"].ToString();
					}
				}
				if (dr.Table.Columns.IndexOf("商品ID") >= 0)
				{
					if (dr["商品ID"] != System.DBNull.Value)
					{
						// Numeric cells are parsed from their string form, so a cell holding
						// "12.5" makes int.Parse throw a FormatException rather than being
						// skipped.
						this._商品ID = int.Parse(dr["商品ID"].ToString());
					}
				}
				if (dr.Table.Columns.IndexOf("仓库ID") >= 0)
				{
					if (dr["仓库ID"] != System.DBNull.Value)
					{
						this._仓库ID = int.Parse(dr["仓库ID"].ToString());
					}
				}
				if (dr.Table.Columns.IndexOf("状态") >= 0)
				{
					if (dr["状态"] != System.DBNull.Value)
					{
						this._状态 = dr["状态"].ToString();
					}
				}
				if (dr.Table.Columns.IndexOf("进价") >= 0)
				{
					if (dr["进价"] != System.DBNull.Value)
					{
						// decimal.Parse uses the current culture, so the decimal separator in the
						// text must match it.
						this._进价 = decimal.Parse(dr["进价"].ToString());
					}
				}
				if (dr.Table.Columns.IndexOf("备注") >= 0)
				{
					if (dr["备注"] != System.DBNull.Value)
					{
						this._备注 = dr["备注"].ToString();
					}
				}
			}
			private string _序列号;
			public string 序列号
			{
				get
				{
					return this._序列号;
				}
				set
				{
					this._序列号 = value;
				}
			}
			private int _商品ID;
			public int 商品ID
			{
				get
				{
					return this._商品ID;
				}
				set
				{
					this._商品ID = value;
				}
			}
			private int _仓库ID;
			public int 仓库ID
			{
				get
				{
					return this._仓库ID;
				}
				set
				{
					this._仓库ID = value;
				}
			}
			private string _状态;
			public string 状态
			{
				get
				{
					return this._状态;
				}
				set
				{
					this._状态 = value;
				}
			}
			private decimal _进价;
			public decimal 进价
			{
				get
				{
					return this._进价;
				}
				set
				{
					this._进价 = value;
				}
			}
			private string _备注;
			public string 备注
			{
				get
				{
					return this._备注;
				}
				set
				{
					this._备注 = value;
				}
			}
		} 
		public class os_NowLib_serial
		{
			public os_NowLib_serial()
			{
				this.isValid = false ;
			}
			public bool Mapping (DataSet ds)
			{
				// Each early return leaves isValid and objs as they were, so a reused instance
				// keeps its earlier result.
				if (ds == null)	return false;
				if (ds.Tables.Count < 1)	return false;
				if (ds.Tables[0].Rows.Count < 1)	return false;
				// isValid is set before any row is parsed, so a parse failure in row i leaves it
				// true with objs filled only up to row i.
				this.isValid = true;
				System.Data.DataTable dt;
				dt = (System.Data.DataTable) ds.Tables[0];
				this.objs = new o_NowLib_serial[dt.Rows.Count];
				int i=0;
				while (i < dt.Rows.Count)
				{
					this.objs[i] = new o_NowLib_serial();
					((o_NowLib_serial)this.objs[i]).Mapping(dt.Rows[i]);
					i++;
				}
				return true;
			}
			public o_NowLib_serial[] objs ;
			public bool isValid ;
		}
	}
