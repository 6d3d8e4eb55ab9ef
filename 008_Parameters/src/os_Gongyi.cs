/*
 * Turns the first table of a DataSet into an array of o_Gongyi, one per row, using each object's
 * own Mapping. A fresh instance gets isValid true and a filled objs only when that table has rows.
 * Otherwise objs stays null.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
    //工艺类的数组类
    public class os_Gongyi
    {
        public o_Gongyi[] objs; ///数组
        public bool isValid;    ///是否有效

        //构造函数
        public os_Gongyi()
        {
            isValid = false;
        }

        //映射工艺表
        public bool Mapping(DataSet ds)
        {
            // A null set, a set with no tables or an empty first table returns false before any
            // field is touched.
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

            isValid = true;

            DataTable dt = ds.Tables[0];
            // The array matches the row count: 3 rows give objs[0] to objs[2] in row order.
            objs = new o_Gongyi[dt.Rows.Count];
            int i = 0;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Gongyi();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
