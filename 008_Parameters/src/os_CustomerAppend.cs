/*
 * Holds a query result as an array of o_CustomerAppend objects, filled by Mapping from the first
 * table of a DataSet. isValid starts false and becomes true only when Mapping finds rows; objs
 * stays null until then.
 */
using System.Data;
using System;
using System.Linq;

namespace Parameters
{
    public class os_CustomerAppend
    {
        #region 构造函数

        public os_CustomerAppend()
        {
            Initialize();
        }

        /// <summary>
        /// 构造函数，初始化成员变量
        /// </summary>
        void Initialize()
        {
            isValid = false;
        }

        #endregion

        #region 公有成员变量
        /// <summary>
        /// 表单数据集合
        /// </summary>
        public o_CustomerAppend[] objs;  //数据集合
        /// <summary>
        /// 是否成功返回数据
        /// </summary>
        public bool isValid;                  //是否成功返回数据
        #endregion

        #region 成员方法
        /// <summary>
        /// 赋值函数
        /// </summary>
        /// <param name="ds">源数据集合</param>
        /// <returns>是否成功</returns>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }

            if (ds.Tables.Count <= 0)
            {
                return false;
            }

            // Zero rows counts as failure, so objs is never an empty array.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;  //表明实例有效

            DataTable dt = ds.Tables[0];

            int i = 0;

            // Only Tables[0] is read. The array gets one object per row, kept in row order.
            objs = new o_CustomerAppend[dt.Rows.Count];
            for (; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_CustomerAppend();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
        #endregion
    }
}
