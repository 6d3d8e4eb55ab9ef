/*
 * Static business layer over db_OperatorRight that adds, updates, deletes and lists operator-right
 * rows. A number from biz_Right.GetExceptionNum that equals ErrNum_PRIMARY_KEY turns an insert
 * exception into a false result. SaveIt inserts or deletes one row depending on bSaveIt. It checks
 * whether the row exists either through the database or through the shared static dsAllRight,
 * which read_权限缓存 fills.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_OperatorRight
    {
        /// <summary>
        /// Set in the static constructor; Add and SaveIt return false for an exception whose number
        /// matches it and rethrow any other.
        /// </summary>
        private static int ErrNum_PRIMARY_KEY;
        /// <summary>
        /// While null, SaveIt asks the database through TestExist instead of filtering this cached
        /// table.
        /// </summary>
        private static DataSet dsAllRight;

        public biz_OperatorRight()
        {
        }

        public static bool Add(o_OperatorRight obj1)
        {
            db_OperatorRight obj2 = new db_OperatorRight();

            bool ret;
            try
            {
                ret = obj2.Insert(obj1);
            }
            catch (Exception ex)
            {
                // A matching exception number means the insert failed quietly, so callers see
                // false rather than an exception.
                if (biz_Right.GetExceptionNum(ex) == biz_OperatorRight.ErrNum_PRIMARY_KEY)
                {
                    return false;
                }
                else
                {
                    throw ex;
                }
            }
         
            return ret;
        }

        public static bool Modify(o_OperatorRight obj1)
        {
            db_OperatorRight obj2 = new db_OperatorRight();
            return obj2.Update(obj1);
        }

        public static bool Delete(string strOperatorID, string strRightID)
        {
            db_OperatorRight obj2 = new db_OperatorRight();
            return obj2.Delete(strOperatorID, strRightID);
        }

        public static os_OperatorRight QueryAll()
        {
            db_OperatorRight obj2 = new db_OperatorRight();

            DataSet os = (DataSet)obj2.SelectAll();

            // A null DataSet from SelectAll and a failed Mapping both give null to the caller.
            if (os != null)
            { 
                os_OperatorRight os_1 = new os_OperatorRight();
                
                bool b = os_1.Mapping(os);
                if (!b)
                {
                    return null; ;
                }

                return os_1;
            }

            return null;
        }

        public static bool SaveIt(o_OperatorRight obj1, bool bSaveIt)
        {
            bool ret = false;
            bool bExist = false;
            db_OperatorRight obj2 = new db_OperatorRight();
            if (dsAllRight == null)
            {
                bExist = obj2.TestExist(obj1);
            }
            else
            {
                DataView dv = (DataView)dsAllRight.Tables[0].DefaultView;
                
                // Filters the cached table's default view, so only rows loaded by read_权限缓存 can
                // match.
                dv.RowFilter = "Operator='" + obj1.权限ID.ToString() + "' and OperatorID='" + obj1.操作员ID.ToString() + "'";
                
                if (dv.Count > 0)
                {
                    bExist = true;
                }
                else
                {
                    bExist = false;
                }
            }

            try
            {
                if (bSaveIt)
                {
                    if (!bExist)
                    {
                        ret = obj2.Insert(obj1);
                    }
                    else
                    {
                        // The row already exists, so nothing is inserted.
                        ret = false;
                    }
                }
                else
                {
                    // With no cache, bExist already came from TestExist, so false ends here. With
                    // a cache, a row missing from it is still checked in the database before being
                    // deleted.
                    if (!bExist && (dsAllRight == null || !obj2.TestExist(obj1)))
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = obj2.Delete(obj1.操作员ID.ToString(), obj1.权限ID.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                if (biz_Right.GetExceptionNum(ex) == biz_OperatorRight.ErrNum_PRIMARY_KEY)
                {
                    return false;
                }
                else
                {
                    throw ex;
                }
            }

            return ret;
        }

        public static bool read_权限缓存(string str_操作员ID)
        {
            db_OperatorRight right = new db_OperatorRight();
            // Doubling single quotes keeps the operator ID inside the quoted literal. Only rows
            // whose operator value starts with "00" are cached.
            dsAllRight = right.SelectByCond(" OPERATORID = '" + (str_操作员ID ?? string.Empty).Replace("'", "''") + "' and operator like '00%' ");
            if (dsAllRight == null)
            {
                return false;
            }
            return true;
        }

        static biz_OperatorRight()
        {
            ErrNum_PRIMARY_KEY = -2147217873;
            dsAllRight = null;
        }
    }
}
