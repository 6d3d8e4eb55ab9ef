/*
 * Static business methods over the receivable/payable records: each call creates its own
 * db_YingSF_rec, runs one database call and returns its result. The query methods take the
 * returned DataSet, map it through os_YingSF_rec.Mapping, and return the whole collection, its
 * first record, or null when mapping fails. The two check methods run a query on the ticket id and
 * report only whether any row came back.
 */
using System;
using System.Data;
using System.Web;
using System.Runtime.Remoting;

namespace Parameters
{
    /// <summary>
    ///biz_YingSF_rec 的摘要说明
    /// </summary>
    public class biz_YingSF_rec
    {
        //根据此票id的记录是否已经在应收付 存在
        public static bool Check_票已经在应收应付收付款(string str_票Id)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();

            // A null id becomes an empty string, and each single quote is doubled so the id stays
            // inside the quoted literal of the condition.
            DataSet ds = db_YingSF.Select_应收应付记录("票taskId='" + (str_票Id ?? "").Replace("'", "''") + "'");

            // Returns false for a null DataSet, a null Tables collection or a first table with no
            // rows; any row at all means true.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0) return false;

            return true;
        }

        /// <summary>
        /// Builds the same condition and applies the same test as the method above, so both give
        /// the same answer for any id.
        /// </summary>
        public static bool Check_票已经在应收应付收收款(string str_票Id)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();

            DataSet ds = db_YingSF.Select_应收应付记录("票taskId='" + (str_票Id ?? "").Replace("'", "''") + "'");

            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0) return false;

            return true;
        }

        //根据条件查找出相关的签应收付记录
        public static os_YingSF_rec Query_应收付记录(string cond)
        {
            os_YingSF_rec os = new os_YingSF_rec();

            db_YingSF_rec db_YingSF = new db_YingSF_rec();

            DataSet ds = db_YingSF.Select_应收应付记录(cond);

            // Mapping's false result is turned into a null return, so callers must check for null
            // rather than expect an empty collection.
            bool bOk = os.Mapping(ds);

            if (!bOk) return null;

            return os;
        }

        public biz_YingSF_rec()
        {
        }

        //增加签单信息
        public static bool Add(o_YingSF_rec obj1)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            return db_YingSF.Insert(obj1);
        }

        //增加签单信息，返回AutoID
        public static bool Add(o_YingSF_rec obj1, ref int autoID)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            // autoID is passed by reference so Insert can write back a value to the caller, here
            // the new record's ID.
            return db_YingSF.Insert(obj1, ref autoID);
        }

        //修改签单信息
        public static bool Modify(o_YingSF_rec obj1)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            return db_YingSF.Update(obj1);
        }

        //修改指定项
        public static bool Modify(o_YingSF_rec obj1, string fieldList)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            return db_YingSF.Update(obj1, fieldList);
        }

        //删除签单信息
        public static bool Delete(string str_付款记录ID)
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            return db_YingSF.Delete(str_付款记录ID);
        }

        //查询签单信息表所有内容
        public static os_YingSF_rec QueryAll()
        {

            //查询签单信息表
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            DataSet ds = db_YingSF.SelectAll();

            os_YingSF_rec os = new os_YingSF_rec();

            bool bOk = os.Mapping(ds);

            if (!bOk) return null;

            return os;
        }

        //查询签单信息表
        public static o_YingSF_rec Query_oByID(string str_付款记录ID)
        {
            //查询签单信息表
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            DataSet ds = db_YingSF.SelectByID(str_付款记录ID);

            os_YingSF_rec os = new os_YingSF_rec();

            bool bOk = os.Mapping(ds);

            if (!bOk) return null;

            // Only the first mapped record is returned; any further rows are ignored.
            return os.objs[0];
        }

        //条件查询签单信息表
        public static o_YingSF_rec Query_oByCond(string cond)
        {

            //查询签单信息表
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            DataSet ds = db_YingSF.SelectByCond(cond);

            os_YingSF_rec os = new os_YingSF_rec();

            bool bOk = os.Mapping(ds);

            if (!bOk) return null;

            return os.objs[0];
        }

        //条件查询符合条件的签单信息表
        public static os_YingSF_rec Query_osByCond(string cond)
        {

            //查询签单信息表
            db_YingSF_rec db_YingSF = new db_YingSF_rec();

            // cond is passed as given, so quoting any values inside it is the caller's job, unlike
            // the check methods, which escape the id themselves.
            DataSet ds = db_YingSF.SelectByCond(cond);

            os_YingSF_rec os = new os_YingSF_rec();

            bool bOk = os.Mapping(ds);

            if (!bOk) return null;

            return os;
        }
    }
}
