/*
 * Holds one record of five values copied from a DataRow: two integers and three strings. The
 * constructor gives every field 0 or an empty string. Mapping then overwrites only the fields
 * whose column exists in the row's table and is not DBNull, so a missing or null column keeps its
 * earlier value.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Lib
    {
        #region "Các biến toàn cục của class"

        private int _仓库ID;
        private String _仓库名称;
        private String _图片编号;
        private String _备注;
        private int _已停用;

        #endregion

        #region "Các thuộc tính public"

        public int 仓库ID
        {
            get { return  _仓库ID; }
            set { _仓库ID = value; }
        }

        public String 仓库名称
        {
            get { return _仓库名称; }
            set { _仓库名称 = value; }
        }

        public String 图片编号
        {
            get { return _图片编号; }
            set { _图片编号 = value; }
        }

        public String 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        public int 已停用
        {
            get { return  _已停用; }
            set { _已停用 = value; }
        }

        #endregion

        #region "Hàm khởi tạo"
        /// <summary>
        /// HÀM KHỞI TẠO CỦA CLASS
        /// </summary>
        public o_Lib()
        {
            // Starting from 0 and "" means an unmapped instance returns empty strings, not null,
            // until a setter assigns null.
            _仓库ID = 0;
            _仓库名称 = "";
            _图片编号 = "";
            _备注 = "";
            _已停用 = 0;
        }
        #endregion

        #region "Các hàm tự tạo"
        /// <summary>
        /// GÁN DATAROW => O CLASS
        /// </summary>
        /// <param name="dr">DataRow mapping</param>
        public void Mapping(DataRow dr)
        {
            // IndexOf returns -1 for an absent column name, and indexing a DataRow by an absent
            // name throws, so this check lets rows from narrower tables map.
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0)
            {
                if (dr["仓库ID"] != DBNull.Value)
                    _仓库ID = int.Parse(dr["仓库ID"].ToString());
            }

            if (dr.Table.Columns.IndexOf("仓库名称") >= 0)
            {
                if (dr["仓库名称"] != DBNull.Value)
                    _仓库名称 = dr["仓库名称"].ToString();
            }

            if (dr.Table.Columns.IndexOf("图片编号") >= 0)
            {
                if (dr["图片编号"] != DBNull.Value)
                    _图片编号 = dr["图片编号"].ToString();
            }

            if (dr.Table.Columns.IndexOf("备注") >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                    _备注 = dr["备注"].ToString();
            }

            if (dr.Table.Columns.IndexOf("已停用") >= 0)
            {
                if (dr["已停用"] != DBNull.Value)
                    _已停用 = int.Parse(dr["已停用"].ToString());
            }
        }
        #endregion
    }
}
