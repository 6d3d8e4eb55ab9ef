/*
 * Turns the first table of a DataSet into an array of o_GoodsBili, one object per row in row
 * order, each filled by its own Mapping. objs starts as an empty array and isValid as false.
 */
using System.Data;


namespace Parameters
{
    public class os_GoodsBili
    {
        public o_GoodsBili[] objs;
        public bool isValid;
        public os_GoodsBili()
        {
            isValid = false;
            objs = new o_GoodsBili[0];
        }

        /// <summary>
        /// 把系统返回的DataSet中的指定数据映射到实体类数组中的 实体对象的属性中。
        /// </summary>
        /// <param name="ds">返回的DataSet集合</param>
        /// <returns>set映射是否成功</returns>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            DataTable dt;
            // Only the first table is read; with no rows the method returns false and leaves objs
            // and isValid as they were before.
            if (ds.Tables[0].Rows.Count >= 1)
            {
                isValid = true;
                dt = ds.Tables[0];
            }
            else
            {
                return false;
            }
            //初始化数组长度
            objs = new o_GoodsBili[dt.Rows.Count];
            // If one row fails to parse, the exception leaves objs holding nulls from that index
            // onward.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_GoodsBili();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
