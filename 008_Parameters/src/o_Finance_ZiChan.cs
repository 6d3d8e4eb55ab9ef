/*
 * Holds one record's values, with every field defaulting to zero or an empty string so none starts
 * out null. Mapping copies values from a DataRow into these fields; a column the row's table
 * lacks, or one holding DBNull, is skipped and that field keeps its current value.
 */
using System;

namespace Parameters
{
    public class o_Finance_ZiChan
    {
        private int _资产分类ID;
        private string _资产类别;
        private string _名称;
        private decimal _金额;
        private string _图片编号;
        private string _备注;
        private int _停用;

        public int 资产分类ID
        {
            get { return _资产分类ID; }
            set { _资产分类ID = value; }
        }
        public string 资产类别
        {
            get { return _资产类别; }
            set { _资产类别 = value; }
        }
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        public string 图片编号
        {
            get { return _图片编号; }
            set { _图片编号 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public int 停用
        {
            get { return _停用; }
            set { _停用 = value; }
        }
        /// <summary>
        /// These defaults are what a caller sees for any field that Mapping skips.
        /// </summary>
        public o_Finance_ZiChan()
        {
            _资产分类ID = 0;
            _资产类别 = "";
            _名称 = "";
            _金额 = 0;
            _图片编号 = "";
            _备注 = "";
            _停用 = 0;
        }
        /// <summary>
        /// Numeric columns are parsed from their string form, so "12.50" in 金额 becomes 12.50m,
        /// while text that int.Parse or decimal.Parse rejects throws a FormatException.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // IndexOf returns -1 for a missing column, and this check comes before dr["资产分类ID"],
            // which would throw for an unknown column name.
            if (dr.Table.Columns.IndexOf("资产分类ID") >= 0 && dr["资产分类ID"] != DBNull.Value)
                _资产分类ID = int.Parse(dr["资产分类ID"].ToString());
            if (dr.Table.Columns.IndexOf("资产类别") >= 0 && dr["资产类别"] != DBNull.Value)
                _资产类别 = dr["资产类别"].ToString();
            if (dr.Table.Columns.IndexOf("名称") >= 0 && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr.Table.Columns.IndexOf("金额") >= 0 && dr["金额"] != DBNull.Value)
                _金额 = decimal.Parse(dr["金额"].ToString());
            if (dr.Table.Columns.IndexOf("图片编号") >= 0 && dr["图片编号"] != DBNull.Value)
                _图片编号 = dr["图片编号"].ToString();
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
            if (dr.Table.Columns.IndexOf("停用") >= 0 && dr["停用"] != DBNull.Value)
                _停用 = int.Parse(dr["停用"].ToString());

        }
    }

}
