/*
 * Records an opening-balance settlement for a customer (collection) or a supplier (payment) inside
 * one database transaction. Each method builds a payment record with 库存管理.get_YingSF_rec and
 * inserts it with biz_YingSF_rec.Add, which returns the new record ID. It then builds a remark
 * from looked-up labels and the record's amount and discount, checks the prepaid balance when
 * prepayment is used, and writes the remark to the customer or supplier. Finally it saves a
 * finance record linked to the new ID and commits. Any step that fails throws; the catch rolls
 * back and returns the message in strMsg, so an empty strMsg means success.
 */
using System;
using System.Linq;
using Frame.Database;
using Parameters.KuCun;
using Parameters.ZiLiao;

namespace Parameters.CaiWu
{
    public static class 期初收付款
    {
        /// <summary>
        /// On success strMsg is "" and Int_付款记录ID holds the new record ID; on any failure strMsg
        /// carries the exception message and the ID is set to 0.
        /// </summary>
        public static stru_付款返回 Save_Transact_顾客_收期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 stru_付款返回 = new stru_付款返回();
            // The transaction opens before the try, so the insert and customer update below are
            // undone by RollBack if a later step throws.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_YingSF_rec = (o_YingSF_rec)库存管理.get_YingSF_rec(stru_期初信息);
                // Add fills num2 through ref; the same ID links the finance record and is returned
                // to the caller.
                int num2 = 0;
                if (!biz_YingSF_rec.Add(o_YingSF_rec, ref num2))
                {
                    throw new Exception(GetString(56030));
                }

                // Looked-up labels alternate with values, and amount and discount each appear
                // three times; with amount 100 and discount 5 the text runs label, "100", label,
                // "5", and so on.
                object[] array = new object[12];
                array[0] = GetString(380332);
                array[1] = o_YingSF_rec.金额.ToString();
                array[2] = GetString(271744);
                array[3] = o_YingSF_rec.优惠额;
                array[4] = GetString(380386);
                array[5] = o_YingSF_rec.金额.ToString();
                array[6] = GetString(56240);
                array[7] = o_YingSF_rec.优惠额.ToString();
                array[8] = GetString(380442);
                array[9] = o_YingSF_rec.金额.ToString();
                array[10] = GetString(56240);
                array[11] = o_YingSF_rec.优惠额.ToString();
                string 备注内容 = string.Concat(array);

                if (stru_期初信息.使用预付款)
                {
                    // Returns "" when the customer's prepaid balance covers the amount; any other
                    // text aborts the whole transaction through the throw.
                    string 错误提示 = 顾客.Check_顾客预收款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_YingSF_rec.金额);
                    if (错误提示 != "")
                    {
                        throw new Exception(错误提示);
                    }
                    备注内容 = 备注内容 + GetString(380488) + o_YingSF_rec.金额.ToString();
                }

                if (!biz_Customer.Update_顾客(备注内容, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new Exception(GetString(380536));
                }

                // Runs only after the payment record exists, because it needs num2.
                Biz_Finance.Save_FinanceRecord(stru_期初信息, num2);

                // Commit comes before the result fields are set, so if Commit throws the catch
                // still reports ID 0.
                base_db.dbFunction.Commit();
                stru_付款返回.strMsg = "";
                stru_付款返回.Int_付款记录ID = num2;
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                stru_付款返回.strMsg = ex.Message;
                stru_付款返回.Int_付款记录ID = 0;
            }
            return stru_付款返回;
        }

        /// <summary>
        /// Follows the same steps as the customer method, with supplier labels, the supplier
        /// prepaid check and the supplier update.
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_付期初欠款(stru_付款参数集 stru_期初信息)
        {
            stru_付款返回 stru_付款返回 = new stru_付款返回();
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_YingSF_rec = (o_YingSF_rec)库存管理.get_YingSF_rec(stru_期初信息);
                int num10 = 0;
                if (!biz_YingSF_rec.Add(o_YingSF_rec, ref num10))
                {
                    throw new Exception(GetString(56030));
                }

                string[] array = new string[12];
                array[0] = GetString(380558);
                array[1] = o_YingSF_rec.金额.ToString();
                array[2] = GetString(271744);
                array[3] = o_YingSF_rec.优惠额.ToString();
                array[4] = GetString(271798);
                array[5] = o_YingSF_rec.金额.ToString();
                array[6] = GetString(56240);
                array[7] = o_YingSF_rec.优惠额.ToString();
                array[8] = GetString(271852);
                array[9] = o_YingSF_rec.金额.ToString();
                array[10] = GetString(56240);
                array[11] = o_YingSF_rec.优惠额.ToString();
                string 备注内容 = string.Concat(array);

                if (stru_期初信息.使用预付款)
                {
                    string 错误提示 = 供应商.Check_供应商预付款满足使用(stru_期初信息.顾客或供应商ID.ToString(), o_YingSF_rec.金额);
                    if (错误提示 != "")
                    {
                        // Frame.NoSendMessageException is still caught below, so its text ends up
                        // in strMsg like any other failure.
                        throw new Frame.NoSendMessageException(错误提示);
                    }
                    备注内容 = 备注内容 + GetString(278394) + o_YingSF_rec.金额.ToString();
                }

                if (!biz_Supplier.Update_供应商(备注内容, stru_期初信息.顾客或供应商ID.ToString()))
                {
                    throw new Exception(GetString(380608));
                }

                Biz_Finance.Save_FinanceRecord(stru_期初信息, num10);
                // The result fields are set before Commit; the catch below overwrites only strMsg.
                stru_付款返回.Int_付款记录ID = num10;
                stru_付款返回.strMsg = "";
                base_db.dbFunction.Commit();
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                stru_付款返回.strMsg = ex.Message;
            }
            return stru_付款返回;
        }

        /// <summary>
        /// Looks up a string by integer ID and casts the result; every label and error text in this
        /// class comes from here.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
