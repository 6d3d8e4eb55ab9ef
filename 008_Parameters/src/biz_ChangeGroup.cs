/*
 * Business-layer access to shift-handover (ChangeGroup) records. Each static method creates a new
 * db_ChangeGroup and calls one of its insert, update, delete or select methods. The query methods
 * then turn the returned DataSet into an os_ChangeGroup through Mapping. A null DataSet, an empty
 * first table or a failed Mapping all come back as null, so callers must check for null. EndWork
 * builds on Add: it saves a handover row, reads back the generated ID and hands that ID to
 * ExecSetChangeGroup. The class keeps no state between calls.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    // biz层 共性文件
    #region public file
    // biz层 共性文件
    #endregion


    /// <summary>
    /// biz_ChangeGroup 的摘要说明。
    /// </summary>
    public class biz_ChangeGroup
    {
        // biz层 构造函数
        #region Constructor
        public biz_ChangeGroup()
        {

        }
        // biz层 构造函数
        #endregion


        // biz层 增删改查
        #region CRUD
        /// <summary>
        /// 添加1条记录
        /// </summary>
        public static bool Add(o_ChangeGroup obj1)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            return objDB.Insert(obj1);
        }

        /// <summary>
        /// 添加1条记录(返回自动生成的ID)
        /// </summary>
        public static bool Add(o_ChangeGroup obj1, ref int autoID)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            // Insert fills autoID through ref, and EndWork relies on this to learn the new 班组ID.
            return objDB.Insert(obj1,ref autoID);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static bool Modify(o_ChangeGroup obj1)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            return objDB.Update(obj1);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static bool Modify(o_ChangeGroup obj1, string fieldList)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            // fieldList is passed through unchanged, and db_ChangeGroup.Update decides which
            // columns it limits the update to.
            return objDB.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(string str_班组ID)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            return objDB.Delete(str_班组ID);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public static os_ChangeGroup QueryAll()
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            DataSet ds = new DataSet();
            ds = objDB.SelectAll();
            // A null DataSet and a first table with zero rows both give null here, not an empty
            // collection.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            os_ChangeGroup obj = new os_ChangeGroup();
            if (!obj.Mapping(ds)) //组织数据
            {
                return null;
            }
            return obj;
        }

        /// <summary>
        /// 根据ID查询记录
        /// </summary>
        public static o_ChangeGroup Query_oByID(string str_班组ID)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            DataSet ds = new DataSet();
            ds = objDB.SelectByID(str_班组ID);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            os_ChangeGroup os = new os_ChangeGroup();
            if (!os.Mapping(ds)) //组织数据
            {
                return null;
            }
            // Only the first mapped object is returned, so any further rows from SelectByID are
            // dropped.
            return os.objs[0];
        }

        /// <summary>
        /// 根据条件查询(返回对象1)
        /// </summary>
        public static o_ChangeGroup Query_oByCond(string cond)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            DataSet ds = new DataSet();
            // cond goes to SelectByCond unchanged, so it must already be in the form that method
            // expects.
            ds = objDB.SelectByCond(cond);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            os_ChangeGroup os = new os_ChangeGroup();
            if (!os.Mapping(ds)) //组织数据
            {
                return null;
            }
            // Even when cond matches many rows, only objs[0] comes back; Query_osByCond returns
            // the whole set.
            return os.objs[0];
        }

        /// <summary>
        /// 根据条件查询(返回对象集合)
        /// </summary>
        public static os_ChangeGroup Query_osByCond(string cond)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();
            DataSet ds = new DataSet();
            ds = objDB.SelectByCond(cond);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            os_ChangeGroup os = new os_ChangeGroup();
            if (!os.Mapping(ds)) //组织数据
            {
                return null;
            }
            return os;
        }
        // biz层 增删改查
        #endregion


        // 自定义biz层方法
        #region others

        /// <summary>
        /// 操作员结班
        /// <returns>成功返回空字符串，失败返回错误信息。</returns>
        /// </summary>
        public static string EndWork(string strOperatorName, decimal decEndWorkAmount, string strRemarks, decimal deci_收款金额)
        {
            db_ChangeGroup objDB = new db_ChangeGroup();

            o_ChangeGroup obj交班信息 = new o_ChangeGroup();
            // The handing-over side always comes from the global current operator, while the
            // taking-over side is the caller's strOperatorName. EndWork must therefore run while
            // the operator who is ending the shift is logged in.
            obj交班信息.交班操作员 = Frame.global_Set.sNowOperatorName;//获取交班操作员名称。
            obj交班信息.接班操作员 = strOperatorName;
            obj交班信息.交班金额 = decEndWorkAmount;
            obj交班信息.交班时间 = System.DateTime.Now;
            obj交班信息.备注 = strRemarks;
            obj交班信息.收款金额 = deci_收款金额;

            // Starts at 0 and is read only after Add succeeds; when Add fails, the method returns
            // before using it.
            int int_班组ID = 0;
            if (!Add(obj交班信息, ref int_班组ID))
            {
                return "。";
            }

            // The generated key must be copied back before ExecSetChangeGroup, because that call
            // takes the ID from obj交班信息.
            obj交班信息.班组ID = int_班组ID;

            //修改当前操作员班次信息
            if (!objDB.ExecSetChangeGroup(obj交班信息.班组ID))
            {
                return "生成新班组失败。";
            }

            // An empty string means success, so callers test for "" rather than a bool.
            return "";
        }


        // 自定义biz层方法
        #endregion
    }
}
