/*
 * Lets the user change a supplier's 期初预付额, and frees the form's components on dispose. The click
 * handler reads the selected supplier ID from the grid or the list view, whichever tab is active,
 * and loads the record through biz_Supplier. It then prompts with the current value and moves
 * 期初应付额 by the same difference. It saves the record and refreshes the view on success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services;

using Frame;
using Common;
using Parameters;


namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_修改期初预付额_Click(object sender, EventArgs e)
        {
            o_Supplier o = null;

            string str序号 = "";

            // Each tab has its own selection source, and when nothing is selected the handler
            // exits without a message.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                // The ID column name is built from _strObjectName, so it must match
                // the grid's column.
                str序号 = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.Items.Count < 1)
                {
                    return;
                }

                if (lstv_供应商.SelectedItems.Count < 1)
                {
                    return;
                }

                // In the list view, the supplier ID is kept as the item's Name key.
                str序号 = lstv_供应商.SelectedItems[0].Name;
            }

            o = biz_Supplier.Query_oByID(str序号);

            if (o != null)
            {
                Frame.Frm_InputDialog frm_InputDialog1 = new Frame.Frm_InputDialog();
                frm_InputDialog1.CaptionText = "供应商设置";
                frm_InputDialog1.PromptText = "期初预付额";
                frm_InputDialog1.returnText = o.期初预付额.ToString();
                if (frm_InputDialog1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                string str输入 = frm_InputDialog1.returnText;
                decimal intTmp = 0M;

                try
                {
                    // Any conversion failure, such as non-numeric text or a value too large for
                    // decimal, lands in the catch.
                    intTmp = Convert.ToDecimal(str输入);
                }
                catch
                {
                    MessageBox.Show("期初预付额只能是数字");
                    return;
                }

                // An unchanged value skips the save completely.
                if (intTmp == o.期初预付额)
                {
                    return;
                }

                decimal deTmp = 0;
                // The payable moves by the same amount as the prepaid. For example, old 100 and
                // new 150 give deTmp -50, so 期初应付额 rises by 50; new 40 gives 60 and lowers it by
                // 60.
                deTmp = o.期初预付额 - intTmp;

                // Rejects the change if the lowered payable would go below zero, such as 30 minus
                // 60, and leaves the record unchanged.
                if (o.期初应付额 - deTmp < 0)
                {
                    MessageBox.Show("期初预付额的修改后,更新的期初应付额将小于零,所以不允许修改(当前期初应付额:" + o.期初应付额.ToString() + ")");
                    return;
                }
                o.期初预付额 = intTmp;
                o.期初应付额 = o.期初应付额 - deTmp;

                // The in-memory object is already changed by now; on failure only a message is
                // shown and the view is not refreshed.
                if (biz_Supplier.Modify(o))
                {
                    setListViewAndcount();
                    MessageBox.Show("修改成功");
                }
                else
                {
                    MessageBox.Show("修改失败");
                }
            }
            else
            {
                MessageBox.Show("找不到要修改的记录");
            }
        }
    }
}
