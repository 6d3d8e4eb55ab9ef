/*
 * Holds one row's 本机号, 功能 and 打开票ID. Mapping copies them from a DataRow, looking up each column
 * name by integer key through GetColumnName.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_BusyState
	{
		#region  Properites

		private int _本机号;

		public int 本机号
		{
			get {  return _本机号; }
			set {  _本机号 = value; }
		}

		private string _功能;

		public string 功能
		{
			get {  return _功能; }
			set {  _功能 = value; }
		}

		private int _打开票ID;

		public int 打开票ID
		{
			get {  return _打开票ID; }
			set {  _打开票ID = value; }
		}

		#endregion

		/// <summary>
		/// These defaults of 0 and empty string stay for any column that Mapping finds as DBNull.
		/// </summary>
		public o_BusyState()
		{
			_本机号 = 0;
			_功能 = "";
			_打开票ID = 0;
		}

		public void Mapping(System.Data.DataRow dr)
		{
			if (dr[GetColumnName(13834)] != System.DBNull.Value)
			{
				// The value is parsed from its text form, so int.Parse throws a FormatException if
				// the column does not hold integer text.
				_本机号 = int.Parse(dr[GetColumnName(13834)].ToString());
			}

			if (dr[GetColumnName(77556)] != System.DBNull.Value)
			{
				_功能 = dr[GetColumnName(77556)].ToString();
			}

			if (dr[GetColumnName(77564)] != System.DBNull.Value)
			{
				_打开票ID = int.Parse(dr[GetColumnName(77564)].ToString());
			}
		}

		private static string GetColumnName(int key)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(key);
		}
	
	}

}
