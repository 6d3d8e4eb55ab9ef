/*
 * Business-layer wrapper over db_Right for permission records. Each static method creates a new
 * db_Right and passes its arguments through. Writes return that call's boolean result; queries
 * cast the returned object to a DataSet and map it into an os_Right collection. Every query
 * returns null when os_Right.Mapping reports failure, so callers must check for null rather than
 * expect an empty collection. The only state kept between calls is the static os_NowOperatorRights
 * field, which this class exposes but never assigns.
 */
using System;
using System.Data;
using Parameters;

namespace Parameters
{
    public class biz_Right
    {
        /// <summary>
        /// Static, so one value is shared by all callers in the process; nothing in this class sets
        /// it, so it stays null until other code assigns it.
        /// </summary>
        public static os_Right os_NowOperatorRights;
        #region 构造方法
        /// <summary>
        /// Every member is static, so an instance adds no behaviour.
        /// </summary>
        public biz_Right()
        {
        }
        #endregion
        #region 添加
        /// <summary>
        /// A fresh db_Right is made for each call, so no data-access object is reused between
        /// writes; the insert's success flag is returned unchanged.
        /// </summary>
        public static bool Add(o_Right obj1)
        {
            db_Right obj2 = new db_Right();
            return obj2.Insert(obj1);
        }
        #endregion
        #region modify
        public static bool Modify(o_Right obj1)
        {
            db_Right obj2 = new db_Right();
            return obj2.Update(obj1);
        }
        #endregion
        #region delete

        public static bool Delete(string str_ID_Value)
        {
            db_Right obj2 = new db_Right();
            return obj2.Delete(str_ID_Value);

        }

        /// <summary>
        /// The condition string reaches db_Right.DeleteByCond exactly as given; this layer does not
        /// check or alter it.
        /// </summary>
        public static bool DeleteByCond(string str_Cond)
        {
            db_Right obj2 = new db_Right();
            return obj2.DeleteByCond(str_Cond);

        }
        #endregion
        #region query

        /// <summary>
        /// Mapping fills obj1 from the DataSet; when it returns false, the partly filled os_Right
        /// is dropped and null is returned. The same select, cast, map and check sequence repeats
        /// in every query below.
        /// </summary>
        public static os_Right QueryAll()
        {
            db_Right obj2 = new db_Right();
            // The explicit cast throws InvalidCastException if the select returns an object that
            // is not a DataSet.
            DataSet ds = (DataSet)obj2.SelectAll();
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryByCondition(string strCond)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectByCondition(strCond);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryByCond(string strType, string strRoleID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectByCond(strType, strRoleID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryByOperator(string strType, string strOperatorID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectByOperator(strType, strOperatorID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryAllMenu(string strOperatorID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectAllMenu(strOperatorID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryAllByOperator(string strOperatorID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectAllByOperator(strOperatorID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        /// <summary>
        /// Same mapping and null rule as QueryAllByOperator, but it reads through the db_Right
        /// method with the matching name.
        /// </summary>
        public static os_Right QueryAllByOperator_强制读取(string strOperatorID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectAllByOperator_强制读取(strOperatorID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryRoleRight(string strOperatorID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectRoleRight(strOperatorID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        /// <summary>
        /// iLevel and programName are passed through without range or null checks in this layer.
        /// </summary>
        public static os_Right QueryMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectMenuByLevel(strOperatorID, iLevel, programName);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        public static os_Right QueryMenuByParent(string strOperatorID, int iParentID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.SelectMenuByParent(strOperatorID, iParentID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            if (b)
                return obj1;
            else
                return null;
        }
        #endregion
        /// <summary>
        /// Stores the new X and Y coordinates for one right, identified by its ID, and returns the
        /// update's success flag.
        /// </summary>
        public static bool Modify_Location(string sRightID, int newX, int newY)
        {
            db_Right obj2 = new db_Right();
            return obj2.UpdateLocation(sRightID, newX, newY);
        }
        public static o_Right Query_oByID(string str_权限ID)
        {
            db_Right obj2 = new db_Right();
            DataSet ds = (DataSet)obj2.Select_oByID(str_权限ID);
            os_Right obj1 = new os_Right();
            bool b = obj1.Mapping(ds);
            // Only the first mapped element is returned, so a successful mapping must hold at
            // least one row for this index to be valid.
            if (b)
                return obj1.objs[0];
            else
                return null;
        }

        public static int GetExceptionNum(Exception e)
        {
            // Searches the exception's runtime type for a non-public instance property named
            // iExceptionNum. GetProperty returns null when the type has none, and the GetValue
            // call on the next line would then throw.
            System.Reflection.PropertyInfo info = e.GetType().GetProperty("iExceptionNum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            object result = info.GetValue(e, new object[] { });
            // This unboxing cast requires the property value to be a boxed int; any other type
            // throws InvalidCastException.
            return (int)result;
        }
    }
}
