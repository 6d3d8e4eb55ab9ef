/*
 * Records money movements against asset accounts. Each entry point first resolves the asset
 * account by its 资产分类ID. It then either inserts an o_FinanceRecord, whose 余额 comes from a database
 * query plus its own 金额, and adds that 金额 to the account, or it flags a record 已作废 and subtracts
 * its 金额 from the account. Both paths end by running a SQL statement over other records of the
 * same account. Save_FinanceRecord_收支, Save_FinanceRecord_流转 and the single-record
 * Kill_FinanceRecord open a transaction, commit on success, and roll back and return the exception
 * message on failure. Save_FinanceRecord and the 付款记录ID overload open none and let exceptions
 * reach the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
 

namespace Parameters
{
    public class Biz_Finance
    {
        /// <summary>
        /// 根据资产分类ID取资产账户
        /// </summary>
        /// <param name="i资产分类ID"></param>
        /// <returns></returns>
        private static o_Finance_ZiChan make_oZiChan(int i资产分类ID)
        {
            o_Finance_ZiChan oZiChan = null;    //资产账户

            // A missing account is turned into an exception rather than a null return, so callers
            // inside a try block roll back instead of writing a record against nothing.
            oZiChan = (o_Finance_ZiChan)biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());

            //资产账户为空的情况下
            if (oZiChan == null)
            {
                throw new Exception("账户ID'" + i资产分类ID.ToString() + "'的账户在资产分类账户表中，不存在！");
            }

            // The account is returned only when 资产类别 equals one of the values compared below; any
            // other category throws, so no record is written for it.
            string s资产类别 = oZiChan.资产类别;
            if (s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == ""
                || s资产类别 == "")
            {
                return oZiChan;
            }

            throw new Exception("" + s资产类别 + "");
        }

        /// <summary>
        /// 保存财务记录，并修改资产账户上的值
        /// </summary>
        /// <param name="oFinanceRecord"></param>
        /// <param name="oZiChan"></param>
        private static void Insert_FinanceRecord(object oFinanceRecord, object oZiChan)
        {
            // The parameters are typed object but must be o_FinanceRecord and o_Finance_ZiChan;
            // any other type throws InvalidCastException.
            o_FinanceRecord oFinanceRecord1 = (o_FinanceRecord)oFinanceRecord;
            o_Finance_ZiChan o_Finance_ZiChan1 = (o_Finance_ZiChan)oZiChan;

            //1 计算余额
            string sql = "" + oFinanceRecord1.日期.ToString("") + "" + oFinanceRecord1.资产分类ID.ToString() + "";
            // The new 余额 is the scalar from a query built from the record's 日期 and 资产分类ID plus the
            // record's own 金额; for example, 500 returned and 金额 -120 gives 余额 380.
            decimal deci余额 = Frame.Database.base_db.dbFunction.GetDecimalValue(sql);
            // The time part is cleared only after the first query string was built from 日期; the
            // stored record and the later queries use the date alone.
            oFinanceRecord1.日期 = oFinanceRecord1.日期.Date;
            oFinanceRecord1.余额 = deci余额 + oFinanceRecord1.金额;

            //2 保存记录
            int iID = 0;
            // Add fills iID through ref with the new key, which is copied back into 费用记录ID.
            if (!biz_FinanceRecord.Add(oFinanceRecord1, ref iID))
                throw new Exception("保存费用记录失败");
            oFinanceRecord1.费用记录ID = iID;

            //3 修改资产账户上的值
            if (new db_Finance_ZiChan().Update_资产金额(oFinanceRecord1.金额.ToString(), o_Finance_ZiChan1.资产分类ID.ToString()) == false)
                throw new Exception("保存财务流水失败");

            //4 更新相关记录
            sql = "" + oFinanceRecord1.日期.ToString("") + "" + oFinanceRecord1.资产分类ID.ToString() + "";
            DataSet dataSet = new db_FinanceRecord().SelectByCond(sql);
            // A null result skips the final statement, while the inserted record and the account
            // change stay in place.
            if (dataSet == null)
                return;

            // The statement is built from the record's 金额, 日期 and 资产分类ID; a false result throws so
            // the caller's transaction can roll back.
            sql = "" + oFinanceRecord1.金额.ToString() + "" + oFinanceRecord1.日期.ToString("") + "" + oFinanceRecord1.资产分类ID.ToString() + "";
            if (!Frame.Database.base_db.dbFunction.ExecuteSQL(sql))
                throw new Exception("");
        }

        /// <summary>
        /// 红冲资产账户，并作废财务记录
        /// </summary>
        /// <param name="oKillRecord"></param>
        /// <param name="oFinanceZiChan"></param>
        private static void Kill_FinanceRecord(object oKillRecord, object oFinanceZiChan)
        {
            // Reversal passes the negated amount to Update_资产金额; a 金额 of 200 changes the account
            // by -200.
            o_FinanceRecord oKillRecord1 = (o_FinanceRecord)oKillRecord;
            o_Finance_ZiChan o_Finance_ZiChan1 = (o_Finance_ZiChan)oFinanceZiChan;

            //1 红冲资产账户上的数据
            if (new db_Finance_ZiChan().Update_资产金额((oKillRecord1.金额 * -1).ToString(), o_Finance_ZiChan1.资产分类ID.ToString()) == false)
            {
                throw new Exception("保存财务流水失败");
            }

            //2 作废当前财务记录
            oKillRecord1.已作废 = 1;
            // The record is kept, not deleted: it is flagged 已作废 = 1 with 余额 set to 0 before
            // Modify writes it back.
            oKillRecord1.余额 = 0;
            if (!biz_FinanceRecord.Modify(oKillRecord1))
                throw new Exception("修改财务记录失败");

            //3 更新相关记录
            string sDate = oKillRecord1.日期.ToString("");
            // Unlike the insert path, this statement uses the date twice and also the record's own
            // 费用记录ID besides 资产分类ID.
            string sql = "" + oKillRecord1.金额.ToString() + "" + sDate + "" + sDate + "" + oKillRecord1.费用记录ID.ToString()
                + "" + oKillRecord1.资产分类ID.ToString() + "";
            if (!Frame.Database.base_db.dbFunction.ExecuteSQL(sql))
                throw new Exception("");
        }

        /// <summary>
        /// 根据 顾客或供应商，取 对应的 经营分类ID
        /// </summary>
        /// <param name="str顾客_供应商"></param>
        /// <returns></returns>
        private static int get_经营分类ID(string str顾客_供应商)
        {
            o_Finance_JingYing ojy = null;

            //1 供应商
            if (str顾客_供应商 == "供应商")
                ojy = (o_Finance_JingYing)biz_Finance_JingYing.Query_oByCond("WHERE 经营分类名='原料'");

            else if (str顾客_供应商 == "顾客")
                ojy = (o_Finance_JingYing)biz_Finance_JingYing.Query_oByCond("WHERE 经营分类名='现金'");

            // Only the strings 供应商 and 顾客 select a category by its 经营分类名; any other input, or a
            // failed lookup, returns -1.
            if (ojy == null)
                return -1;
            else
                return ojy.经营分类ID;
        }

        /// <summary>
        /// 执行 插入财务记录
        /// </summary>
        public static void Save_FinanceRecord(stru_付款参数集 stru_Finance, int i付款记录ID)
        {
            // A zero amount writes nothing and raises no error.
            if (stru_Finance.金额 == 0)
                return;

            //1 取固定值
            FinanceRecordRule rule = new FinanceRecordRule(stru_Finance.财务记录类型);
            // The FinanceRecordRule built from 财务记录类型 supplies the sign, the direction, the
            // counterpart role and the remark template.
            o_FinanceRecord oFinance = new o_FinanceRecord();

            //2  重新赋值 和 手动添加
            oFinance.日期 = stru_Finance.日期;
            oFinance.操作员 = Frame.global_Set.sNowOperatorName;
            // When the rule asks for it the amount is negated, so a 金额 of 300 is stored as -300.
            oFinance.金额 = rule.is资产金额取反 ? -1 * stru_Finance.金额 : stru_Finance.金额;
            oFinance.自动记录 = 1;
            oFinance.资产分类ID = stru_Finance.资产分类ID;
            oFinance.经营分类ID = get_经营分类ID(rule.顾客或供应商);
            oFinance.收入或支出 = rule.收入或支出;
            // For supplier rules the payee becomes 经办人, and for all other rules the payer does.
            oFinance.经办人 = rule.顾客或供应商 == "供应商" ? stru_Finance.收款人 : stru_Finance.付款人;
            // Every % in the rule's remark template is replaced by the counterpart name.
            oFinance.备注 = rule.备注内容.Replace("%", stru_Finance.顾客或供应商);
            oFinance.付款记录ID = i付款记录ID;

            // The account is resolved before the insert, so an unknown or disallowed account
            // throws before anything is written.
            o_Finance_ZiChan oZiChan = make_oZiChan(oFinance.资产分类ID);

            // Prepayment types overwrite the category and direction set from the rule above:
            // 经营分类ID becomes 0 and 收入或支出 is replaced.
            if (stru_Finance.财务记录类型 == enumFinanceRec.供应商_预付 || stru_Finance.财务记录类型 == enumFinanceRec.顾客_预收)
            {
                oFinance.经营分类ID = 0;
                oFinance.收入或支出 = "";
            }

            Insert_FinanceRecord(oFinance, oZiChan);
        }

        /// <summary>
        /// 根据付款记录ID作废对应的财务记录
        /// </summary>
        /// <param name="int_付款记录ID">付款记录ID</param>
        /// <param name="deci_作废金额">作废金额</param>
        public static string Kill_FinanceRecord(int int_付款记录ID, decimal deci_作废金额)
        {
            // Every path returns the same string; a zero amount, a missing record and a missing
            // account all end without an exception.
            if (deci_作废金额 == 0)
                return "";

            //1 获取对应的财务记录
            o_FinanceRecord oRecord = (o_FinanceRecord)biz_FinanceRecord.Query_oByCond("cwwo.付款记录ID=" + int_付款记录ID.ToString());

            // Only the single record returned by Query_oByCond for this 付款记录ID is voided; nothing
            // happens when none is found.
            if (oRecord == null)
                return "";

            //2 获取对应的资产分类账户
            o_Finance_ZiChan oFinance_zichan = (o_Finance_ZiChan)biz_Finance_ZiChan.Query_oByID(oRecord.资产分类ID.ToString());
            if (oFinance_zichan == null)
                return "";

            // Exceptions from the reversal are not caught here and reach the caller, unlike the
            // transactional overload below.
            Kill_FinanceRecord(oRecord, oFinance_zichan);

            return "";
        }

        /// <summary>
        /// 保存收支记录
        /// </summary>
        public static string Save_FinanceRecord_收支(o_FinanceRecord oFinanceRecord)
        {
            // The transaction opens before make_oZiChan, so a failed account lookup also goes
            // through RollBack; the message is returned instead of thrown.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Finance_ZiChan oZiChan = make_oZiChan(oFinanceRecord.资产分类ID);
                Insert_FinanceRecord(oFinanceRecord, oZiChan);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 保存两个账户间的流转记录
        /// </summary>
        public static string Save_FinanceRecord_流转(o_FinanceRecord oRec_从, o_FinanceRecord oRec_到)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Both accounts are checked before either insert, and both inserts share one
                // transaction, so a failure on the second undoes the first.
                o_Finance_ZiChan oZiChan_从 = make_oZiChan(oRec_从.资产分类ID);
                o_Finance_ZiChan oZiChan_到 = make_oZiChan(oRec_到.资产分类ID);
                Insert_FinanceRecord(oRec_从, oZiChan_从);
                Insert_FinanceRecord(oRec_到, oZiChan_到);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 执行 删除财务记录，资产账户
        /// </summary>
        public static string Kill_FinanceRecord(o_FinanceRecord oKillRecord)
        {
            if (oKillRecord == null)
                return "记录为空";

            //1 根据作废的记录， 获取资产账户
            o_Finance_ZiChan zichan = (o_Finance_ZiChan)biz_Finance_ZiChan.Query_oByID(oKillRecord.资产分类ID.ToString());
            // A missing account returns without opening a transaction or touching the record.
            if (zichan == null)
                return "";

            //2 作废当前财务记录
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Calls the private object-typed overload, so voiding the record and reversing the
                // account commit together or roll back together.
                Kill_FinanceRecord(oKillRecord, zichan);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
    }
}
