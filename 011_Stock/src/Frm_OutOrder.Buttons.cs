/*
 * Event handlers for the outbound order form. They toggle the view button on the completed-order
 * list, build a salesperson pick menu from the database, keep embedded edit forms from being lost
 * on close, open a dialog of fully converted sales orders, and create a purchase order from a
 * selected audited order. The chosen salesperson is kept in the Tag and Text of btn_业务员, which the
 * dialog launcher reads and the audited-list refresh follows.
 */
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void lstv_出库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no row selected the view button stays disabled, so it is only usable with a
            // selection.
            if (this.lstv_出库单_完成订单.SelectedIndices.Count < 1)
            {
                this.btn_查看入库单.Enabled = false;
                return;
            }
            this.btn_查看入库单.Enabled = true;
        }

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            //填充业务员
            string ssql0 = "select * from IBS_Account where 部门ID in (" + Frame.global_Set.str_本机部门ID_进销存权限 + ")";
            // In chain mode with a local salesperson set, account 1 is hidden unless it is that
            // local salesperson.
            if (Frame.global_Set.str_本机业务员ID != "" && Frame.global_Set.is_连锁模式)
                ssql0 += " and (账号ID<>1 or 账号ID=" + Frame.global_Set.str_本机业务员ID + ")";
            os_Employee oArray = new os_Employee();
            // A failed mapping nulls the array, so the menu then gets only the single "空" entry.
            if (!oArray.Mapping(Frame.Database.base_db.dbFunction.GetDataSet(ssql0))) oArray = null;
            this.Menu_业务员.Items.Clear();
            if (oArray != null)
            {
                ToolStripMenuItem tsmi0 = null;
                // One extra slot: index 0 holds the "空" entry, so 3 employees give 4 items with
                // employees at indices 1 to 3.
                ToolStripMenuItem[] ts0 = new ToolStripMenuItem[oArray.objs.Length + 1];
                for (int i = 0; i < oArray.objs.Length; i++)
                {
                    tsmi0 = new ToolStripMenuItem();
                    tsmi0.Text = oArray.objs[i].姓名;
                    tsmi0.Tag = oArray.objs[i];
                    tsmi0.Click += toolStripMenuItem_Click;
                    ts0[i + 1] = tsmi0;
                }
                tsmi0 = new ToolStripMenuItem();
                tsmi0.Text = "空";
                ts0[0] = tsmi0;
                tsmi0.Click += toolStripMenuItem_Click;
                this.Menu_业务员.Items.AddRange(ts0);
            }
            else
            {
                ToolStripMenuItem tsmi1 = new ToolStripMenuItem();
                tsmi1.Text = "空";
                tsmi1.Click += toolStripMenuItem_Click;
                this.Menu_业务员.Items.Add(tsmi1);
            }
            this.Menu_业务员.Show(this.btn_业务员, this.Menu_业务员.Width - this.btn_业务员.Width, this.Menu_业务员.Height);
            // Places the menu just below the button's lower-left corner.
            this.Menu_业务员.Show(this.btn_业务员, 1, this.btn_业务员.Height);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The "空" entry has no Tag, so the cast yields null, which clears the salesperson Tag
            // and leaves the button text empty.
            o_Employee oEmployee = (o_Employee)tsmi.Tag;
            this.btn_业务员.Tag = oEmployee;
            this.btn_业务员.Text = "";
            if (oEmployee != null)
                this.btn_业务员.Text = oEmployee.姓名;
            this.refresh_List已审核();
        }

        private void Frm_OutOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no embedded edit form the close goes ahead untouched.
            if (!this.panel_编辑窗口容器.HasChildren)
                return;
            if (_FrmOutLibEdit != null)
            {
                // After disposing the edit form, the close is cancelled if the container still
                // holds a child.
                _FrmOutLibEdit.Dispose();
                if (this.panel_编辑窗口容器.HasChildren)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (_FrmOutOrderEdit != null)
            {
                _FrmOutOrderEdit.Dispose();
                if (this.panel_编辑窗口容器.HasChildren)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的销售订单 frmD = new FrmD_已全部转化的销售订单();
            // Filters are passed only when the customer text or salesperson text is non-empty,
            // taking the objects from the Tags.
            if (this.txt_顾客.Text != "")
                frmD._oCustomer = (o_Customer)this.txt_顾客.Tag;
            if (this.btn_业务员.Text != "")
                frmD._oEmployee = (o_Employee)this.btn_业务员.Tag;
            frmD.ShowDialog();
            // All three lists are reloaded after the modal dialog returns.
            refresh_List草稿();
            refresh_List已审核();
            this.refresh_List已完成();
        }

        private void btn_生成采购订单_Click(object sender, EventArgs e)
        {
            if (this.lstv_已审核.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_已审核.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem lvi = this.lstv_已审核.SelectedItems[0];
            if (lvi.Tag == null)
            {
                MessageBoxEx.Show("第" + lvi.Index + "行订单数据有误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The row Tag holds the order ID as text; int.Parse throws if it is not numeric.
            int id = int.Parse(lvi.Tag.ToString());
            o_Piao_Out_Order oPiao_Out_Order = (o_Piao_Out_Order)biz_Piao_Out_Order.Query_oByID(id.ToString());
            // The order is re-read from the database; null means it is gone or changed, so the
            // lists are reloaded instead.
            if (oPiao_Out_Order == null)
            {
                MessageBoxEx.Show("该订单已经被修改或删除！");
                refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }
            int useid = 0;
            // True means another user holds the order, with that user's ID written to useid.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库, id, ref useid))
            {
                MessageBoxEx.Show("该订单正在被用户:" + useid + "修改，无法操作。");
                return;
            }
            if (DialogResult.Cancel == MessageBoxEx.Show("确定要生成采购订单吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                return;
            }
            string mess = "";
            // A non-empty return value is an error message and stops here; mess carries the result
            // text shown on success.
            string ssql0 = Parameters.XiaoShou.销售订单.Create_PiaoSoldalix_采购订单(id.ToString(), ref mess);
            if (ssql0 != "")
            {
                MessageBoxEx.Show(ssql0, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (mess != "")
            {
                MessageBoxEx.Show("生成采购订单：" + mess + "！");
            }
        }

        private void btn_已审核查询_Click(object sender, EventArgs e)
        {
            this.refresh_List已审核();
        }
    }
}
