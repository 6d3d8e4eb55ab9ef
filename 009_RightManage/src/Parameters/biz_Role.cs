/*
 * Static business methods for roles, each of which creates a db_Role and returns its result
 * unchanged. The two query methods map a DataSet into a new os_Role and return null when Mapping
 * reports false. Unlike biz_OperatorRole.Add, Add here catches nothing, so insert failures reach
 * the caller as exceptions.
 */
using System.Data;


using Parameters;

namespace Parameters
{
    public class biz_Role
    {
        public biz_Role()
        {

        }

        #region CRUD操作
        public static bool Add(o_Role obj1)
        {
            db_Role strDBA = new db_Role();

            bool bX = strDBA.Insert(obj1);

            return bX;
        }

        public static bool Modify(o_Role obj1)
        {
            db_Role strDBA = new db_Role();

            bool bX = strDBA.Update(obj1);

            return bX;
        }

        public static bool Delete( string str_ID_Value)
        {
            db_Role strDBA = new db_Role();

            return strDBA.Delete(str_ID_Value);
        }

        public static os_Role QueryAll()
        {
            db_Role dba;
            DataSet ds;
            os_Role oX = null;
            bool bX = false;

            if (true)
            {
                dba = new db_Role();
                ds = dba.SelectAll();

                oX = new os_Role();
                bX = oX.Mapping(ds);
            }

            return  bX == true ? oX : null;
        }

        public static os_Role QueryByOperator(string strOperatorID)
        {
            db_Role dba;
            DataSet ds;
            os_Role oX;
            bool bX = false;

            if (true)
            {
                dba = new db_Role();
                // Roles are narrowed to one operator by db_Role.SelectByOperator. The mapping step
                // and the null-on-failure rule are the same as in QueryAll.
                ds = dba.SelectByOperator(strOperatorID);

                oX = new os_Role();
                bX = oX.Mapping(ds);
            }

            return bX == true ? oX : null;
        }
        #endregion

    }
}
