/*
 * Passes Finance_JingYing records between callers and the db_Finance_JingYing data-access class
 * through static methods, creating a new data-access object on every call. Add, Modify and Delete
 * return whatever bool the matching Insert, Update or Delete gives. The query methods take the
 * DataSet from a Select call and map it into an os_Finance_JingYing set. When that mapping reports
 * false they return null, so callers must check for null.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Finance_JingYing БнмІділ├ж
    /// </summary>
    public class biz_Finance_JingYing
    {
        public biz_Finance_JingYing()
        {
        }

        #region Add

        /// <summary>
        /// діФцЪЧЗсГЩЙІ
        /// </summary>
        /// <param name="obj1">Finance_JingYing ЪфШыВЮЪ§ЖдЯѓ</param>
        /// <returns></returns>
        public static bool Add(o_Finance_JingYing obj1)
        {
            // The data-access object is local to the call, so nothing is shared between calls.
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            return db1.Insert(obj1);
        }

        /// <summary>
        /// діФцЪЧЗсГЩЙІ
        /// </summary>
        /// <param name="obj1">Finance_JingYing ЪфШыВЮЪ§ЖдЯѓ</param>
        /// <param name="autoID">КѓЬЈЮЂЫсЯЕЭГзЊЛЏКѓЪфГіЕФЮЂЫсУћ</param>
        /// <returns></returns>
        public static bool Add(o_Finance_JingYing obj1, ref int autoID)
        {
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            // autoID is passed by ref so a value written by Insert reaches the caller's variable.
            return db1.Insert(obj1, ref autoID);
        }

        #endregion

        #region Modify

        /// <summary>
        /// ИќаТЪЧЗсГЩЙІ
        /// </summary>
        public static bool Modify(o_Finance_JingYing obj1)
        {
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            return db1.Update(obj1);
        }

        /// <summary>
        /// ИќаТЪЧЗсГЩЙІ
        /// </summary>
        public static bool Modify(o_Finance_JingYing obj1, string fieldList)
        {
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            // fieldList is handed to Update unchanged; how it limits the update is decided there.
            return db1.Update(obj1, fieldList);
        }

        #endregion

        /// <summary>
        /// The ID string goes straight to the data-access Delete, and its bool result is returned
        /// as is.
        /// </summary>
        public static bool Delete(string str_经营分类ID)
        {
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            return db1.Delete(str_经营分类ID);
        }


        #region Query

        /// <summary>
        /// ВщбЏШЋВПЃЌЗЕЛиdatatableЖдЯѓЃЌЙЫУћОЭТЧвт
        /// </summary>
        public static os_Finance_JingYing QueryAll()
        {
            db_Finance_JingYing db1;
            DataSet ds;
            os_Finance_JingYing os1;

            db1 = new db_Finance_JingYing();
            // The DataSet from SelectAll goes straight to Mapping, with no check here.
            ds = db1.SelectAll();

            os1 = new os_Finance_JingYing();
            // A false from Mapping becomes null rather than an empty set.
            if (!(os1.Mapping(ds)))
            {
                return null;
            }
            return os1;
        }

        public static o_Finance_JingYing Query_oByID(string str_经营分类ID)
        {
            db_Finance_JingYing db1 = new db_Finance_JingYing();
            DataSet ds = db1.SelectByID(str_经营分类ID);
            os_Finance_JingYing os1 = new os_Finance_JingYing();
            if (!(os1.Mapping(ds)))
            {
                return null;
            }
            // Only the first mapped object is returned, and any further rows are dropped.
            return os1.objs[0];
        }


        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            db_Finance_JingYing db1;
            DataSet ds;
            os_Finance_JingYing os1;

            db1 = new db_Finance_JingYing();
            // cond is passed to SelectByCond exactly as given.
            ds = db1.SelectByCond(cond);
            os1 = new os_Finance_JingYing();
            if (!(os1.Mapping(ds)))
            {
                return null;
            }
            // As in Query_oByID, if several rows match, only objs[0] is returned.
            return os1.objs[0];
        }

        /// <summary>
        /// ВщбЏзгМЏЃЌЗЕЛиПтЕФПтЩшБИläЕдЯѓзщГЩЕФзгМЏФЃАЕЗДЩфЛёЕУ
        /// </summary>
        public static os_Finance_JingYing Query_osByCond(string cond)
        {
            db_Finance_JingYing db1;
            DataSet ds;
            os_Finance_JingYing os1;

            db1 = new db_Finance_JingYing();
            ds = db1.SelectByCond(cond);
            os1 = new os_Finance_JingYing();
            // Same steps as Query_oByCond, but the whole mapped set is returned instead of its
            // first object.
            if (!(os1.Mapping(ds)))
            {
                return null;
            }
            return os1;
        }

        #endregion

    }
}
