/*
 * One usage record holding a date string, a module name and an integer frequency, filled from a
 * DataRow whose columns share the property names.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    public class o_UsedInfo
    {
        private String _日期;
        private String _模块名称;
        private int _频率;
        public String 日期
        {
            get { return this._日期; }
            set { this._日期 = value; }
        }
        public String 模块名称
        {
            get { return this._模块名称; }
            set { this._模块名称 = value; }
        }
        public int 频率
        {
            get { return this._频率; }
            set { this._频率 = value; }
        }

        /// <summary>
        /// With these defaults, a column that is DBNull in Mapping leaves an empty string or 0
        /// rather than null.
        /// </summary>
        public o_UsedInfo()
        {
            _日期 = "";
            _模块名称 = "";
            _频率 = 0;
        }



        #region 映射数据某行到对象属性中
        public void Mapping(DataRow dr)
        {
            if (dr["日期"] != DBNull.Value)
            {
                _日期 = dr["日期"].ToString();
            }

            if (dr["模块名称"] != DBNull.Value)
            {
                _模块名称 = dr["模块名称"].ToString();
            }

            if (dr["频率"] != DBNull.Value)
            {
                // The value is read as text and then parsed, so a cell holding "12" gives 12,
                // while text that is not an integer throws FormatException.
                _频率 = int.Parse(dr["频率"].ToString());
            }

        }
        #endregion

    }
}
