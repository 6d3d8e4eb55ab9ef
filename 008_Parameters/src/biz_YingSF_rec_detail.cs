/*
 * Static pass-through layer for detail records: each method creates a new db_YingSF_rec_detail and
 * forwards the call. For reads, it maps the returned DataSet into an os_YingSF_rec_detail
 * collection. Writes return the data layer's boolean result unchanged. Reads return null whenever
 * Mapping reports failure, so callers must check for null.
 */
using System.Data;

using Frame.Database;
using Frame;

namespace Parameters
{
    public class biz_YingSF_rec_detail
    {
        public biz_YingSF_rec_detail()
        {
        }

        #region 添加、修改、删除、查询全部

        public static bool Add(o_YingSF_rec_detail obj1)
        {
            db_YingSF_rec_detail obj2 = new db_YingSF_rec_detail();
            return obj2.Insert(obj1);
        }

        public static bool Modify(o_YingSF_rec_detail obj1)
        {
            db_YingSF_rec_detail obj2 = new db_YingSF_rec_detail();
            return obj2.Update(obj1);
        }


        public static bool Delete(string str_明细ID)
        {
            db_YingSF_rec_detail obj2 = new db_YingSF_rec_detail();
            return obj2.Delete(str_明细ID);
        }

        /// <summary>
        /// SelectAll's result is cast to DataSet before mapping, and the whole mapped collection is
        /// returned.
        /// </summary>
        public static os_YingSF_rec_detail QueryAll()
        {
            db_YingSF_rec_detail obj1 = new db_YingSF_rec_detail();
            DataSet dataSet = (DataSet)obj1.SelectAll();
            os_YingSF_rec_detail obj2 = new os_YingSF_rec_detail();
            if (obj2.Mapping(dataSet))
            {
                return obj2;
            }

            return null;
        }

        /// <summary>
        /// Only the first mapped record, objs[0], is returned.
        /// </summary>
        public static o_YingSF_rec_detail Query_oByID(string str_明细ID)
        {
            db_YingSF_rec_detail obj1 = new db_YingSF_rec_detail();
            DataSet dataSet = (DataSet)obj1.SelectByID(str_明细ID);
            os_YingSF_rec_detail obj2 = new os_YingSF_rec_detail();
            if (obj2.Mapping(dataSet))
            {
                return obj2.objs[0];
            }

            return null;
        }

        /// <summary>
        /// Runs the same condition query as Query_osByCond but keeps only objs[0]. When cond
        /// matches several rows the rest are dropped, and which row comes first depends on the SQL
        /// the data layer builds.
        /// </summary>
        public static o_YingSF_rec_detail Query_oByCond(string cond)
        {
            db_YingSF_rec_detail obj1 = new db_YingSF_rec_detail();
            DataSet dataSet = (DataSet)obj1.SelectByCond(cond);
            os_YingSF_rec_detail obj2 = new os_YingSF_rec_detail();
            if (obj2.Mapping(dataSet))
            {
                return obj2.objs[0];
            }

            return null;
        }

        public static os_YingSF_rec_detail Query_osByCond(string cond)
        {
            db_YingSF_rec_detail obj1 = new db_YingSF_rec_detail();
            DataSet dataSet = (DataSet)obj1.SelectByCond(cond);
            os_YingSF_rec_detail obj2 = new os_YingSF_rec_detail();
            if (obj2.Mapping(dataSet))
            {
                return obj2;
            }

            return null;
        }

        #endregion






    }
}
