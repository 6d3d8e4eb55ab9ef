/*
 * Handles two buttons on the stock-in form: one reverses the audit of a stored stock-in document,
 * the other opens the purchase query window. The reversal takes the first selected row of
 * lstv_已入库, asks for confirmation, and reloads that document by ID into the shared _oPiaoIn field.
 * It then runs its checks in a fixed order, calls one of two reversal routines, and refreshes the
 * lists. The query button turns FunctionName and the operator's rights into a flow type for the
 * query form. Static helpers at the end take object arguments and cast them, so a wrong type
 * throws InvalidCastException.
 */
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
            // Holds the error text from the serial-number check and the reversal routines; an
            // empty string means success.
            string code;

            // Returns silently on an empty list or no selection, because indexing the selection at
            // 0 would otherwise throw ArgumentOutOfRangeException.
            if (GetItemCount(GetItems(lstv_已入库)) < 1)
                return;
            if (GetSelectedCount(GetSelectedItems(lstv_已入库)) < 1)
                return;

            // Only the first selected row is used, and its Tag must be an o_Piao_In. The field is
            // overwritten before the confirmation, so it stays changed even when the user cancels.
            _oPiaoIn = (o_Piao_In)GetTag(GetSelectedItem(GetSelectedItems(lstv_已入库), 0));
            if (ShowMessageWithButtons("确定要反审核该单据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Reloads the record by ID so the checks below read the stored document rather than
            // the object held in the row's Tag; null means no record has that ID.
            _oPiaoIn = (o_Piao_In)QueryPiaoInById(GetPiaoInId(_oPiaoIn).ToString());
            if (_oPiaoIn == null)
            {
                ShowMessage("单据不存在，无操作");
                return;
            }
            // The call returns true when the status differs from "U4" (audited), and that status is then
            // shown to the user.
            if (StringNotEquals(GetPiaoStatus(_oPiaoIn), "U4"))
            {
                // Shows the actual status after the prefix, for example a draft status appears
                // verbatim.
                ShowMessage(ConcatTwo("不是“已入库”状态，无操作：", GetPiaoStatus(_oPiaoIn)));
                return;
            }
            // Flow values 11 and 12 are refused with the "not approved" message, even though the
            // status is already "U4".
            if (GetNewGoodsFlag(_oPiaoIn) == 11 || GetNewGoodsFlag(_oPiaoIn) == 12)
            {
                ShowMessage("没有审核，无操作");
                return;
            }

            // Only these two in-types get the stock-quantity check with operation code "21058"; a
            // false result ends the handler with no message of its own.
            if (StringEquals(GetInType(_oPiaoIn), "出入库类型1")
                || StringEquals(GetInType(_oPiaoIn), "出入库类型5"))
            {
                if (!CheckInQuantityExceedsStock(GetPiaoInId(_oPiaoIn).ToString(), GetLibId(_oPiaoIn).ToString(), "21058"))
                    return;
            }

            // Passes true for the un-audit case; a non-empty result is shown followed by the
            // failure suffix.
            code = (string)CheckInSerials(GetPiaoInId(_oPiaoIn), GetInType(_oPiaoIn), true);
            if (StringNotEquals(code, ""))
            {
                ShowMessage(ConcatTwo(code, "，反审核失败"));
                return;
            }

            // "出入库类型1" and "采购入库" go to the purchase reversal after the payment-usage check, while
            // "出入库类型5" and every other type go to the loss/overflow reversal with no payment
            // check.
            if (StringEquals(GetInType(_oPiaoIn), "出入库类型1")
                || StringEquals(GetInType(_oPiaoIn), "采购入库"))
            {
                if (IsPiaoInPayments(GetPiaoInId(_oPiaoIn).ToString()))
                {
                    ShowMessage("该单据已被使用，无法反审核");
                    return;
                }
                code = (string)UnAuditPurchaseIn(GetPiaoInId(_oPiaoIn).ToString());
            }
            else
            {
                code = (string)UnAuditLossOverflow(GetPiaoInId(_oPiaoIn).ToString());
            }

            // Same empty-string convention as the serial check; on failure neither list is
            // refreshed.
            if (StringNotEquals(code, ""))
            {
                ShowMessage(ConcatTwo(code, "，反审核失败"));
                return;
            }

            // Both lists are reloaded only after a successful reversal.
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
            // Reloads only the draft list, not the stored list.
            refresh_List草稿();
        }

        /// <summary>
        /// 查询入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_入库查询_Click(object sender, EventArgs e)
        {            
            // Stays -1 when FunctionName matches none of the four branches, and the query form
            // still opens with that value.
            int nFlowType = -1;

            // Every branch checks one right under module "21010"; without it a message is shown
            // and no form opens. "领用出库" and "出入库类型5" share right "11009" but map to flow types 4
            // and 5.
            if (FunctionName == "采购入库")
            {              
                //根据员工权限查看 前台显示的出入库类型                    
                if (HasRight(Parameters.biz_Right.os_NowOperatorRights, "21010", "11008"))
                {
                    nFlowType = 2;
                }
                else
                {
                    ShowMessage("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "出入库类型1")
            {
                if (HasRight(Parameters.biz_Right.os_NowOperatorRights, "21010", "11005"))
                {
                    nFlowType=1;
                }
                else
                {
                    ShowMessage("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "领用出库")
            {             
                if (HasRight(Parameters.biz_Right.os_NowOperatorRights, "21010", "11009"))
                {
                    nFlowType = 4;
                }
                else
                {
                    ShowMessage("没有查看权限");
                    return;
                }
            }
            else if (FunctionName == "出入库类型5")
            {
                if (HasRight(Parameters.biz_Right.os_NowOperatorRights, "21010", "11009"))
                {
                    nFlowType = 5;
                }
                else
                {
                    ShowMessage("没有查看权限");
                    return;
                }
            }

            // _flowType is set before Show; Show is modeless, so the handler returns while the
            // query form stays open.
            Query.FrmQ_采购查询 f = new Query.FrmQ_采购查询();
            f._flowType = nFlowType;
            ShowForm(f);


        }

        #endregion

        #region 代理方法
        static int GetItemCount(object items) { return ((ListView.ListViewItemCollection)items).Count; }
        static object GetItems(object lstv) { return ((ListView)lstv).Items; }
        static int GetSelectedCount(object items) { return ((ListView.SelectedListViewItemCollection)items).Count; }
        static object GetSelectedItems(object lstv) { return ((ListView)lstv).SelectedItems; }
        static object GetSelectedItem(object items, int index) { return ((ListView.SelectedListViewItemCollection)items)[index]; }
        static object GetTag(object item) { return ((ListViewItem)item).Tag; }
        /// <summary>
        /// Always shows the message box with the given buttons; the caller passes an empty caption.
        /// </summary>
        static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons) { return MessageBox.Show((string)text, (string)caption, buttons); }
        static object QueryPiaoInById(object id) { return biz_Piao_In.Query_oByID((string)id); }
        static int GetPiaoInId(object piao) { return ((o_Piao_In)piao).入库票ID; }
        static void ShowMessage(object text) { MessageBox.Show((string)text); }
        /// <summary>
        /// The casts select string's value-comparing == operator; two nulls compare equal.
        /// </summary>
        static bool StringNotEquals(object a, object b) { return (string)a != (string)b; }
        static bool StringEquals(object a, object b) { return (string)a == (string)b; }
        static string GetPiaoStatus(object piao) { return ((o_Piao_In)piao).票状态; }
        static string ConcatTwo(object a, object b) { return (string)a + (string)b; }
        static int GetNewGoodsFlag(object piao) { return ((o_Piao_In)piao).新商品标志; }
        static string GetInType(object piao) { return ((o_Piao_In)piao).入库方式; }
        static int GetLibId(object piao) { return ((o_Piao_In)piao).仓库ID; }
        static bool CheckInQuantityExceedsStock(object piaoId, object libId, object operation) { return Common.Common_库存唯一标识.Check入库票_数量超出库存((string)piaoId, (string)libId, (string)operation); }
        /// <summary>
        /// Forwards the int ID unchanged while the in-type is cast to string.
        /// </summary>
        static object CheckInSerials(int piaoId, object inType, bool isUnAudit) { return Parameters.ShangPin.序列号.Check_InLib_序列号(piaoId, (string)inType, isUnAudit); }
        static bool IsPiaoInPayments(object piaoId) { return biz_YingSF_rec.Check_票已经在应收应付收付款((string)piaoId); }
        static object UnAuditPurchaseIn(object piaoId) { return Parameters.CaiGou.采购入库.UnAuditing_采购入库_采购退货((string)piaoId); }
        static object UnAuditLossOverflow(object piaoId) { return Parameters.CaiGou.采购入库.UnAuditing_报损_报溢((string)piaoId); }
        /// <summary>
        /// The rights object must be an os_Right; the module and right codes are passed through as
        /// strings.
        /// </summary>
        static bool HasRight(object rights, object module, object right) { return ((os_Right)rights).HaveRight((string)module, (string)right); }
        static void ShowForm(object frm) { ((Form)frm).Show(); }
        #endregion
    }




}
