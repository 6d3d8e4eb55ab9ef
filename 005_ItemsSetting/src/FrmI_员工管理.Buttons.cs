/*
 * Handles the buttons and radio buttons of the employee management form. Modify, copy-add and
 * delete check which tab is showing, the 表格 grid or the 图形 list, and then act on its selected
 * employee. That employee's ID comes from the grid row's lb_id cell or the list item's Tag, and
 * biz_Employee uses it to look the record up. Changes go through the FrmD_InputEmployee dialog or
 * biz_Employee.Delete. After each change that is not cancelled, setListViewAndcount reloads the
 * view.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        #region Button 删除 相关函数
        /// <summary>
        /// Deletes the employee selected in the list view. It returns without a message when the
        /// list is empty or nothing is selected, and warns when the ID no longer matches a record.
        /// </summary>
        private void delete_图形()
        {
            string ID = "";
            o_Employee oEmployee = null;
            if (lstv_员工.Items.Count < 1)
                return;
            if (lstv_员工.SelectedItems.Count < 1)
                return;
            ID = lstv_员工.SelectedItems[0].Tag.ToString();
            oEmployee = biz_Employee.Query_oByID(ID);
            if (oEmployee == null)
            {
                MessageBox.Show("不存在此员工信息！");
                return;
            }
            // Choosing Cancel leaves the record alone. Only a successful Delete refreshes the
            // list, and a failure shows a message instead.
            if (MessageBox.Show("确定要删除员工 ” " + oEmployee.姓名 + "“ 的档案", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            if (biz_Employee.Delete(ID))
                setListViewAndcount();
            else
                MessageBox.Show("删除失败！");
        }
        #endregion

        #region Button 新增
        /// <summary>
        /// Opens the input dialog to add an employee, preset with the type picked by the radio
        /// buttons. If 全部 is checked, none of the three branches match and types is passed on
        /// unchanged.
        /// </summary>
        private void bt_新增_Click(object sender, EventArgs e)
        {
            o_Employee oResult = null;
            string types = "";
            FrmD_InputEmployee frm = null;
            if (rb_采购员.Checked)
                types = "采购员";
            if (rb_业务员.Checked)
                types = "业务员";
            if (rb_库管员.Checked)
                types = "库管员";
            frm = new FrmD_InputEmployee();
            // oResult is never assigned, so the dialog gets a null employee here.
            frm._oEmployee = oResult;
            frm._strOperatorType = "新增";
            frm._str_员工类型 = types;
            frm.Text = "新增员工";
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            setListViewAndcount();
        }
        #endregion

        #region Button 修改
        /// <summary>
        /// Picks the grid or list variant of editing from the active tab. If neither tab is
        /// selected, nothing happens.
        /// </summary>
        private void bt_修改_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_表格)
                Modification_表格();
            if (tabControl1.SelectedTab == tabItem_图形)
                Modification_图形();
        }
        #endregion

        #region Button 复制新增 相关函数
        /// <summary>
        /// Copy-add gives the selected employee to the dialog with operator type 新增. Unlike bt_新增,
        /// it does not set _str_员工类型.
        /// </summary>
        private void bt_复制新增_Click(object sender, EventArgs e)
        {
            o_Employee oEmployee = null;
            string id = "";
            FrmD_InputEmployee frm = null;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                id = dgv_Main.SelectedRows[0].Cells["lb_id"].Value.ToString();
                oEmployee = biz_Employee.Query_oByID(id);
                if (oEmployee == null)
                {
                    MessageBox.Show("不存在此员工信息！");
                    return;
                }
            }
            // If neither tab is selected, both blocks are skipped and the dialog opens with a null
            // employee.
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_员工.Items.Count < 1)
                    return;
                if (lstv_员工.SelectedItems.Count < 1)
                    return;
                id = lstv_员工.SelectedItems[0].Tag.ToString();
                oEmployee = biz_Employee.Query_oByID(id);
                if (oEmployee == null)
                {
                    MessageBox.Show("不存在此员工信息！");
                    return;
                }
            }
            frm = new FrmD_InputEmployee();
            frm._oEmployee = oEmployee;
            frm._strOperatorType = "新增";
            frm.Text = "新增员工";
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            setListViewAndcount();
        }
        #endregion

        #region Button 删除
        private void bt_删除_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_表格)
                delete_表格();
            if (tabControl1.SelectedTab == tabItem_图形)
                delete_图形();
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// Builds a SQL filter fragment from the radio choice. Each clause starts with " and ", so
        /// it must follow an existing WHERE condition. For example, checking rb_库管员 yields " and
        /// 库存管理权 = 1 ".
        /// </summary>
        private string cond_条件()
        {
            string str_Sql = "";
            if (rb_All.Checked)
                str_Sql += " and 1=1 ";
            if (rb_采购员.Checked)
                str_Sql += " and 采购管理权 = 1 ";
            if (rb_库管员.Checked)
                str_Sql += " and 库存管理权 = 1 ";
            if (rb_业务员.Checked)
                str_Sql += " and 销售管理权 = 1 ";
            return str_Sql;
        }
        #endregion

        #region Event
        /// <summary>
        /// CheckedChanged also fires when a button becomes unchecked. So switching between these
        /// grouped radios can reload the list twice.
        /// </summary>
        private void rb_业务员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_采购员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_库管员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }
        #endregion
    }
}
