/*
 * Static business methods for operator–role link records. Each one creates a fresh db_OperatorRole
 * and passes its result straight back. Add turns the failure code held in ErrNum_PRIMARY_KEY into
 * a false return instead of an exception. QueryAll maps the joined DataSet into an
 * os_OperatorRole.
 */
using System;
using System.Data;


using Parameters;

namespace Parameters
{
    public class biz_OperatorRole
    {
        /// <summary>
        /// Compared with the number that biz_Right.GetExceptionNum extracts from a caught
        /// exception. A match makes Add report false instead of throwing.
        /// </summary>
        private static int ErrNum_PRIMARY_KEY = -2147217873;
        public biz_OperatorRole()
        {

        }

        #region CRUD操作
        public static bool Add(o_OperatorRole obj1)
        {
            db_OperatorRole strDBA;
            bool bX = false;

            if (true)
            {
                strDBA = new db_OperatorRole();
            }

            try
            {
                bX = strDBA.Insert(obj1);
            }
            catch (Exception exp1)
            {
                int iX = biz_Right.GetExceptionNum(exp1);

                // Any other failure code is rethrown to the caller, so only this one case is
                // softened into a false result.
                if (iX == ErrNum_PRIMARY_KEY)
                {
                    return false;
                }

                throw exp1; 
            }

            return bX;
        }

        public static bool Modify(o_OperatorRole obj1)
        {
            db_OperatorRole strDBA = new db_OperatorRole();

            bool bX = strDBA.Update(obj1);

            return bX;
        }

        public static bool Delete(string strRoleID, string strOperatorID)
        {
            db_OperatorRole strDBA = new db_OperatorRole();

            return strDBA.Delete(strRoleID, strOperatorID);
        }

        public static os_OperatorRole QueryAll()
        {
            db_OperatorRole dba;
            DataSet ds;
            os_OperatorRole oX = null;
            bool bX = false;

            if (true)
            {
                dba = new db_OperatorRole();
                ds = dba.SelectAll();

                oX = new os_OperatorRole();
                bX = oX.Mapping(ds);
            }

            // Null signals that Mapping returned false, so callers must check the result before
            // using it.
            return bX == true ? oX : null;
        }
        #endregion
    }
}
