/*
 * Holds one record's values as properties and fills them from a DataRow whose column names match
 * the property names. The constructor gives every field a starting value, and Mapping then
 * overwrites only the fields whose column is present and not DBNull. Each value is turned into its
 * field type by parsing its ToString text. 是否清空 is never set by the constructor or by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_PanDianDetail
    {
        private int _盘点明细ID;

        public int 盘点明细ID
        {
            get { return _盘点明细ID; }
            set { _盘点明细ID = value; }
        }
        private int _盘点批ID;

        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }
        private int _商品ID;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private string _批号;

        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        private decimal _库存数量;

        public decimal 库存数量
        {
            get { return _库存数量; }
            set { _库存数量 = value; }
        }
        private decimal _盘点数量;

        public decimal 盘点数量
        {
            get { return _盘点数量; }
            set { _盘点数量 = value; }
        }
        private decimal _差异数量;

        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        private string _操作员;

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        private int _供应商ID;

        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }



        /// <summary>
        /// Strings start as "" rather than null, and numbers start at 0, so any field that Mapping
        /// skips still has a usable value.
        /// </summary>
        public o_PanDianDetail()
        {
            _盘点明细ID = 0;
            _盘点批ID = 0;
            _商品ID = 0;
            _批号 = "";
            _库存数量 = 0;
            _盘点数量 = 0;
            _差异数量 = 0;
            _操作员 = "";
            _供应商ID = 0;



        }
        #region 对象赋值的方式

        /// <summary>
        /// A field changes only if its column exists and its value is not DBNull; otherwise it
        /// keeps its earlier value. Fields are assigned in order, so if a parse throws, the fields
        /// before it are already set.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            #region good
            if (dr.Table.Columns.IndexOf("盘点明细ID") >= 0)
            {

                if (dr["盘点明细ID"] != DBNull.Value)
                {
                    // The cell's text must be an integer: 5 gives "5" and parses, but a decimal
                    // 5.0 gives "5.0" and int.Parse throws FormatException.
                    this._盘点明细ID = int.Parse(dr["盘点明细ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("盘点批ID") >= 0)
            {

                if (dr["盘点批ID"] != DBNull.Value)
                {
                    this._盘点批ID = int.Parse(dr["盘点批ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("商品ID") >= 0)
            {

                if (dr["商品ID"] != DBNull.Value)
                {
                    this._商品ID = int.Parse(dr["商品ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("批号") >= 0)
            {

                if (dr["批号"] != DBNull.Value)
                {
                    this._批号 = dr["批号"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("库存数量") >= 0)
            {

                if (dr["库存数量"] != DBNull.Value)
                {
                    // ToString and decimal.Parse both use the current culture, so the text they
                    // exchange matches.
                    this._库存数量 = decimal.Parse(dr["库存数量"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("盘点数量") >= 0)
            {

                if (dr["盘点数量"] != DBNull.Value)
                {
                    this._盘点数量 = decimal.Parse(dr["盘点数量"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("差异数量") >= 0)
            {

                if (dr["差异数量"] != DBNull.Value)
                {
                    // 差异数量 is copied as stored. It is not worked out from 库存数量 and 盘点数量.
                    this._差异数量 = decimal.Parse(dr["差异数量"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("操作员") >= 0)
            {

                if (dr["操作员"] != DBNull.Value)
                {
                    this._操作员 = dr["操作员"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0)
            {

                if (dr["供应商ID"] != DBNull.Value)
                {
                    this._供应商ID = int.Parse(dr["供应商ID"].ToString());
                }
            }



            #endregion


        }
        #endregion 对象赋值的方式

        /// <summary>
        /// Because neither the constructor nor Mapping sets it, it keeps the bool default of false
        /// until a caller sets it.
        /// </summary>
        private bool _是否清空;

        public bool 是否清空
        {
            get { return _是否清空; }
            set { _是否清空 = value; }
        }
    }
}
