/*
 * Turns the rows of a DataSet's first table into o_PanDian objects, one per row, kept in
 * os_PanDian.objs. o_PanDian starts with defaults from its constructor. Its Mapping then
 * overwrites only the fields whose column exists in the row's table and is not DBNull.
 * os_PanDian.Mapping checks the dataset, builds the array, sets isValid and maps each row in
 * order.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    public class o_PanDian
    {
        #region Properties

        private int _盘点ID;
        public int 盘点ID
        {
            set { _盘点ID = value; }
            get { return _盘点ID; }
        }

        private DateTime _开始日期;
        public DateTime 开始日期
        {
            set { _开始日期 = value; }
            get { return _开始日期; }
        }

        private DateTime _完成日期;
        public DateTime 完成日期
        {
            set { _完成日期 = value; }
            get { return _完成日期; }
        }

        private decimal _差异数量;
        public decimal 差异数量
        {
            set { _差异数量 = value; }
            get { return _差异数量; }
        }

        private decimal _差异金额;
        public decimal 差异金额
        {
            set { _差异金额 = value; }
            get { return _差异金额; }
        }

        private int _盘点结束;
        public int 盘点结束
        {
            set { _盘点结束 = value; }
            get { return _盘点结束; }
        }

        private string _备注;
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
       

        private int _区分批号;
        public int 区分批号
        {
            set { _区分批号 = value; }
            get { return _区分批号; }
        }

        private int _区分供应商;
        public int 区分供应商
        {
            set { _区分供应商 = value; }
            get { return _区分供应商; }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Defaults are zero for the numbers, DateTime.MinValue for both dates and an empty string
        /// for 备注. A field keeps its default whenever the row lacks its column or holds DBNull
        /// there.
        /// </summary>
        public o_PanDian()
        {
            _盘点ID = 0;
            _开始日期 = DateTime.MinValue;
            _完成日期 = DateTime.MinValue;
            _差异数量 = 0;
            _差异金额 = 0;
            _盘点结束 = 0;
            _备注 = "";
            _区分批号 = 0;
            _区分供应商 = 0;
        }
        #endregion

        #region Class maping to dataset
        /// <summary>
        /// Class function is used to maping from dataset to class property
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // index is only a presence test; each value is still read by column name.
            int index;
            #region DataRow to class property
            // Get 盘点ID
            index = dr.Table.Columns.IndexOf("盘点ID");
            // Each value is turned into text and parsed back. A cell whose text is not a whole
            // number, such as "3.5", makes int.Parse throw FormatException, which ends the mapping
            // partway through.
            if (index >= 0 && dr["盘点ID"] != DBNull.Value) _盘点ID = int.Parse(dr["盘点ID"].ToString());
            // Get 开始日期
            index = dr.Table.Columns.IndexOf("开始日期");
            // DateTime.Parse reads the text with the current culture, so dates stored as strings
            // must match that culture's format.
            if (index >= 0 && dr["开始日期"] != DBNull.Value) _开始日期 = DateTime.Parse(dr["开始日期"].ToString());
            // Get 完成日期
            index = dr.Table.Columns.IndexOf("完成日期");
            if (index >= 0 && dr["完成日期"] != DBNull.Value) _完成日期 = DateTime.Parse(dr["完成日期"].ToString());
            // Get 差异数量
            index = dr.Table.Columns.IndexOf("差异数量");
            if (index >= 0 && dr["差异数量"] != DBNull.Value) _差异数量 = decimal.Parse(dr["差异数量"].ToString());
            // Get 差异金额
            index = dr.Table.Columns.IndexOf("差异金额");
            if (index >= 0 && dr["差异金额"] != DBNull.Value) _差异金额 = decimal.Parse(dr["差异金额"].ToString());
            // Get 盘点结束
            index = dr.Table.Columns.IndexOf("盘点结束");
            if (index >= 0 && dr["盘点结束"] != DBNull.Value) _盘点结束 = int.Parse(dr["盘点结束"].ToString());
            // Get 备注
            index = dr.Table.Columns.IndexOf("备注");
            // 备注 is copied as text without parsing, so any column type is accepted here.
            if (index >= 0 && dr["备注"] != DBNull.Value) _备注 = dr["备注"].ToString();
            // Get 区分批号
            index = dr.Table.Columns.IndexOf("区分批号");
            if (index >= 0 && dr["区分批号"] != DBNull.Value) _区分批号 = int.Parse(dr["区分批号"].ToString());
            // Get 区分供应商
            index = dr.Table.Columns.IndexOf("区分供应商");
            if (index >= 0 && dr["区分供应商"] != DBNull.Value) _区分供应商 = int.Parse(dr["区分供应商"].ToString());
            #endregion 
        }
        #endregion
    }

    public class os_PanDian
    {
        #region Properties
        //存储的所有对象
        public o_PanDian[] objs;
        //对象是否是合法的
        public bool isValid;
        #endregion

        #region Construction
        public os_PanDian()
        {
            // objs stays null until a Mapping call succeeds.
            isValid = false;
        }
        #endregion
        #region Class maping to dataset
        /// <summary>
        /// Function is used to maping dataset to class property.
        /// </summary>
        /// <param name="ds">原数据集</param>
        /// <returns>对象是否是合法的</returns>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            int i;
            // A null dataset, a dataset with no tables or an empty first table returns false. It
            // changes neither isValid nor objs, so the results of an earlier call remain.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            // isValid is set before any row is parsed. If a row throws, isValid is already true
            // and objs is only partly filled.
            isValid = true;
            //得到数据表
            dt = ds.Tables[0] as DataTable;
            // The array length matches the row count: three rows give objs[0] to objs[2].
            objs = new o_PanDian[dt.Rows.Count];
            for (i = 0; i < dt.Rows.Count; i++)
            {
                // Each row gets a fresh object, so it starts from the constructor defaults and not
                // from the previous row's values.
                objs[i] = new o_PanDian();
                //将dataRow映射到对象属性
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
        #endregion
    }
}
