/*
 * Records a customer's payment against one or more sales tickets as a single database transaction.
 * The public entry opens a transaction and calls the throwing worker, then commits, or rolls back
 * and turns the exception into the returned message with a zero record ID. The worker first adds
 * the payment header, then handles each ticket in turn: it checks the ticket, adjusts its amounts
 * and writes a detail row linked to the header ID. Last, it updates the customer record from the
 * header totals and saves a finance record.
 */
using System;
using System.Windows.Forms;
using Frame.Database;
using Parameters.KuCun;
using Parameters.CaiWu;
using Parameters.ZiLiao;

namespace Parameters.CaiWu
{
    public static class 销售收款
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public stru_付款返回 Save_Transact_顾客_对销售票付款(stru_付款参数集 stru_付款信息)
        {
            stru_付款返回 stru_付款返回1;
        	
            stru_付款返回1 = new stru_付款返回();
            base_db.dbFunction.BeginTransaction();
            try
            {
                int i_付款记录ID = 0;
                // The worker throws on every failure, so the commit runs only after all of its
                // steps succeed; the ref argument receives the new header ID.
                销售收款.do_对销售票付款_直接抛出异常(stru_付款信息, ref i_付款记录ID);
                base_db.dbFunction.Commit();
                stru_付款返回1.strMsg = "";
                stru_付款返回1.Int_付款记录ID = i_付款记录ID;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                // Callers tell success from failure by this message: it is empty after a commit
                // and holds the exception text after a rollback.
                stru_付款返回1.strMsg = ex.Message;
                stru_付款返回1.Int_付款记录ID = 0;
            }
            return stru_付款返回1;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static public void do_对销售票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
        {
            string strErr;
            string str_更新内容;
            o_YingSF_rec o_YingSF_rec = null;
            stru_单票付款信息[] stru_单票付款信息 = { };
            o_YingSF_rec_detail o_YingSF_rec_detail = null;
            o_Piao_Out o_Piao_Out = null;

            o_YingSF_rec = 库存管理.get_YingSF_rec(stru_付款信息);
            i_付款记录ID = 0;
            // The header is added before the empty-detail check, so that failure relies on the
            // caller's rollback to remove the header row.
            if (!biz_YingSF_rec.Add(o_YingSF_rec, ref i_付款记录ID))
            {
                throw (new Exception("操作失败！系统意外错误！"));
            }
            if (stru_付款信息.票付款明细.Length < 1)
            {
                throw (new Exception("[付款明细为空]"));
            }
            stru_单票付款信息 = stru_付款信息.票付款明细;
            int index = 0;
            while (index < stru_单票付款信息.Length)
            {
                stru_单票付款信息 struRest = stru_单票付款信息[index];
                o_Piao_Out = (o_Piao_Out)biz_Piao_Out.Query_oByID(struRest.票ID.ToString());
                // The status and customer checks throw before any ticket changes, but earlier
                // tickets in the loop may already be modified; the rollback undoes them.
                if (o_Piao_Out.票状态 == "已删除")
                {
                    throw (new Exception(o_Piao_Out.票号 + "销售票已经被删除！"));
                }
                if (o_Piao_Out.顾客ID != stru_付款信息.顾客或供应商ID)
                {
                    throw (new Exception(o_Piao_Out.票号 + "不是指定付款单位的销售票！"));
                }
                o_Piao_Out.收款额 += struRest.付款额;
                o_Piao_Out.优惠额 += struRest.优惠额;
                // Example: outstanding 1000, payment 600 and discount 50 give outstanding 350,
                // while received grows by 600 and the discount total by 50.
                o_Piao_Out.欠款额 = (o_Piao_Out.欠款额 - struRest.付款额) - struRest.优惠额;
                if (!biz_Piao_Out.Modify(o_Piao_Out, null))
                {
                    throw (new Exception("操作失败！系统意外错误！"));
                }
                o_YingSF_rec_detail = new o_YingSF_rec_detail();
                // The detail row links this ticket to the header through the ID returned by the
                // header Add.
                o_YingSF_rec_detail.付款记录ID = i_付款记录ID;
                o_YingSF_rec_detail.关联票ID = struRest.票ID;
                o_YingSF_rec_detail.修改金额 = struRest.付款额;
                o_YingSF_rec_detail.修改优惠额 = struRest.优惠额;
                if (!biz_YingSF_rec_detail.Add(o_YingSF_rec_detail))
                {
                    throw (new Exception("操作失败！系统意外错误！"));
                }
                index++;
            }
            // The amounts come from the header totals, not from a sum of the ticket details.
            str_更新内容 = "[更新片段1]" + o_YingSF_rec.金额.ToString() + "[更新片段2]" + o_YingSF_rec.优惠额.ToString();
            if (stru_付款信息.使用预付款)
            {
                // An empty string means the check passed; any other text becomes the exception
                // message.
                strErr = 顾客.Check_顾客预收款满足使用(stru_付款信息.顾客或供应商ID.ToString(), o_YingSF_rec.金额);
                if (strErr != "")
                {
                    throw (new Exception(strErr));
                }
                str_更新内容 = str_更新内容 + "[更新片段3]" + o_YingSF_rec.金额.ToString();
            }
            if (!biz_Customer.Update_顾客(str_更新内容, stru_付款信息.顾客或供应商ID.ToString()))
            {
                throw (new Exception("客户预收款金额不够！"));
            }
            // The finance record is written last, keyed by the header ID; an exception here still
            // rolls back everything above.
            Biz_Finance.Save_FinanceRecord(stru_付款信息, i_付款记录ID);
        }
    }
}
