/*
 * Holds one customer-type record (ID, type name, discount, remark) and fills it from a DataRow
 * whose columns carry the same names as the properties.
 */
using System;
using System.Data;
namespace Parameters
{
    public class o_CustomerType
    {
        private int _顾客类型ID;
        public int 顾客类型ID
        {
            get { return _顾客类型ID; }
            set { _顾客类型ID = value; }
        }
        private string _类型名称;
        public string 类型名称
        {
            get { return _类型名称; }
            set { _类型名称 = value; }
        }
        private decimal _折扣;
        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }
        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public o_CustomerType()
        {
            // These defaults stay for any column that Mapping finds as DBNull.
            _顾客类型ID = 0;
            _类型名称 = "";
            _折扣 = 0;
            _备注 = "";
        }
        ///<summary>
        /// <para>功能:資料記錄與屬性對映</para> 
        /// <para>用途:用 dr 的欄位值對映至類別的屬性</para>
        /// <para>      一般提供給檢視查詢後依欄位終名稱找資料使用</para>
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Values are parsed from their string form, so non-numeric text throws
            // FormatException, and a column missing from the row's table makes the indexer throw.
            if ((dr["顾客类型ID"] != System.DBNull.Value)) { _顾客类型ID = int.Parse(dr["顾客类型ID"].ToString()); }
            if ((dr["类型名称"] != System.DBNull.Value)) { _类型名称 = dr["类型名称"].ToString(); }
            if ((dr["折扣"] != System.DBNull.Value)) { _折扣 = decimal.Parse(dr["折扣"].ToString()); }
            if ((dr["备注"] != System.DBNull.Value)) { _备注 = dr["备注"].ToString(); }
        }
    }
}
