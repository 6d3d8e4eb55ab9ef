/*
 * Holds one row of a tree-shaped table as five typed fields and fills them from either a
 * DataRowView or a DataRow. os_CustomerTree creates one instance per row and calls Mapping on it.
 * Fields start at 0 or an empty string, so any column holding DBNull leaves its default in place.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Parameters
{
    [Serializable]
	public class o_CustomerTree
    {

		private int _分类ID;		private int _上级ID;		private string _分类编号;		private string _名称;		private int _序号;

		public int 分类ID
		{
			get { return _分类ID; }
			set { _分类ID = value; }
		}		public int 上级ID
		{
			get { return _上级ID; }
			set { _上级ID = value; }
		}		public string 分类编号
		{
			get { return _分类编号; }
			set { _分类编号 = value; }
		}		public string 名称
		{
			get { return _名称; }
			set { _名称 = value; }
		}		public int 序号
		{
			get { return _序号; }
			set { _序号 = value; }
		}

        public o_CustomerTree()
        {
			_分类ID = 0;
			_上级ID = 0;
			_分类编号 = "";
			_名称 = "";
			_序号 = 0;
		}

		public void Mapping(DataRowView dr)
		{
			// Integer columns are converted to text and passed to int.Parse, so text such as "3.0"
			// throws FormatException. A column name absent from the row throws from the indexer.
			if(dr["分类ID"] != DBNull.Value)
			{
				this._分类ID = int.Parse(dr["分类ID"].ToString());
			}			if(dr["上级ID"] != DBNull.Value)
			{
				this._上级ID = int.Parse(dr["上级ID"].ToString());
			}			if(dr["分类编号"] != DBNull.Value)
			{
				this._分类编号 = dr["分类编号"].ToString();
			}			if(dr["名称"] != DBNull.Value)
			{
				this._名称 = dr["名称"].ToString();
			}			if(dr["序号"] != DBNull.Value)
			{
				this._序号 = int.Parse(dr["序号"].ToString());
			}
		}

		
		/// <summary>
		/// Same DBNull-skipping and parsing rules as the DataRowView overload, for callers holding
		/// a DataTable row directly.
		/// </summary>
		public void Mapping(DataRow dr)
		{
			if(dr["分类ID"] != DBNull.Value)
			{
				this._分类ID = int.Parse(dr["分类ID"].ToString());
			}			if(dr["上级ID"] != DBNull.Value)
			{
				this._上级ID = int.Parse(dr["上级ID"].ToString());
			}			if(dr["分类编号"] != DBNull.Value)
			{
				this._分类编号 = dr["分类编号"].ToString();
			}			if(dr["名称"] != DBNull.Value)
			{
				this._名称 = dr["名称"].ToString();
			}			if(dr["序号"] != DBNull.Value)
			{
				this._序号 = int.Parse(dr["序号"].ToString());
			}
		}


    }
}
