/*
 * Static business-layer entry points for employee records. Each call creates a new db_Employee and
 * forwards to it, so no state is kept between calls. Write operations return the db_Employee
 * result unchanged. Read operations cast the returned object to a DataSet and hand it to
 * os_Employee.Mapping, turning any exception or unsuccessful mapping into a null result.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工 业务类
    /// </summary>
    public class biz_Employee
    {
        public biz_Employee()
        {
        }
        #region 公共方法
        public static bool Add(o_Employee obj1)
        {
            db_Employee db1 = new db_Employee();
            return db1.Insert(obj1);
        }
        /// <summary>
        /// autoID is passed by ref, so whatever db_Employee.Insert assigns to it reaches the
        /// caller.
        /// </summary>
        public static bool Add(o_Employee obj1, ref int autoID)
        {
            db_Employee db1 = new db_Employee();
            return db1.Insert(obj1, ref autoID);
        }
        public static bool Modify(o_Employee obj1)
        {
            db_Employee db1 = new db_Employee();
            return db1.Update(obj1);
        }
        /// <summary>
        /// fieldList is passed unchanged to db_Employee.Update, which decides how it narrows the
        /// update.
        /// </summary>
        public static bool Modify(o_Employee obj1, string fieldList)
        {
            db_Employee db1 = new db_Employee();
            return db1.Update(obj1, fieldList);
        }
        public static bool Delete(string str_员工ID)
        {
            db_Employee db1 = new db_Employee();
            return db1.Delete(str_员工ID);
        }
        public static os_Employee QueryAll()
        {
            db_Employee db1 = null;
            DataSet ds = null;
            os_Employee objs = null;
            bool v = false;

            // An exception in any step, including a failed DataSet cast, is caught here and leaves
            // v false, so the method returns null instead of throwing.
            try
            {
                db1 = new db_Employee();
                ds = (DataSet)db1.SelectAll();
                objs = new os_Employee();
                v = objs.Mapping(ds);

            }
            catch { }

            if (!v)
                return null;

            return objs;
        }
        public static o_Employee Query_oByID(string str_员工ID) 
        {
            db_Employee db1 = null;
            DataSet ds = null;
            os_Employee objs = null;
            bool v = false;
            try
            {
                db1 = new db_Employee();
				ds = (DataSet)db1.SelectByID(str_员工ID);
                objs = new os_Employee();
                v = objs.Mapping(ds);
            }
            catch { }
            // On success only objs[0] is returned; any further mapped objects are ignored.
            if (v)
                return objs.objs[0];
            else
                return null;
        }
        /// <summary>
        /// Same flow as Query_oByID, but the condition string goes to SelectByCond, so when several
        /// records match only the first mapped object comes back.
        /// </summary>
        public static o_Employee Query_oByCond(string cond)
        {
            db_Employee db1 = null;
            DataSet ds = null;
            os_Employee objs = null;
            bool v = false;
            try
            {
                db1 = new db_Employee();
				ds = (DataSet)db1.SelectByCond(cond);
                objs = new os_Employee();
                v = objs.Mapping(ds);
            }
            catch { }
            if (v)
                return objs.objs[0];
            else
                return null;
        }
        /// <summary>
        /// Returns the whole mapped collection for cond, or null when selection or mapping fails.
        /// </summary>
        public static os_Employee Query_osByCond(string cond)
        {
            db_Employee db1 = null;
            DataSet ds = null;
            os_Employee objs = null;
            bool v = false;
            try
            {
                db1 = new db_Employee();
				ds = (DataSet)db1.SelectByCond(cond);
                objs = new os_Employee();
                v = objs.Mapping(ds);
            }
            catch{}
            if (v)
                return objs;
            else
                return null;
        }
        #endregion
    }
}
