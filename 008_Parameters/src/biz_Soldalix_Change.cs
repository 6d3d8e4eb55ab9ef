/*
 * Static business-layer calls for Soldalix_Change records, each forwarding to a new
 * db_Soldalix_Change. Add, Modify and Delete return the data layer's bool unchanged. The query
 * methods turn the DataSet they get back into objects with os_Soldalix_Change.Mapping, and return
 * null when Mapping reports false. GetAllPiaoIDByCond skips the mapping and reads the
 * Soldalix_Change_ID column straight from the first table. The class has no fields, so calls share
 * no state and need no set order.
 */
using System.Data;

namespace Parameters
{
    public class biz_Soldalix_Change
    {


        /// <summary>
        /// Collects the Soldalix_Change_ID of every row from SelectZhang明细_ByCond(cond) into one
        /// "$"-delimited string. cond is handed to the data layer as is.
        /// </summary>
        public static string GetAllPiaoIDByCond(string cond)
        {
            string r票ID = "";
            DataSet ds转换帐 = new db_Soldalix_Change().SelectZhang明细_ByCond(cond);
            // Only the DataSet is checked for null; Tables[0] is read without checking that it
            // exists.
            if (ds转换帐 != null)
            {
                for (int k = 0; k < ds转换帐.Tables[0].Rows.Count; k++)
                {
                    // Each id gets a "$" in front, so the result starts with the delimiter: rows
                    // with ids 5 and 9 give "$5$9". No rows, or a null DataSet, gives "".
                    r票ID += "$" + (ds转换帐.Tables[0].Rows[k]["Soldalix_Change_ID"]).ToString();

                }
            }

            r票ID += "";
            r票ID = "" + r票ID;

            return r票ID;

        }

        
       


        #region 构造函数

        public biz_Soldalix_Change()
        {

        }

        #endregion

        #region Add
        /// <summary>
        /// 添加转账信息
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Add(o_Soldalix_Change obj1)
        {
            //新增转账信息
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Insert(obj1);

        }


        #endregion

        #region Add
        /// <summary>
        /// 添加转账信息
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Add(o_Soldalix_Change obj1, ref int autoID)
        {
            //新增转账信息
            db_Soldalix_Change db = new db_Soldalix_Change();
            // autoID is passed by ref, so whatever db.Insert writes to it reaches the caller.
            return db.Insert(obj1, ref autoID);

        }


        #endregion

        #region Modify
        /// <summary>
        /// 修改转账信息
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_Soldalix_Change obj1)
        {
            //修改转账信息
            db_Soldalix_Change db = new db_Soldalix_Change();
            return db.Update(obj1);

        }

        #endregion

        #region Modify
        /// <summary>
        /// 修改转账信息
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static bool Modify(o_Soldalix_Change obj1, string fieldList)
        {
            //修改转账信息
            db_Soldalix_Change db = new db_Soldalix_Change();
            // fieldList goes to db.Update unchanged; the data layer decides its format and which
            // columns it limits.
            return db.Update(obj1, fieldList);

        }

        #endregion


        #region Delete
        /// <summary>
        /// 删除转账信息
        /// </summary>
        /// <param name="str_转换帐ID"></param>
        /// <returns></returns>
        public static bool Delete(string str_转换帐ID)
        {
            //删除转账信息
            db_Soldalix_Change db = new db_Soldalix_Change();
            // The id string goes straight to the data layer, and its bool result is returned as
            // is.
            return db.Delete(str_转换帐ID);

        }
        #endregion

        #region QueryAll
        public static os_Soldalix_Change QueryAll()
        {
            db_Soldalix_Change db = new db_Soldalix_Change();

            DataSet ds = db.SelectAll();

            os_Soldalix_Change os = new os_Soldalix_Change();
            // Mapping fills os from ds, and its bool alone decides between returning the
            // collection and returning null.
            bool result = os.Mapping(ds);
            if (result)
            {
                return os;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Query_oByID
        public static o_Soldalix_Change Query_oByID(string str_转换帐ID)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            DataSet ds = db.SelectByID(str_转换帐ID) ;

            os_Soldalix_Change os = new os_Soldalix_Change();
            bool result = os.Mapping(ds);
            if (result)
            {
                // After a successful mapping, only the first mapped object is returned.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }
        #endregion


        #region Query_oByCond
        public static o_Soldalix_Change Query_oByCond(string cond)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            DataSet ds = db.SelectByCond(cond);

            os_Soldalix_Change os = new os_Soldalix_Change();
            bool result = os.Mapping(ds);
            if (result)
            {
                // If cond matches several rows, only the first mapped one comes back.
                // Query_osByCond runs the same SelectByCond and returns them all.
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Query_osByCond
        public static os_Soldalix_Change Query_osByCond(string cond)
        {
            db_Soldalix_Change db = new db_Soldalix_Change();
            DataSet ds = db.SelectByCond(cond);

            os_Soldalix_Change os = new os_Soldalix_Change();
            bool result = os.Mapping(ds);
            if (result)
            {
                // Unlike Query_oByCond, this returns the whole mapped collection for the
                // condition.
                return os;
            }
            else
            {
                return null;
            }
        }

        #endregion



    }

}
