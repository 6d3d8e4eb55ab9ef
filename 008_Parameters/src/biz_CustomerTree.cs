/*
 * Static business operations for the customer category tree. Each call builds a fresh
 * db_CustomerTree or db_Customer accessor and maps query results into os_CustomerTree sets. The
 * queries return null instead of an empty set when Mapping returns false, and the single-item
 * queries return the first mapped object. DeleteTypeAndCustomer is the only method that runs
 * inside a transaction: it removes the customer rows of a category before removing the category
 * row itself.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using System.Data.SqlClient;

namespace Parameters
{
    public class biz_CustomerTree
    {
        /// <summary>
        /// 根据str_分类编号删除客户档案，分类只能被删除一个，但是客户可以被删除多条。
        /// </summary>
        /// <param name="str_分类编号"></param>
        /// <returns></returns>
        public static bool DeleteTypeAndCustomer(string str_分类编号)
        {
            //事务开启
            Frame.Database.base_db.dbFunction.BeginTransaction();
            // A false return from either delete is turned into an exception, so the catch block
            // rolls back everything done since BeginTransaction.
            try
            {
                db_Customer db1 = new db_Customer();
                // A null category is treated as empty text and each single quote is doubled, so
                // the value O'Neil becomes 'O''Neil' inside the condition string.
                if (!db1.DeleteByCond("类别='" + (str_分类编号 ?? "").Replace("'", "''") + "'"))
                {
                    throw new Exception("删除数据失败");
                }

                // Customer rows are removed first. If the category delete then fails, the rollback
                // also restores the customers already deleted.
                db_CustomerTree db = new db_CustomerTree();

                //删除
                if (!db.Delete("CB1='" + (str_分类编号 ?? "").Replace("'", "''") + "'"))
                {
                    throw new Exception("删除数据失败");
                }
                //提交
                Frame.Database.base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception ee)
            {
                //回滚
                Frame.Database.base_db.dbFunction.RollBack(ee);
                // The exception goes only to RollBack and is not rethrown, so callers see just
                // false.
                return false;
            }

        }

        /// <summary>
        /// 通过数据视图填充数据实体对象集合
        /// </summary>
        /// <param name="dv"></param>
        /// <returns></returns>
        public static os_CustomerTree Query_osByDataView(DataView dv)
        {
            // Returns null rather than an empty set when Mapping on the view returns false.
            os_CustomerTree os = new os_CustomerTree();

            // 如果数据集有数据
            if (os.Mapping(dv))
                return os;
            else
                return null;
        }


        #region 构造函数
        public biz_CustomerTree()
        {
        }
        #endregion // 构造函数

        #region 基本增删改

        public static bool Add(o_CustomerTree obj1)
        {
            db_CustomerTree db = new db_CustomerTree();
            return db.Insert(obj1);
        }

        // 把 autoid in out 返回
        public static bool Add(o_CustomerTree obj1, ref Int32 autoID)
        {
            // autoID is passed by reference so Insert can hand the new row's identity back to the
            // caller.
            db_CustomerTree db = new db_CustomerTree();
            return db.Insert(obj1, ref autoID);
        }


        public static bool Modify(o_CustomerTree obj1)
        {
            db_CustomerTree db = new db_CustomerTree();
            return db.Update(obj1);
        }
        public static bool Modify(o_CustomerTree obj1, string fieldList)
        {
            db_CustomerTree db = new db_CustomerTree();
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// Passes the argument straight to db.Delete, with no transaction and no deletion of
        /// customer rows.
        /// </summary>
        public static bool Delete(string str_分类ID)
        {
            db_CustomerTree db = new db_CustomerTree();
            return db.Delete(str_分类ID);
        }
        #endregion // 基本增删改


        #region 查询

        public static os_CustomerTree QueryAll()
        {
            db_CustomerTree db = new db_CustomerTree();
            // The select result is cast to DataSet, and a false Mapping result makes the caller
            // receive null.
            DataSet ds = ((DataSet)db.SelectAll());
            os_CustomerTree os = new os_CustomerTree();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }

        // 根据ID查询一个实例，匹配第一个
        public static o_CustomerTree Query_oByID(string str_分类ID)
        {
            db_CustomerTree db = new db_CustomerTree();
            DataSet ds = ((DataSet)db.SelectByID(str_分类ID));
            os_CustomerTree os = new os_CustomerTree();
            // Only the first mapped object is returned, even when several rows match the ID.
            if (os.Mapping(ds))
                return os.objs[0];
            else
                return null;
        }

        // 条件查询一个实例，匹配第一个
        public static o_CustomerTree Query_oByCond(string cond)
        {
            db_CustomerTree db = new db_CustomerTree();
            // cond is passed as given to SelectByCond, so callers must build the condition and
            // quote any values themselves.
            DataSet ds = ((DataSet)db.SelectByCond(cond));
            os_CustomerTree os = new os_CustomerTree();
            if (os.Mapping(ds))
                return os.objs[0];
            else
                return null;
        }
        // 条件查询一个列表
        public static os_CustomerTree Query_osByCond(string cond)
        {
            db_CustomerTree db = new db_CustomerTree();
            DataSet ds = ((DataSet)db.SelectByCond(cond));
            os_CustomerTree os = new os_CustomerTree();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
        #endregion // 查询
    }
}
