/*
 * Builds an array of o_doc_small_items from the first table of a DataSet, one object per row in
 * table order. Mapping returns false and leaves isValid unchanged when the set is null, has no
 * tables, or its first table has no rows.
 */
using System.Data;

namespace Parameters
{
    public class os_doc_small_items
    {
        public o_doc_small_items[] objs;
        public bool isValid;

        // 构造函数
        public os_doc_small_items()
        {
            isValid = false;
        }
        // 接受外部传递过来的结果集，完成数据类的赋值
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count < 1)
                return false;

            // 获取表对象
            DataTable tb = (DataTable)ds.Tables[0];

            // 判断是否存在数据记录
            if (tb.Rows.Count < 1)
                return false;

            // 数据记录的个数
            isValid = true;
            // 循环生成并赋值
            objs = new o_doc_small_items[tb.Rows.Count];
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                objs[i] = new o_doc_small_items();
                // Each row is mapped into a fresh object, so DBNull columns keep the constructor
                // defaults of zero or empty text.
                objs[i].Mapping((DataRow)tb.Rows[i]);
            }

            return true;
        }
    }
}
