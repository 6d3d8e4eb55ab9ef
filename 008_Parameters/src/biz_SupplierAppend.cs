/*
 * Static business-layer wrappers over db_SupplierAppend: each call creates a new
 * db_SupplierAppend, passes insert, update and delete results back unchanged, and for queries
 * gives the returned DataSet to a new os_SupplierAppend, whose Mapping turns it into objects.
 * Query methods return null when Mapping reports false. Single-object queries return the first
 * mapped element, and list queries return the whole os_SupplierAppend. Calls share no state.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_SupplierAppend
    {
        #region --构造器
        //构造器
        public biz_SupplierAppend()
        {
        }
        #endregion

        #region --增
        /// <summary>
        /// Returns the Insert result as it is, and nothing is validated at this layer.
        /// </summary>
        public static Boolean Add(o_SupplierAppend obj1)
        {
            db_SupplierAppend db1 = new db_SupplierAppend();
            return db1.Insert(obj1);
        }
        #endregion

        #region --修改
        public static Boolean Modify(o_SupplierAppend obj1)
        {
            db_SupplierAppend db1 = new db_SupplierAppend();
            return db1.Update(obj1);
        }
        #endregion

        #region --删除
        /// <summary>
        /// The ID string goes to Delete unchanged, and Delete's Boolean is the only outcome
        /// reported.
        /// </summary>
        public static Boolean Delete(String str_信息ID)
        {
            db_SupplierAppend db1 = new db_SupplierAppend();

            return db1.Delete(str_信息ID);

        }
        #endregion

        #region --全查
        public static os_SupplierAppend QueryAll()
        {
            db_SupplierAppend db1 = null;
            DataSet ds1 = null;

            db1 = new db_SupplierAppend();

            // SelectAll's DataSet is not checked here, so any missing or empty result is left for
            // Mapping to judge.
            ds1 = db1.SelectAll();


            os_SupplierAppend os1 = new os_SupplierAppend();
            // A false from Mapping is the only failure this method checks for, and it turns that
            // failure into a null return.
            if (os1.Mapping(ds1) == false)
            {
                return null;
            }

            return os1;
        }
        #endregion

        #region --按ID查
        public static o_SupplierAppend Query_oByID(String str_信息ID)
        {
            db_SupplierAppend db1 = null;
            DataSet ds1 = null;
            os_SupplierAppend os1 = null;

            db1 = new db_SupplierAppend();
            ds1 = db1.SelectByID(str_信息ID);


            os1 = new os_SupplierAppend();

            if (os1.Mapping(ds1) == false)
            {
                return null;
            }

            // Only the first mapped object is returned, and any further rows are dropped.
            return os1.objs[0];
        }
        #endregion
        //按条件查
        #region --按特殊条件查
        public static o_SupplierAppend Query_oByCond(String cond)
        {
            db_SupplierAppend db1 = null;
            DataSet ds1 = null;
            os_SupplierAppend os1 = null;

            db1 = new db_SupplierAppend();
            // cond reaches SelectByCond as it is, so its format is whatever that method accepts.
            ds1 = db1.SelectByCond(cond);


            os1 = new os_SupplierAppend();

            if (os1.Mapping(ds1) == false)
            {
                return null;
            }

            // Like Query_oByID, this keeps only the first match. Use Query_osByCond to keep every
            // match.
            return os1.objs[0];
        }

        //按特殊条件查
        public static os_SupplierAppend Query_osByCond(String cond)
        {
            db_SupplierAppend db1 = null;
            DataSet ds1 = null;
            os_SupplierAppend os1 = null;

            db1 = new db_SupplierAppend();
            ds1 = db1.SelectByCond(cond);

            os1 = new os_SupplierAppend();

            if (os1.Mapping(ds1) == false)
            {
                return null;
            }

            // Returns the whole collection, so callers can read every row that matched cond.
            return os1;
        }
        #endregion
    }
}
