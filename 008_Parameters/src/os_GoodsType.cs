/*
 * Turns the first table of a DataSet, or the rows of a DataView, into an array of o_GoodsType.
 * Both Mapping methods return false and leave objs and isValid unchanged for null or empty input.
 * Otherwise they set isValid, allocate objs with one element per row and map each row in order.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品分类 参数集合类
    /// </summary>
    public class os_GoodsType
    {
        #region 参数默认值
        public os_GoodsType()
        {
            isValid=false;
        }
        #endregion
        #region 公共参数
        public o_GoodsType[] objs;
        public bool isValid;
        #endregion
        #region 参数映射
        public bool Mapping(DataSet ds)
        {
             
            if (ds == null)
                return false;

            // Only Tables[0] is read, so extra tables are ignored, and a first table with zero
            // rows returns false.
            if (ds.Tables.Count < 1)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;

            DataTable dt = ds.Tables[0];
            objs = new o_GoodsType[dt.Rows.Count];
            int i = 0;
            while (i < dt.Rows.Count)
            {
                objs[i] = new o_GoodsType();
                objs[i].Mapping(dt.Rows[i]);
                i++;
            }

            return true;
        }
        #endregion
        #region 参数映射(DataView)
        public bool Mapping(DataView dv)
        {
             
            if (dv == null)
                return false;

            if (dv.Count < 1)
                return false;

            isValid = true;

            // dv.Count and dv[i] follow the view's filter and sort, so a view showing 3 of 10 rows
            // yields a 3-element array in view order.
            objs = new o_GoodsType[dv.Count];

            int i = 0;
            while (i < dv.Count)
            {
                objs[i] = new o_GoodsType();
                objs[i].Mapping(dv[i]);
                i++;
            }

            return true;
        }
        #endregion
    }
}
