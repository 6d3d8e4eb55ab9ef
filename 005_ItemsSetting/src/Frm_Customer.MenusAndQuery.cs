using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;


namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        private void lstv_顾客_MouseDown(object sender, MouseEventArgs e)
        {
            Point getPos;

            if (e.Button == MouseButtons.Right)
            {
                getPos = dgv_Main.PointToClient(Control.MousePosition);
                cms_右击菜单.Show(dgv_Main, getPos);
            }
        }
        private void 默认付款方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseMyCombox Frm_d;
            string getIDs;
            DataSet getDs;
            Frm_d = new Common.FrmD_ChooseMyCombox();
            Frm_d.myTitle = "输入默认付款方式";

            getDs = new Parameters.db_Finance_ZiChan().SelectAll();
            Frm_d.mycombox.DataSource = getDs.Tables[0];
            Frm_d.mycombox.DisplayMember = "name";
            Frm_d.mycombox.ValueMember = "ID";

            getIDs = GetCustomersIDs().Trim();

            if (getIDs.Length < 1)
            {
                MessageBox.Show("没有选中行，无法设置！");
                return;
            }

            if (Frm_d.ShowDialog() != DialogResult.OK)
                return;

            if (new Parameters.db_Customer().update_付款方式(Frm_d.mycombox.Text.ToString(), getIDs))
            {
                refresh_列表和头像_并合计();
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("设置失败！");
            }
        }

        private void 默认业务员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseMyCombox Frm_d;
            string getIDs;

            Frm_d = new Common.FrmD_ChooseMyCombox();
            Frm_d.myTitle = "输入默认业务员";
            Frm_d.mycombox.ContentType = Common.EnumContentType.业务员;
            Frm_d.mycombox.Add_Space = false;
            Frm_d.mycombox.refresh_data();
            Frm_d.mycombox.Text = "输入默认业务员";

            getIDs = GetCustomersIDs().Trim();

            if (getIDs.Length < 1)
            {
                MessageBox.Show("没有选中行，无法设置！");
                return;
            }

            if (Frm_d.ShowDialog() != DialogResult.OK)
                return;


            if (new Parameters.db_Customer().update_业务员(Frm_d.mycombox.Text.ToString(), getIDs))
            {
                refresh_列表和头像_并合计();
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("设置失败！");
            }
        }
        private void Query_销售单_MagicQuery查询事件()
        {
            refresh_列表和头像_并合计();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Query_销售单_MagicQuery查询事件();
        }

        private void txt_顾客名称_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_顾客名称.SelectAll();
                Query_销售单_MagicQuery查询事件();
            }
        }

        private void txt_电话拼音码条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_电话拼音码条码.SelectAll();
                Query_销售单_MagicQuery查询事件();
            }
        }

        private void 修改期初预收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初预收();
        }

        private void set期初预收()
        {
            Parameters.o_Customer oCustomer;
            string s_value;
            Frame.Frm_InputDialog frm_Input;
            string s_  = null;
            decimal n_期初预收 = 0, n_差 = 0;
            DataSet ds_;

            oCustomer = null;
            s_value = "";

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("没有选中行，无法设置！");
                    return;
                }
                s_value = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("没有选中行，无法设置！");
                    return;
                }
                s_value = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            oCustomer = Parameters.biz_Customer.Query_oByID(s_value);

            if (oCustomer == null)
            {
                MessageBox.Show("顾客资料为空！");
                return;
            }

            frm_Input = new Frame.Frm_InputDialog();
            frm_Input.CaptionText = "设置期初预收额";
            frm_Input.PromptText = "输入期初预收额";
            frm_Input.returnText = oCustomer.期初预收额.ToString();

            if (frm_Input.ShowDialog() == DialogResult.Cancel)
                return;

            s_ = frm_Input.returnText;

            try
            {
                n_期初预收 = Convert.ToDecimal(s_);
            }
            catch
            {
                MessageBox.Show("输入的期初预收额不是有效数额!");
                return;
            }

            if (n_期初预收 == oCustomer.期初预收额)
                return;

            n_差 = oCustomer.期初预收额 - n_期初预收;

            if (oCustomer.预收款 - n_差 < 0)
            {
                MessageBox.Show("预收余额为：" + oCustomer.预收款.ToString() + "，不能修改期初预收额!");
                return;
            }

            oCustomer.期初预收额 = n_期初预收;
            oCustomer.预收款 = oCustomer.预收款 - n_差;

            if (!Parameters.biz_Customer.Modify(oCustomer))
            {
                MessageBox.Show("修改期初预收额失败!");
                return;
            }

            ds_ = getCustomerDataSet();
            Refresh_dgv_并计算合计(ds_);

            MessageBox.Show("修改期初预收额成功!");
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_顾客资料 frm_d = null;

            if (frm_d == null)
            {
                frm_d = new Frm_LoadExcel_顾客资料();
            }

            if (frm_d.ShowDialog() == DialogResult.OK)
            {
                refresh_列表和头像_并合计();
            }
        }


    }
}
