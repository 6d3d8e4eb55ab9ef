/*
 * Reads role records from a DataSet. o_Role holds one row's ID, name and remark, and os_Role turns
 * the first table of a DataSet into an array of o_Role. os_Role.Mapping first creates one o_Role
 * per row, then calls o_Role.Mapping on each in table order. Column names come from GetFieldName
 * with integer keys. objs and isValid are set only when the first table has at least one row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Parameters
{
    #region o_Role
    /// <summary>
    /// 实体类o_Role。（属性说明自动提取数据库字段的描述信息）
    /// </summary>
    public class o_Role
    {
        /// <summary>
        /// The defaults stay in place for any column that holds DBNull, because Mapping skips those
        /// columns.
        /// </summary>
        public o_Role()
        {
            _角色ID = 0;
            _名称 = string.Empty;
            _备注 = string.Empty;
        }

        #region Model
        private int _角色ID;
        private string _名称;
        private string _备注;
        /// <summary>
        /// 角色ID
        /// </summary>
        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        #endregion

        public void Mapping(DataRow dr)
        {
            if (dr[(string)GetFieldName(3386)] != DBNull.Value)
            {
                // int.Parse works on the cell's text, so a cell holding 12 gives 12, while
                // non-numeric text throws FormatException.
                _角色ID = int.Parse(dr[(string)GetFieldName(3386)].ToString());
            }
            if (dr[(string)GetFieldName(3512)] != DBNull.Value)
            {
                _名称 = dr[(string)GetFieldName(3512)].ToString();
            }
            if (dr[(string)GetFieldName(138)] != DBNull.Value)
            {
                _备注 = dr[(string)GetFieldName(138)].ToString();
            }
        }

		/// <summary>
		/// Callers cast the returned object to string to index the DataRow, so a non-string result
		/// fails with InvalidCastException.
		/// </summary>
		private static object GetFieldName(int key)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(key);
		}
	}
    #endregion
    #region os_Role
    /// <summary>
    /// 实体类os_Role 的摘要说明 。
    /// </summary>
    public class os_Role
    {
        public o_Role[] objs;
        public bool isValid;
        public os_Role()
        {
            this.isValid = false;
        }

        /// <summary>
		/// 获取结果集对象
		/// </summary>
		/// <param name="ds">包含实体类数据的dataset</param>
		/// <returns>操作成功与否</returns>
		public bool Mapping(DataSet ds)
        {
            // Null input, no tables or an empty first table return false and leave objs and
            // isValid unchanged from any earlier call.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Role[table.Rows.Count];
            int index;
            for (index = 0; index < table.Rows.Count; index++)
            {
                this.objs[index] = new o_Role();
            }
            // The index is reset so the second pass maps each row onto the object created for the
            // same position.
            index = 0;
            foreach (DataRow dr in table.Rows)
            {
                this.objs[index].Mapping(dr);
                index++;
            }
            return true;
        }
    }
    #endregion
}
