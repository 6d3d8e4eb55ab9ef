/*
 * Static business-layer wrappers over db_GongYi_Detail. Each call creates a fresh db_GongYi_Detail
 * and forwards its arguments. Writes return the bool result unchanged, and reads map the returned
 * DataSet into an os_GongYi_Detail collection. Every query follows the same path: select, then
 * Mapping, then null when Mapping reports false. No state is kept between calls, so the methods
 * can be called in any order.
 */
using System.Data;

namespace Parameters
{
    public class biz_GongYi_Detail
    {
        public biz_GongYi_Detail()
        {
        }

        public static bool Add(o_GongYi_Detail obj1)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            return db1.Insert(obj1);
        }

        /// <summary>
        /// autoID is passed by ref so that whatever Insert assigns to it reaches the caller.
        /// </summary>
        public static bool Add(o_GongYi_Detail obj1, ref int autoID)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            return db1.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_GongYi_Detail obj1)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            return db1.Update(obj1);
        }

        /// <summary>
        /// fieldList is forwarded unchanged, and Update decides how it is used.
        /// </summary>
        public static bool Modify(o_GongYi_Detail obj1, string fieldList)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            return db1.Update(obj1, fieldList);
        }

        public static bool Delete(string str_工艺明细ID)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            return db1.Delete(str_工艺明细ID);
        }

        public static os_GongYi_Detail QueryAll()
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            DataSet ds = db1.SelectAll();
            os_GongYi_Detail objs = new os_GongYi_Detail();
            if (objs.Mapping(ds))
            {
                return objs;
            }
            return null;
        }

        /// <summary>
        /// Only the first mapped object is returned, and null is returned when Mapping returns
        /// false.
        /// </summary>
        public static o_GongYi_Detail Query_oByID(string str_工艺明细ID)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            DataSet ds = db1.SelectByID(str_工艺明细ID);
            os_GongYi_Detail objs = new os_GongYi_Detail();
            if (objs.Mapping(ds))
            {
                return objs.objs[0];
            }
            return null;
        }

        /// <summary>
        /// Uses the same query as Query_osByCond but keeps only element 0 of the mapped collection.
        /// </summary>
        public static o_GongYi_Detail Query_oByCond(string cond)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            DataSet ds = db1.SelectByCond(cond);
            os_GongYi_Detail objs = new os_GongYi_Detail();
            if (objs.Mapping(ds))
            {
                return objs.objs[0];
            }
            return null;
        }

        public static os_GongYi_Detail Query_osByCond(string cond)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            DataSet ds = db1.SelectByCond(cond);
            os_GongYi_Detail objs = new os_GongYi_Detail();
            if (objs.Mapping(ds))
            {
                return objs;
            }
            return null;
        }

        /// <summary>
        /// Returns true when the first table holds at least one row, so 1 or 5 rows give true. A
        /// null dataset or 0 rows give false.
        /// </summary>
        public static bool Select_工艺明细重复(string str_工艺ID)
        {
            db_GongYi_Detail db1 = new db_GongYi_Detail();
            DataSet ds = db1.Select_工艺明细重复(str_工艺ID);
            if (ds != null && ds.Tables[0] != null)
            {
                if (ds.Tables[0].Rows.Count >= 1)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
