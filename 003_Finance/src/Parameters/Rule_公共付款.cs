/*
 * Maps a finance record type to a fixed set of payment-window settings. The constructor picks one
 * branch per enumFinanceRec value and passes literals to setAll, which copies them into public
 * fields. Unsupported types throw. The profit-withdrawal type first asks the user to confirm twice
 * through message boxes and throws if either answer is not Yes.
 */
using System;
using Parameters;

namespace Parameters
{
    public class Rule_公共付款
    {
        public enumFinanceRec thisPayType; 
        public string 顾客或供应商;
        public string 付款窗口标题;
        public string 应收付额显示文字;
        public bool is允许欠款;
        public bool is允许优惠;
        public string 输入正负限制;
        public bool is允许0付款;
        public bool Is优惠手输入; 
        
        /// <summary>
        /// Every branch that succeeds sets all eight setting fields through setAll, and thisPayType
        /// is assigned last, so it is set only when no exception was thrown.
        /// </summary>
        public Rule_公共付款(enumFinanceRec IniPayType)
        {
            if (IniPayType == enumFinanceRec.顾客_应收 || IniPayType == enumFinanceRec.顾客_期初) //一 收款+收欠
            {
                setAll("客户", "收款", "应收", false, "CR", true, true, false);
            } else if (IniPayType == enumFinanceRec.顾客_退货 || IniPayType == enumFinanceRec.顾客_退货)
            {
                setAll("客户", "付款", "应付", false, "C", false, false, false);
            } else  if (IniPayType == enumFinanceRec.供应商_采购)
            {
                setAll("供应商", "付款", "应付", false, "C", false, false, false);
            } else if (IniPayType == enumFinanceRec.顾客_销售)
            {

                setAll("客户", "销售收款", "应收", true, "DR", true, true, false);
            }
            else if (IniPayType == enumFinanceRec.利润提取)
            {
                // Two confirmations are shown in turn; any answer other than Yes aborts
                // construction with an exception before any field is set.
                for (int i = 0; i < 2; i++) //显示提醒消息
                {
                    string info; 
                    if (i == 0)
                        info = "目前是 利润提取 的记录，请问？"; 
                    else
                        info = "请注意，本操作只是做帐，并不会实际提取资金。"; 
                    System.Windows.Forms.DialogResult dlgR = 
                        System.Windows.Forms.MessageBox.Show(info, "注意", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (dlgR != System.Windows.Forms.DialogResult.Yes)
                    { throw new Exception("放弃操作"); }
                }

                setAll("供应商", "利润提取", "应付", false, "C", false, false, false);
            }
            else if (IniPayType == enumFinanceRec.供应商_退货)
            {
                setAll("供应商", "售后退款", "赔偿", true, "CR", true, true, false);
            }
            else if (IniPayType == enumFinanceRec.进项退款)
            {
                setAll("客户", "售后退款", "赔偿", true, "CR", true, true, false);
            }
            else
            {
                throw new Exception("类型未实现");
            } 
            thisPayType = IniPayType;
        }

        /// <summary>
        /// Parameter order differs from field order: the debt flag comes before the
        /// sign-restriction string, followed by the discount and zero-payment flags, and callers
        /// must keep this order. Every call here passes false for the last argument.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 付款窗口标题_, string 应收付额显示文字_, bool is允许欠款_, string 输入正负限制_, 
            bool is允许优惠_, bool is允许0付款_, bool Is_优惠手输入_)
        {
            this.顾客或供应商 = 顾客或供应商_;
            this.付款窗口标题 = 付款窗口标题_;
            this.应收付额显示文字 = 应收付额显示文字_;
            this.is允许欠款 = is允许欠款_;
            this.输入正负限制 = 输入正负限制_;
            this.is允许优惠 = is允许优惠_;
            this.is允许0付款 = is允许0付款_;
            this.Is优惠手输入 = Is_优惠手输入_;
        }

    }
    
}
