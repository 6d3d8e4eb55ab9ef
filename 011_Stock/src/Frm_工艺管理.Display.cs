/*
 * Display logic for the process-management form. It switches between a single grid (dgv_main) and
 * a two-grid view (dgv_双窗口 with panel_down), reloads whichever template grid is shown, and enables
 * buttons from the visible grid's row count and the batch-delete box. It stripes the
 * processing-record grid and builds comma-joined detail strings in the shared 2×8 array Array_明细,
 * which are then copied into a grid row. Clear_数组 must run before a series of Set_赋值_数组 calls, and
 * Set_赋值_Dgv reads the result.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 工艺管理
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        private void set_加工记录_背景色()
        {         
            if (dgv_加工记录.Rows.Count == 0)
            {
                return;
            }

            // Starting at 0 means a first group whose 最高权限 is non-zero turns LightCyan, while a
            // first group of 0 stays White. For example, values 3, 3, 5 give LightCyan, LightCyan,
            // White.
            int Int_编号 = 0;
            Color li_backgro = Color.White;
            foreach (DataGridViewRow dr in this.dgv_加工记录.Rows)
            {
                if (Int_编号 != Convert.ToInt32(dr.Cells["最高权限"].Value))
                {
                    Int_编号 = Convert.ToInt32(dr.Cells["最高权限"].Value);
                    li_backgro = li_backgro == Color.White ? Color.LightCyan : Color.White;
                }

                dr.DefaultCellStyle.BackColor = li_backgro;
            }           
        }

        private void Control_按钮()
        {
            //按钮控制
            if ((dgv_main.Rows.Count < 1 && !panel_down.Visible) || (dgv_双窗口.Rows.Count < 1 && panel_down.Visible))
            {
                // An empty visible grid disables editing and deleting and returns early. btn_新增模板
                // and btn_打印 keep their current state.
                btn_修改模板.Enabled = btn_加工.Enabled = btn_删除模板.Enabled = btn_复制新增.Enabled = chk_批量删除.Enabled = false;
                return;
            }

            btn_删除模板.Enabled = chk_批量删除.Enabled = true;
            // While batch delete is checked, only deletion stays available, and the grids allow
            // multi-select.
            this.btn_新增模板.Enabled = this.btn_加工.Enabled = this.btn_打印.Enabled = this.btn_修改模板.Enabled = this.btn_复制新增.Enabled = !this.chk_批量删除.Checked;

            //显示控制
            dgv_main.MultiSelect = dgv_双窗口.MultiSelect = chk_批量删除.Checked;
            // Only the parent of the grid being shown is re-enabled.
            if (!panel_down.Visible)
            {
                dgv_main.Parent.Enabled = true;
            }
            else
            {
                this.dgv_双窗口.Parent.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads whichever template grid is visible so the stopped-process filter takes effect.
        /// </summary>
        private void chk_显示停用工艺_CheckedChanged(object sender, EventArgs e)
        {
            if (panel_down.Visible)
            {
                this.refreshDgv_工艺模板_双窗口();
            }
            else
            {
                refreshDgv_工艺模板();
            }
        }

        private void dgv_main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit button's handler.
            this.btn_修改模板.PerformClick();
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Records are queried only when the tab opens with an empty grid, so an existing
            // result isn't reloaded.
            if (tabControl1.SelectedTab == tab_记录 && dgv_加工记录.Rows.Count < 1)
            {
                btn_查找.PerformClick();
            }
        }
        /// <summary>
        /// 清空（重置）二维数组
        /// </summary>
        private void Clear_数组()
        {
            // Resets all 16 slots to "", which Set_赋值_数组 treats as holding nothing yet.
            for (int int_第Y = 0; int_第Y < 8; int_第Y++)
            {
                for (int int_第X = 0; int_第X < 2; int_第X++)
                {
                    Array_明细[int_第X, int_第Y] = "";
                }
            }
        }

        private void Set_赋值_数组(Int32 Int_一维, DataRow dr)
        {
            // Once slot 0 holds a value, a comma goes onto every slot first, so the eight lists
            // stay aligned by position. For example, 机台编号 A then B gives "A,B".
            if (Array_明细[Int_一维, 0] != "")
            {
                for (int i = 0; i < 8; i++)
                {
                    Array_明细[Int_一维, i] = Array_明细[Int_一维, i] + ",";
                }
            }
            Array_明细[Int_一维, 0] = Array_明细[Int_一维, 0] + Convert.ToString(dr[cols.机台编号]);
            Array_明细[Int_一维, 1] = Array_明细[Int_一维, 1] + Convert.ToString(dr[cols.工序编号]);
            Array_明细[Int_一维, 2] = Array_明细[Int_一维, 2] + Convert.ToString(dr[cols.工序名称]);
            // 工序价格 and 副数 pass through Convert.ToDecimal, so a DBNull value throws here rather
            // than adding an empty item.
            Array_明细[Int_一维, 3] = Array_明细[Int_一维, 3] + Convert.ToDecimal(dr[cols.工序价格]).ToString();
            Array_明细[Int_一维, 4] = Array_明细[Int_一维, 4] + Convert.ToDecimal(dr[cols.副数]).ToString();
            Array_明细[Int_一维, 5] = Array_明细[Int_一维, 5] + Convert.ToString(dr[cols.平均工作报酬]);
            Array_明细[Int_一维, 6] = Array_明细[Int_一维, 6] + Convert.ToString(dr[cols.备注]);
            Array_明细[Int_一维, 7] = Array_明细[Int_一维, 7] + Convert.ToString(dr[cols.记录]);
        }

        private void Set_赋值_Dgv(DataGridViewRow dgvr)
        {
            // Cells draw from both first-index rows, [0,…] and [1,…], each with its own second
            // index, so the mapping is not positional.
            dgvr.Cells["工序"].Value = Array_明细[0, 6];
            dgvr.Cells["班组"].Value = Array_明细[0, 1];
            dgvr.Cells["日期"].Value = Array_明细[0, 0];
            dgvr.Cells["机台"].Value = Array_明细[0, 4];
            dgvr.Cells["工位"].Value = Array_明细[1, 5];
            dgvr.Cells["工序名称"].Value = Array_明细[1, 3];
            dgvr.Cells["备注"].Value = Array_明细[1, 4];
            dgvr.Cells["平均工资"].Value = Array_明细[0, 7];
            dgvr.Cells["工价"].Value = Array_明细[0, 5];
            dgvr.Cells["产量"].Value = Array_明细[0, 2];
            dgvr.Cells["提奖"].Value = Array_明细[0, 3];
            dgvr.Cells["工号"].Value = Array_明细[1, 0];
            dgvr.Cells["工子"].Value = Array_明细[1, 2];
            dgvr.Cells["副数"].Value = Array_明细[1, 1];
            dgvr.Cells["记录"].Value = Array_明细[1, 7];
        }
        /// <summary>
        ///  控制按钮切换显示
        ///  单窗与双窗
        /// </summary>
        private void radio_单窗口显示_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps which grid, toolbar and lower panel are visible, then reloads the grid now
            // shown.
            if (radio_单窗口显示.Checked)
            {
                this.dgvToolButton_单窗口.Visible = dgv_main.Visible = true;
                dgvToolButton_双窗口.Visible = dgv_双窗口.Visible = false;
                panel_down.Visible = false;
                this.refreshDgv_工艺模板();
            }
            else
            {
                dgvToolButton_单窗口.Visible = dgv_main.Visible = false;
                this.dgvToolButton_双窗口.Visible = dgv_双窗口.Visible = true;
                this.panel_down.Visible = true;
                this.refreshDgv_工艺模板_双窗口();
            }
        }

        private void dgv_双窗口_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change in the two-window grid reloads the detail list.
            this.refreshDgv_加工明细();
        }
    }
}
