/*
 * Turns the first table of a DataSet into an array of o_PriceChange, one per row in row order, and
 * records in isValid whether rows were found. Callers should check the bool result or isValid
 * before reading objs, which stays null until a Mapping call succeeds.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 对象数据集合类。
    /// </summary>
    public class os_PriceChange{
        /// <summary>
        /// 对象组
        /// </summary>
        public o_PriceChange[] objs;
        /// <summary>
	    /// 是否有数据。
	    /// </summary>
        public bool isValid;
        /// <summary>
        /// 构造函数：所有初值。
        /// </summary>
        public os_PriceChange()
        {
            //判断是否数据库中是否存在数据
            isValid = false;
        }
        

        #region 从数据表到对象数组。
        /// <summary>
        /// 从数据表到对象数组。
        /// </summary>
        /// <param name="ds">数据集</param>
        public bool Mapping(System.Data.DataSet ds)
        {
            // A null set, a set with no tables, or an empty first table returns false without
            // touching isValid or objs, so values from an earlier successful call remain.
            if(ds==null) return false;

            if(ds.Tables.Count<1)
            {//没有数据表。
                return false;
            }

            if(ds.Tables[0].Rows.Count<1)
            {//没有数据行。
                return false;
            }

            //设置是否存在数据
            isValid = true;

            //取得数据集中的数据表
            DataTable ObjTable = (DataTable)ds.Tables[0];
            objs = new o_PriceChange[ObjTable.Rows.Count];

            //遍历行。
            for (int i=0; i<ObjTable.Rows.Count;i++)
            {
                //构造对象
                objs[i] = new o_PriceChange();
                //映射对象
                objs[i].Mapping(ObjTable.Rows[i]);
            }
            return true;
        }
        #endregion


    }
}
