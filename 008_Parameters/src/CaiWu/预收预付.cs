/*
 * Records a change to a customer's advance-receipt balance or a supplier's advance-payment balance
 * inside a database transaction. Each path builds a record object from the parameter struct and
 * inserts it. For a negative amount, it checks that the balance can cover the withdrawal. It then
 * adds the amount to the balance column and saves a finance record. For customers, save_顾客_预收款
 * does the work and reports failure as a message string, while Save_Transact_顾客_预收款 opens the
 * transaction and turns that message into an exception so the rollback undoes earlier writes. The
 * supplier method runs the same steps inline and throws directly.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Parameters;
using Frame.Database;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Parameters.CaiWu
{
    /// <summary>
    /// 预收款
    /// </summary>
    public static class 预收预付
    {

        #region 顾客_预收款


        /// <summary>
        /// 里面的操作判断都必须 在事务开启后
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <returns></returns>
        public static string save_顾客_预收款(stru_付款参数集 stru_预收信息,ref int  i_付款记录ID)
        {
            //先获得预收记录 对象
            o_YingSF_rec objYingSF_rec = KuCun.库存管理.get_YingSF_rec(stru_预收信息);

            // The record is inserted before the balance check, so a failed check returns after the
            // row already exists. Only the caller's rollback removes it.
            if (biz_YingSF_rec.Add(objYingSF_rec, ref i_付款记录ID) == false)
                return "保存预付记录出错，详细信息请联系售后帮助";

            // A negative amount means spending existing balance: for 金额 = -50 the check asks
            // whether 50 is available, and an empty reply means it is.
            if (stru_预收信息.金额 < 0)
            {
                string strMsg2 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_预收信息.顾客或供应商ID.ToString(), stru_预收信息.金额 * -1);

                if (strMsg2 != "")
                    return strMsg2;
            }

            //这时就 纯选择方式收款
            if (biz_Customer.Update_顾客("预收款=预收款+" + stru_预收信息.金额.ToString(), stru_预收信息.顾客或供应商ID.ToString())==false)
                return "保存本次预收款时出错,详细信息请联系售后帮助";

            //添加财务记录
            Biz_Finance.Save_FinanceRecord(stru_预收信息,i_付款记录ID );


            // An empty string is the success signal that Save_Transact_顾客_预收款 tests.
            return "";
        }

        /// <summary>
        /// 使用款项
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_顾客_预收款(stru_付款参数集 stru_预收信息)
        {
            stru_付款返回 objreturn = new stru_付款返回();

            base_db.dbFunction.BeginTransaction();

            try
            {

                Int32 calID = 0;

                // calID receives the inserted record's ID through the ref parameter.
                string strMsg = save_顾客_预收款(stru_预收信息,ref calID);
                // Throwing here, rather than returning, routes the message through the catch so
                // RollBack undoes the insert and balance update.
                if (strMsg != "")
                    throw new Frame.NoSendMessageException(strMsg);
                 
                objreturn.strMsg = "";

                objreturn.Int_付款记录ID = calID ;

                base_db.dbFunction.Commit();
            }
            catch (Exception ep)
            {

                // RollBack receives the exception, and ep.Message becomes the caller-visible error
                // text.
                base_db.dbFunction.RollBack(ep);

                objreturn.strMsg = ep.Message;

                // The ID is reset to 0 so callers never keep the ID of a rolled-back record.
                objreturn.Int_付款记录ID =0 ;

                return objreturn;
            }


            return objreturn;

        }

        #endregion

        #region 供应商_预付款




        /// <summary>
        /// 使用款项
        /// </summary>
        /// <param name="stru_预付信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_供应商_预付款(stru_付款参数集 stru_预付信息)
        {
            stru_付款返回 objreturn = new stru_付款返回();

            base_db.dbFunction.BeginTransaction();

            try
            {

                //先获得预收记录 对象
                o_YingSF_rec objYingSF_rec = KuCun.库存管理.get_YingSF_rec(stru_预付信息);

                Int32 iInsertID = 0;

                if (biz_YingSF_rec.Add(objYingSF_rec, ref iInsertID) == false)
                {
                    throw new Exception("保存预付记录出错，详细信息请联系售后帮助");
                }

                // This is the same rule as for customers: a negative amount must be covered by the
                // supplier's existing advance balance.
                if (stru_预付信息.金额 < 0)
                {
                    string strMsg = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_预付信息.顾客或供应商ID.ToString(), stru_预付信息.金额 * -1);

                    if (strMsg != "")
                        throw new Frame.NoSendMessageException(strMsg);
                }

                //这时就 纯选择方式收款
                if (biz_Supplier.Update_供应商("预付款=预付款+" + stru_预付信息.金额.ToString(), stru_预付信息.顾客或供应商ID.ToString()) == false)
                    throw new Exception("保存预付记录出错，详细信息请联系售后帮助");

                //添加财务记录
                Biz_Finance.Save_FinanceRecord(stru_预付信息, iInsertID);

                objreturn.strMsg = "";

                objreturn.Int_付款记录ID = iInsertID;

                // Commit is reached only when every step above succeeded; any throw skips it.
                base_db.dbFunction.Commit();
            }
            catch (Exception ep)
            {

                base_db.dbFunction.RollBack(ep);

                objreturn.strMsg = ep.Message;

                objreturn.Int_付款记录ID = 0;

                return objreturn;
            }


            return objreturn;

        }

        #endregion
    }
}
