/*
 * Handles the stock-count form's tree and grid events. Picking a tree node saves the current count
 * list and then reloads it with an empty search box. Finishing an edit in the count grid checks
 * the entered count, works out the difference from the book quantity, records the operator, flags
 * the form for saving and updates the progress bar. IsNumber checks a string in two stages of
 * regular expressions.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using System.Text.RegularExpressions;
using Finance;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        //////////////////////////////////////////////////////////////////单击库存树节点
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Refresh_Tree selects the root during Load, before a batch is current.
            if (!IsInitOk) return;
            // Saving comes before the reload so counts typed for the previous node are kept.
            Save_盘点商品列表(null);

            txt_查找条件.Text = "";
            Refresh_盘点商品列表();
        }
        //////////////////////////////////////////////////////////////////输入完盘点数量时，计算盈亏并记录操作员
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgv_Main.CurrentRow;
            if (row == null)
                return;

            Decimal BefValue, Count;

            // Col16016 holds the entered count and Col16004 the book quantity; if either is
            // missing, no difference is shown.
            if (row.Cells["Col16016"].Value == null || row.Cells["Col16004"].Value == null)
                row.Cells["Col4482"].Value = null;
            else if (!IsNumber(row.Cells["Col16016"].Value.ToString()))
                row.Cells["Col16016"].Value = null;
            else
            {
                Count = Convert.ToDecimal(row.Cells["Col16016"].Value);
                // A count of zero counts as "not counted": the cell and its difference are both
                // cleared.
                if (Count == 0)
                {
                    row.Cells["Col16016"].Value = null;
                    row.Cells["Col4482"].Value = null;
                }
                else
                {
                    BefValue = Convert.ToDecimal(row.Cells["Col16004"].Value);
                    // For example, a count of 8 against a book quantity of 10 gives -2.
                    row.Cells["Col4482"].Value = Count - BefValue;
                }
            }

            // The operator is stamped only while a count is present and blanked when it is
            // cleared.
            row.Cells["Col1704"].Value = row.Cells["Col16016"].Value != null ? Frame.global_Set.sNowOperatorName : "";
            IsNeedSave = true;

            Refresh_进度条();
        }
        //////////////////////////////////////////////////////////////////判断是否是数字
        public static bool IsNumber(String strNumber)
        {
            Regex NumberRegex = new Regex(@"^([1-9][\d]*|0)(\.[\d]+)?$");
            Regex NumberRegex1 = new Regex(@"^((-([1-9][\d]*|0)(\.[\d]+)?)|(([1-9][\d]*|0)(\.[\d]+)?))$");
            Regex NumberRegex2 = new Regex(@"^(-([1-9][\d]*|0))|(([1-9][\d]*|0))$");
            Regex NumberRegex3 = new Regex(@"^(([1-9][\d]*|0)(\.[\d]+)?\%)$");
            Regex NumberRegex4 = new Regex(@"^([1-9][\d]*|0)(\.[\d]+)?([a-z|A-Z]|[\x4e00-\x9fa5])+$");
            String err;
            String[] strs = new String[5];
            strs[0] = @"(^[\+]?[1-9][\d]*(\.[\d]+)?$)";
            strs[1] = @"(^0(\.[\d]+)?$)";
            strs[2] = @"(^-[1-9][\d]*(\.[\d]+)?$)";
            strs[3] = @"(^[1-9][\d]*(\.[\d]+)?\%$)";
            strs[4] = @"(^[1-9][\d]*(\.[\d]+)?[a-z|A-Z|中文]*$)";
            err = String.Join("|", strs);
            Regex MyRegex100 = new Regex(err);
            // A string must first match one of the combined patterns, so "007" or "" is rejected
            // at once, before the five checks below.
            if (!MyRegex100.IsMatch(strNumber)) return false;

            if (NumberRegex.IsMatch(strNumber))          //匹配正浮点数
                return true;
            else if (NumberRegex1.IsMatch(strNumber))    //测试是否为浮点数
                return true;
            else if (NumberRegex2.IsMatch(strNumber))    //测试是否为整数
                return true;
            else if (NumberRegex3.IsMatch(strNumber))    //百分号
                return true;
            else if (NumberRegex4.IsMatch(strNumber))    //带单位
                return true; 
            else
                return false;
        }

        #region    prepare/refresh
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        } 
        #endregion
    }
}
