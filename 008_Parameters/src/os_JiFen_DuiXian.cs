/*
 * Turns each row of a DataSet's first table into an o_JiFen_DuiXian record, collected in objs.
 * isValid becomes true once at least one row is present to map. objs stays null until a Mapping
 * call gets past its checks.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_JiFen_DuiXian
    {
        #region 构造函数

        /// <summary>
        /// Default constructor
        /// </summary>
        public os_JiFen_DuiXian()
        {
            isValid = false;
        }

        #endregion

        #region 数据属性

        public o_JiFen_DuiXian[] objs;
        public bool isValid;

        #endregion

        #region 公共方法

        public bool Mapping(DataSet ds)
        {
            // A null DataSet, no tables or an empty first table returns false and leaves objs and
            // isValid untouched. Any other tables in the DataSet are ignored.
            if (ds == null || ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;

            DataTable table = ds.Tables[0];
            objs = new o_JiFen_DuiXian[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                objs[i] = new o_JiFen_DuiXian();
                objs[i].Mapping(table.Rows[i]);
            }

            return true;
        }
        #endregion
    }
}
