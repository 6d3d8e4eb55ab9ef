/*
 * Turns the rows of the first table in a DataSet into an array of o_PanDianPi objects, one object
 * per row and in row order. os_PanDianPi.Mapping checks the DataSet, sizes the array and calls
 * o_PanDianPi.Mapping once for each row. Each row's columns are read by name into the object's
 * fields. A column holding DBNull leaves that field at the constructor's default.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class o_PanDianPi
    {
        private int _盘点批ID;

        private int _盘点ID;

        private int _仓库ID;

        private string _批名称;

        private DateTime _开始时间;

        private string _盘点人员;

        private string _商品条件;

        private int _盘点进度;

        private string _备注;

        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }

        public int  盘点ID
        {
            get { return _盘点ID; }
            set { _盘点ID = value; }
        }

        public int  仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        public string  批名称
        {
            get { return _批名称; }
            set { _批名称 = value; }
        }

        public DateTime  开始时间
        {
            get { return _开始时间; }
            set { _开始时间 = value; }
        }

        public string  盘点人员
        {
            get { return _盘点人员; }
            set { _盘点人员 = value; }
        }

        public string  商品条件
        {
            get { return _商品条件; }
            set { _商品条件 = value; }
        }

        public int  盘点进度
        {
            get { return _盘点进度; }
            set { _盘点进度 = value; }
        }

        public string  备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// Strings start empty rather than null and 开始时间 starts at DateTime.MinValue, so a field
        /// whose column is DBNull still reads as this default after Mapping.
        /// </summary>
        public o_PanDianPi()
        {
            this._盘点批ID = 0;
            this._盘点ID = 0;
            this._仓库ID = 0;
            this._批名称 = "";
            this._开始时间 = DateTime.MinValue;
            this._盘点人员 = "";
            this._商品条件 = "";
            this._盘点进度 = 0;
            this._备注 = "";
        }

        /// <summary>
        /// Each column is looked up by name, so a column missing from the row's table throws.
        /// Number and date values go through ToString and then int.Parse or DateTime.Parse under
        /// the current culture; text that does not parse throws FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["盘点批ID"] != System.DBNull.Value) { this._盘点批ID = int.Parse(dr["盘点批ID"].ToString()); }
            if (dr["盘点ID"] != System.DBNull.Value) { this._盘点ID = int.Parse(dr["盘点ID"].ToString()); }
            if (dr["仓库ID"] != System.DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            if (dr["批名称"] != System.DBNull.Value) { this._批名称 = dr["批名称"].ToString(); }
            if (dr["开始时间"] != System.DBNull.Value) { this._开始时间 = DateTime.Parse(dr["开始时间"].ToString()); }
            if (dr["盘点人员"] != System.DBNull.Value) { this._盘点人员 = dr["盘点人员"].ToString(); }
            if (dr["商品条件"] != System.DBNull.Value) { this._商品条件 = dr["商品条件"].ToString(); }
            if (dr["盘点进度"] != System.DBNull.Value) { this._盘点进度 = int.Parse(dr["盘点进度"].ToString()); }
            if (dr["备注"] != System.DBNull.Value) { this._备注 = dr["备注"].ToString(); }
        }


    }

    public class os_PanDianPi
    {
        public o_PanDianPi[] objs;
        /// <summary>
        /// Stays false, and objs stays null, until a DataSet with at least one row in its first
        /// table is mapped.
        /// </summary>
        public bool isValid;

        public os_PanDianPi()
        {
            this.isValid = false;
        }

        /// <summary>
        /// Returns false without changing objs or isValid when the DataSet is null, has no tables
        /// or has an empty first table. Any table after the first is ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            int i;
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count < 1)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            // isValid is set before the loop runs, so if a row throws while mapping, isValid is
            // already true and objs is only partly filled.
            this.isValid = true;
            dt = ds.Tables[0];
            // The array is sized to the row count: three rows give objs[0] to objs[2], filled from
            // rows 0 to 2.
            this.objs = new o_PanDianPi[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianPi();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
