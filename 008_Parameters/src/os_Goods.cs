/*
 * Turns the first table of a DataSet into an array of o_Goods, one per row, each filled by that
 * object's own Mapping on its row. Callers must run Mapping before reading objs. A null set, a set
 * with no tables, or an empty first table returns false without touching objs or isValid.
 */
using System;
using System.Linq;

namespace Parameters
{
    // 数据包(商品)
    public class os_Goods
    {
        /// <summary>
        /// Stays null until Mapping succeeds; its length equals the row count, so 3 rows give
        /// objs[0] to objs[2].
        /// </summary>
        public o_Goods[] objs;
        public bool isValid = false;        // 数据是否有效

        // 初始化
        public os_Goods()
        {
        }

        // 数据映射
        public bool Mapping(System.Data.DataSet ds)
        {
            #region 检测数据集是否为空,并且点选第一张表(商品表)
            // 检测数据集是否为空
            if (ds == null)
            {
                return false;
            }
            // 检测数据集是否为空，并且点选第一张数据表(商品)
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            // 点选第一张数据表(商品)
            System.Data.DataTable dt = ds.Tables[0];

            // 检验数据表的有效性,存在数据行
            if (dt.Rows.Count < 1)
            {
                return false;
            }

            // This is never reset to false, so a later failed Mapping leaves an earlier true value
            // in place.
            this.isValid = true;
            #endregion

            // 构建商品工具集
            this.objs = new o_Goods[dt.Rows.Count];
            //  赋值商品工具集里每一个工具的值
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // 有返回时这么构建类
                this.objs[i] = new o_Goods();
                // 取值
                this.objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
