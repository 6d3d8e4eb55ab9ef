/*
 * Turns the first table of a DataSet into an array of row objects, one per row.
 * os_Finance_JingYing.Mapping checks the DataSet, sizes objs to the row count, and for each row
 * builds an o_Finance_JingYing and calls its Mapping with that DataRow. Each row object starts
 * with zeros and empty strings, and a DBNull column keeps that default.
 */
using System;
using System.Data;

namespace Parameters
{
		#region 经营表参数对象

		public class o_Finance_JingYing
		{
			private int _经营分类ID;
			private string _收入或支出;
			private string _名称;
			private string _备注;
			private int _付款默认;
			private string _系统字段;
			private string _是否统计为费用;  

			public int 经营分类ID
			{
				set{ _经营分类ID = value;}
				get{return _经营分类ID;}
			}

			public string 收入或支出
			{
				set{ _收入或支出 = value;}
				get{return _收入或支出;}
			}

			public string 名称
			{
				set{ _名称 = value;}
				get{return _名称;}
			}

			public string 备注
			{
				set{ _备注 = value;}
				get{return _备注;}
			}

			//在付款的时候，设置默认
			public int 付款默认
			{
				set{ _付款默认 = value;}
				get{return _付款默认;}
			}

			public string 系统字段
			{
				set{ _系统字段 = value;}
				get{return _系统字段;}
			}

			public string 是否统计为费用
			{
				set{ _是否统计为费用 = value;}
				get{return _是否统计为费用;}
			}
			

			public o_Finance_JingYing()
			{
				this.经营分类ID = 0;
				this.收入或支出 = "";
				this.名称 = "";
				this.备注 = "";
				this.付款默认 = 0;
				this.系统字段 = "";
				this.是否统计为费用 = "";
			}


			#region Mapping

			/// <summary>
			/// Each of the seven columns is read by name, so a row without one of them throws; the
			/// integer columns go through ToString and int.Parse, so a non-integer value throws
			/// FormatException.
			/// </summary>
			public void Mapping(DataRow dr)
			{
				if(dr["经营分类ID"] != System.DBNull.Value)
				{ 
					this.经营分类ID = int.Parse(dr["经营分类ID"].ToString());
				}

				if(dr["收入或支出"] != System.DBNull.Value)
				{ 
					this.收入或支出 = dr["收入或支出"].ToString();
				}

				if(dr["名称"] != System.DBNull.Value)
				{ 
					this.名称 = dr["名称"].ToString();
				}

				if(dr["备注"] != System.DBNull.Value)
				{ 
					this.备注 = dr["备注"].ToString();
				}

				if(dr["付款默认"] != System.DBNull.Value)
				{ 
					this.付款默认 = int.Parse(dr["付款默认"].ToString());
				}

				if(dr["系统字段"] != System.DBNull.Value)
				{ 
					this.系统字段 = dr["系统字段"].ToString();
				}

				if(dr["是否统计为费用"] != System.DBNull.Value)
				{ 
					this.是否统计为费用 = dr["是否统计为费用"].ToString();
				}
			
			}

			#endregion

		}

		#endregion 

		#region 经营表参数数组对象

		public class os_Finance_JingYing
		{

			public o_Finance_JingYing[] objs;
			
			/// <summary>
			/// Set to true only after a non-empty first table is found; a later call that returns
			/// false does not reset it.
			/// </summary>
			public bool isValid = false;


			public os_Finance_JingYing()
			{
			}

			
	#region Mapping

			/// <summary>
			/// Returns false and leaves objs untouched for a null DataSet, no tables, or an empty
			/// first table; any tables after the first are ignored. A three-row table gives objs a
			/// length of 3, with index i mapped from row i.
			/// </summary>
			public Boolean Mapping(DataSet ds)
			{

				DataTable dt;

				if(ds == null )
				{
					return false;
				}

				if(ds.Tables.Count == 0)
				{
					return false;
				}

				if(ds.Tables[0].Rows.Count < 1)
				{
					return false;
				}
				else
				{
					this.isValid = true;
				}

				dt = ds.Tables[0];

				objs = new o_Finance_JingYing[dt.Rows.Count];

				for(int i=0;i<dt.Rows.Count;i++)
				{
					objs[i] = new o_Finance_JingYing();
				
					objs[i].Mapping(dt.Rows[i]);
				}

				return true;
			}

			#endregion 
		}

        #endregion
}
