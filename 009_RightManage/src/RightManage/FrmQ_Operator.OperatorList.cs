/*
 * Builds the operator list view from a query result and resets a selected operator's password. The
 * list rows keep each operator's ID in their Tag, and the reset handler reads that ID back in
 * graphic mode or reads it from the grid in table mode. It then loads the operator, blanks the
 * password, asks for confirmation, saves and refreshes the view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking an operator opens the same edit flow as the modify button.
            btn_修改.PerformClick();
        }

        /// <summary>
        /// 刷新listView
        /// </summary>
        /// <param name="ds"></param>
        private void refresh_List操作员(DataSet ds)
        {
            // Before initialization finishes, the method returns without clearing, so the current
            // items stay as they are.
            if (!_IsInitOk) return;
            lstv_顾客.Items.Clear();
            if (ds != null)
            {
                // Only the first table of the DataSet is read.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ListViewItem item;
                    string BM = ds.Tables[0].Rows[i]["姓名"].ToString();
                    string xm = ds.Tables[0].Rows[i]["权限类别"].ToString();
                    string SFZ = ds.Tables[0].Rows[i]["是否停用"].ToString();
                    string ID = ds.Tables[0].Rows[i]["操作员ID"].ToString();
                    item = new ListViewItem(BM);
                    // The ID is stored as a string, and the reset handler converts it back with
                    // Convert.ToInt32.
                    item.Tag = ID;

                    // Group 0 holds active rehired experts, group 1 active temporary staff, and
                    // group 2 departed staff of both kinds. For example, 临时员工 with 离职 gets image
                    // key "临时员工-离职" and group 2. Any other combination is still added, but with no
                    // image or group.
                    if (xm == "返聘专家" && SFZ == "在编")
                    {
                        item.ImageKey = "返聘专家";
                        item.Group = lstv_顾客.Groups[0];
                    }
                    if (xm == "返聘专家" && SFZ == "离职")
                    {
                        item.ImageKey = "返聘专家-离职";
                        item.Group = lstv_顾客.Groups[2];
                    }
                    if (xm == "临时员工" && SFZ == "在编")
                    {
                        item.ImageKey = "临时员工";
                        item.Group = lstv_顾客.Groups[1];
                    }
                    if (xm == "临时员工" && SFZ == "离职")
                    {
                        item.ImageKey = "临时员工-离职";
                        item.Group = lstv_顾客.Groups[2];
                    }

                    lstv_顾客.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 密码置空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_密码置空_Click(object sender, EventArgs e)
        {
            int ID = 0;
            if (btn_图形.Checked && lstv_顾客.SelectedItems.Count > 0)
            {
                ID = Convert.ToInt32(lstv_顾客.SelectedItems[0].Tag.ToString());
            }
            // If both modes are checked, the grid is read second and its ID wins. An ID of 0 means
            // nothing was selected and the handler returns silently.
            if (btn_表格.Checked && dgv_Main.CurrentRow != null)
            {
                ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["操作员ID"].Value.ToString());
            }
            if (ID == 0)
            {
                return;
            }

            o_Operator m_Operator = biz_Operator.Query_oByID(ID.ToString());
            if (m_Operator == null)
            {
                MessageBox.Show("没有选择");
                return;
            }

            // The password is changed only on the loaded object and is saved only if the user
            // confirms.
            m_Operator.密码 = " ";
            if (DialogResult.OK == MessageBox.Show("你确定将选中操作员密码置空吗？", "提问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                if (biz_Operator.Modify(m_Operator))
                {
                    MessageBox.Show("成功");
                    setListViewAndcount();
                }
                else
                {
                    MessageBox.Show("失败");
                }
            }
        }
    }
}
