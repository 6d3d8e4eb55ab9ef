/*
 * Records changes to a customer's points balance: a redemption or manual adjustment in
 * SaveJiFenDuiHuan, or points spent as cash on a sale in SaveJiFenZheXian. Both look up the
 * customer through biz_Customer and build an o_JiFen_DuiXian record. They apply the change to the
 * stored balance with an update expression, then reload the customer so the new balance can be
 * stamped on the record. Finally they add the record through biz_JiFen_DuiXian, and return a
 * message string in which an empty string means nothing went wrong.
 */
using System;
using Frame;
using System.Windows.Forms;
using Frame.Database;
namespace Parameters
{
    namespace XiaoShou
    {
        public static class 积分
        {
            /// <summary>
            /// For "积分兑现" the amount is deducted, and for "积分调整" it is added as given, so a
            /// negative value lowers the balance. Any other strType leaves 消耗积分 unassigned. An
            /// empty string is also returned when the user cancels the confirmation dialog, so
            /// cancel and success look the same to the caller.
            /// </summary>
            public static string SaveJiFenDuiHuan(string sCustomerID, string sDuiXianShangpin, decimal dXiaoHaoJiFen, string sRemark, string strType)
            {
                if (sCustomerID == "")
                {
                    return "没有设定兑换积分的顾客ID";
                }
                var e = (Parameters.o_Customer)biz_Customer.Query_oByID(sCustomerID);
                if (e != null)
                {
                    var o = new Parameters.o_JiFen_DuiXian();
                    o.操作员 = Frame.global_Set.sNowOperatorName;
                    o.兑现商品ID = 0;
                    o.日期 = DateTime.Now.Date;
                    o.顾客ID = e.顾客ID;
                    o.兑现商品 = sDuiXianShangpin;
                    if (strType == "积分兑现")
                    {
                        // Example: redeeming 50 points against a balance of 30 gives 消耗积分 -50, and
                        // 30 + -50 < 0 fails the check below.
                        o.消耗积分 = -dXiaoHaoJiFen;
                    }
                    if (strType == "积分调整")
                    {
                        o.消耗积分 = (dXiaoHaoJiFen);
                    }
                    o.备注 = sRemark;
                    o.积分兑现或积分调整 = strType;
                    // This check uses the balance read before any write. The balance is checked
                    // again after the update against the reloaded value.
                    if (e.积分 + o.消耗积分 < 0)
                    {
                        return "顾客积分不足,不能完成交易!";
                    }
                    if (strType == "积分兑现")
                    {
                        if (MessageBox.Show("代金卡消费不需扣除顾客积分。确定请点'Yes',取消请点'No'", "提示信息", MessageBoxButtons.OKCancel) ==
                   DialogResult.Cancel)
                        {
                            return "";
                        }
                    }
                    else if (strType == "积分调整")
                    {
                        if (MessageBox.Show("兑现商品ID被设定为0。确定请点'Yes',取消请点'No'", "提示信息", MessageBoxButtons.OKCancel) ==
                   DialogResult.Cancel)
                        {
                            return "";
                        }
                    }
                    // The balance update and the record insert share this transaction, so a
                    // failure in either one is rolled back and its message returned.
                    Frame.Database.base_db.dbFunction.BeginTransaction();
                    try
                    {
                        // Builds an update expression such as "积分=积分+-50"; a negative 消耗积分
                        // produces "+-", which subtracts.
                        string s = "积分=积分+" + o.消耗积分.ToString();

                        if (biz_Customer.Update_顾客(s, sCustomerID))
                        {
                            e = (Parameters.o_Customer)biz_Customer.Query_oByID(sCustomerID);
                            o.积分余额 = e.积分;
                            if (o.积分余额 < 0)
                                throw new Exception("顾客积分不足,不能完成交易!");

                            if (biz_JiFen_DuiXian.Add((o_JiFen_DuiXian)o))
                            {
                                Frame.Database.base_db.dbFunction.Commit();
                                return "";
                            }
                            else
                                throw new Exception("顾客积分兑换错误");
                        }
                        else
                            throw new Exception("顾客积分兑换错误");
                    }
                    catch (Exception ex)
                    {
                        Frame.Database.base_db.dbFunction.RollBack(ex);
                        return ex.Message;
                    }
                }
                else
                {
                    return "没有设定兑换积分的顾客ID";
                }
            }
            /// <summary>
            /// Unlike SaveJiFenDuiHuan, this method shows no confirmation and opens no transaction
            /// of its own. Failures after the balance check are thrown to the caller rather than
            /// returned as text.
            /// </summary>
            public static string SaveJiFenZheXian(int int_CustomerID , decimal deci_积分折现金额 ,int 销售票ID)
            {
                if(int_CustomerID < 1)
                {
                    return "没有设定兑换积分的顾客ID";
                }

                var e = (Parameters.o_Customer)biz_Customer.Query_oByID(int_CustomerID.ToString());
                if (e != null)
                {
                    // Points consumed are the cash amount times the rate in
                    // global_Set.JiFen_ZheXian; for example, 10 at a rate of 100 costs 1000
                    // points.
                    decimal deci_积分 = deci_积分折现金额 * Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);
                    if (e.积分 - deci_积分 < 0)
                    {
                        return "顾客积分不足,不能完成交易!";
                    }
                    var o = new Parameters.o_JiFen_DuiXian();
                    o.顾客ID = int_CustomerID;
                    o.操作员 = Frame.global_Set.sNowOperatorName;
                    o.兑现商品ID = 0;
                    o.日期 = DateTime.Now.Date;
                    o.消耗积分 = -deci_积分;
                    o.备注 = "兑现现金消费:" + deci_积分折现金额.ToString() +"积分折现金额，折成现金消费";
                    o.积分兑现或积分调整 = "折现成消费";
                    // Links the record to the sale ticket the points were spent on.
                    o.销售票ID = 销售票ID;

                    string s = "积分=积分+" + o.消耗积分.ToString();

                    if (biz_Customer.Update_顾客(s, int_CustomerID.ToString( )))
                    {
                        e = (Parameters.o_Customer)biz_Customer.Query_oByID(int_CustomerID.ToString());
                        o.积分余额 = e.积分;
                        if (o.积分余额 < 0)
                            throw new Exception("顾客积分不足,不能完成交易!");

                        if (biz_JiFen_DuiXian.Add((o_JiFen_DuiXian)o))
                        {
                            return "";
                        }
                        else
                            throw new Exception("顾客积分兑换错误");
                    }
                    else
                        throw new Exception("顾客积分兑换错误");
                }
                else
                    return "没有设定兑换积分的顾客ID";
            }
        }

     }


}
