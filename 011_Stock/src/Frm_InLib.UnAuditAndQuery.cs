using System;
using System.Windows.Forms;

using Parameters;
using Finance;
using Query;
using RightManage;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace Stock
{
    public    partial class Frm_InLib:FrmBaseFrame
    {
        #region 事件
        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_反审核_Click(object sender, EventArgs e)
        {
            string code;

            if (qC8pVRWDZSYDGM52PCig(MnRoLEWHC0PThi9CFmru(lstv_已入库)) < 1)
                return;
            if (psY2FDWDHAMCUPmH9lp0(juZfUeWDBGG7c57omsL9(lstv_已入库)) < 1)
                return;

            _oPiaoIn = (o_Piao_In)fmPpPfWDgQNVlcyCfHEJ(Ml6hJOWDNERc1HUd2Zsr(juZfUeWDBGG7c57omsL9(lstv_已入库), 0));
            if (JJYpBIWK753uQPrJVpA2("确定要反审核该单据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The row object is replaced by a lookup on its key, so the checks below run on that
            // result; a null result ends the action.
            _oPiaoIn = (o_Piao_In)SqJssgWDOrhxNxiaEqWA(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn).ToString());
            if (_oPiaoIn == null)
            {
                j3jU8vWDjfmSdqoB04ah("单据不存在，无操作");
                return;
            }
            // The call returns true when the status differs from "U4" (audited), and that status is then
            // shown to the user.
            if (bNgpSTWDMIAlZW824EIF(ItdMWSWDEhLiaModQqcT(_oPiaoIn), "U4"))
            {
                j3jU8vWDjfmSdqoB04ah(k9yPpIWHkStkujYdKajm("不是“已入库”状态，无操作：", ItdMWSWDEhLiaModQqcT(_oPiaoIn)));
                return;
            }
            // Flow values 11 and 12 are refused with the "not approved" message, even though the
            // status is already "U4".
            if (lAhBDhWDAdcP8vnZjOV3(_oPiaoIn) == 11 || lAhBDhWDAdcP8vnZjOV3(_oPiaoIn) == 12)
            {
                j3jU8vWDjfmSdqoB04ah("没有审核，无操作");
                return;
            }

            // Only types "出入库类型1" and "出入库类型5" need the extra check with right code "21058"; a
            // false result ends the action silently.
            if (Q2KMVRWHtGykL3cZ1xk9(i8NeVxWKRxRNp9f1eMPG(_oPiaoIn), "出入库类型1")
                || Q2KMVRWHtGykL3cZ1xk9(i8NeVxWKRxRNp9f1eMPG(_oPiaoIn), "出入库类型5"))
            {
                if (!j8Op42WKmsC6lO2sYy9N(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn).ToString(), gKvaWOWHaWVyrdPO0WNA(_oPiaoIn).ToString(), "21058"))
                    return;
            }

            // A non-empty returned string counts as failure and is shown in front of the failure
            // suffix. An empty string means go on.
            code = (string)z9YVK7WKccWGWh7L9CXa(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn), i8NeVxWKRxRNp9f1eMPG(_oPiaoIn), true);
            if (bNgpSTWDMIAlZW824EIF(code, ""))
            {
                j3jU8vWDjfmSdqoB04ah(k9yPpIWHkStkujYdKajm(code, "，反审核失败"));
                return;
            }

            // "出入库类型1" and "采购入库" are refused once the document is in use; every other type takes
            // the second branch.
            if (Q2KMVRWHtGykL3cZ1xk9(i8NeVxWKRxRNp9f1eMPG(_oPiaoIn), "出入库类型1")
                || Q2KMVRWHtGykL3cZ1xk9(i8NeVxWKRxRNp9f1eMPG(_oPiaoIn), "采购入库"))
            {
                if (zGbovHWKEhfEr4JQKLMo(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn).ToString()))
                {
                    j3jU8vWDjfmSdqoB04ah("该单据已被使用，无法反审核");
                    return;
                }
                code = (string)l1laFZWKyEZb2AnStJlq(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn).ToString());
            }
            else
            {
                code = (string)cBStKHWKpy6opI5tGNBx(U0dbeFWDqHA4sAS2tmwP(_oPiaoIn).ToString());
            }

            // The second step uses the same rule: any non-empty text is the failure reason.
            if (bNgpSTWDMIAlZW824EIF(code, ""))
            {
                j3jU8vWDjfmSdqoB04ah(k9yPpIWHkStkujYdKajm(code, "，反审核失败"));
                return;
            }

            // Both lists are refreshed because the reversal changes which list the document
            // belongs in.
            refresh_List已入库();
            refresh_List草稿();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
        }

        /// <summary>
        /// 查询入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_入库查询_Click(object sender, EventArgs e)
        {            
            // This stays -1 when FunctionName matches none of the branches, and the search still
            // opens with -1.
            int nFlowType = -1;

            if (FunctionName == "采购入库")
            {              
                //根据员工权限查看 前台显示的出入库类型                    
                if (VtMshnWHxcYhbhYEAsJ4(Parameters.biz_Right.os_NowOperatorRights, "21010", "11008"))
                {
                    nFlowType = 2;
                }
                else
                {
                    j3jU8vWDjfmSdqoB04ah("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "出入库类型1")
            {
                if (VtMshnWHxcYhbhYEAsJ4(Parameters.biz_Right.os_NowOperatorRights, "21010", "11005"))
                {
                    nFlowType=1;
                }
                else
                {
                    j3jU8vWDjfmSdqoB04ah("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "领用出库")
            {             
                if (VtMshnWHxcYhbhYEAsJ4(Parameters.biz_Right.os_NowOperatorRights, "21010", "11009"))
                {
                    nFlowType = 4;
                }
                else
                {
                    j3jU8vWDjfmSdqoB04ah("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "出入库类型5")
            {
                // This type is checked with the same right pair ("21010", "11009") as "领用出库".
                if (VtMshnWHxcYhbhYEAsJ4(Parameters.biz_Right.os_NowOperatorRights, "21010", "11009"))
                {
                    nFlowType = 5;
                }
                else
                {
                    j3jU8vWDjfmSdqoB04ah("没有查看权限");
                    return;
                }
            }

            // The search form receives the chosen flow type before it is shown.
            Query.FrmQ_采购查询 f = new Query.FrmQ_采购查询();
            f._flowType = nFlowType;
            cLUvAOWDtYhnlXhAxbUI(f);


        }

        #endregion

        #region 代理方法
        static int qC8pVRWDZSYDGM52PCig(object items) { return ((ListView.ListViewItemCollection)items).Count; }
        static object MnRoLEWHC0PThi9CFmru(object lstv) { return ((ListView)lstv).Items; }
        static int psY2FDWDHAMCUPmH9lp0(object items) { return ((ListView.SelectedListViewItemCollection)items).Count; }
        static object juZfUeWDBGG7c57omsL9(object lstv) { return ((ListView)lstv).SelectedItems; }
        static object Ml6hJOWDNERc1HUd2Zsr(object items, int index) { return ((ListView.SelectedListViewItemCollection)items)[index]; }
        static object fmPpPfWDgQNVlcyCfHEJ(object item) { return ((ListViewItem)item).Tag; }
        static DialogResult JJYpBIWK753uQPrJVpA2(object text, object caption, MessageBoxButtons buttons) { return MessageBox.Show((string)text, (string)caption, buttons); }
        static object SqJssgWDOrhxNxiaEqWA(object id) { return biz_Piao_In.Query_oByID((string)id); }
        static int U0dbeFWDqHA4sAS2tmwP(object piao) { return ((o_Piao_In)piao).入库票ID; }
        static void j3jU8vWDjfmSdqoB04ah(object text) { MessageBox.Show((string)text); }
        static bool bNgpSTWDMIAlZW824EIF(object a, object b) { return (string)a != (string)b; }
        static bool Q2KMVRWHtGykL3cZ1xk9(object a, object b) { return (string)a == (string)b; }
        static string ItdMWSWDEhLiaModQqcT(object piao) { return ((o_Piao_In)piao).票状态; }
        static string k9yPpIWHkStkujYdKajm(object a, object b) { return (string)a + (string)b; }
        static int lAhBDhWDAdcP8vnZjOV3(object piao) { return ((o_Piao_In)piao).新商品标志; }
        static string i8NeVxWKRxRNp9f1eMPG(object piao) { return ((o_Piao_In)piao).入库方式; }
        static int gKvaWOWHaWVyrdPO0WNA(object piao) { return ((o_Piao_In)piao).仓库ID; }
        static bool j8Op42WKmsC6lO2sYy9N(object piaoId, object libId, object operation) { return Common.Common_库存唯一标识.Check入库票_数量超出库存((string)piaoId, (string)libId, (string)operation); }
        static object z9YVK7WKccWGWh7L9CXa(int piaoId, object inType, bool isUnAudit) { return Parameters.ShangPin.序列号.Check_InLib_序列号(piaoId, (string)inType, isUnAudit); }
        static bool zGbovHWKEhfEr4JQKLMo(object piaoId) { return biz_YingSF_rec.Check_票已经在应收应付收付款((string)piaoId); }
        static object l1laFZWKyEZb2AnStJlq(object piaoId) { return Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货((string)piaoId); }
        static object cBStKHWKpy6opI5tGNBx(object piaoId) { return Parameters.CaiGou.采购入库.UnAuditing_报损_报溢((string)piaoId); }
        static bool VtMshnWHxcYhbhYEAsJ4(object rights, object module, object right) { return ((os_Right)rights).HaveRight((string)module, (string)right); }
        static void cLUvAOWDtYhnlXhAxbUI(object frm) { ((Form)frm).Show(); }
        #endregion
    }




}
