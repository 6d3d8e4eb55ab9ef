/*
 * Lets the user browse customers in a grid tab or a picture-list tab and add, edit, delete or
 * re-categorize them. Load sets up columns, icons and the starting tab, and Shown then fills the
 * tree and the lists through refresh_列表和头像_并合计. Edit and delete read the selected customer ID from
 * whichever tab is active, reload that record through biz_Customer, and refresh the view after a
 * change. caAction is form state that the two menu handlers set just before 设定类型 passes it to the
 * dialog.
 */
using System;
using Frame.MyControls;
using Frame;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using Parameters;
using RightManage;


namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame 
    {
        public Frm_Customer()
        {
            // _strObjectName is joined into column names such as "顾客ID" and into user messages, so
            // changing it also changes which grid column the ID is read from.
            _strObjectName = "顾客";
            // Starts empty; each menu handler sets it before calling 设定类型.
            caAction = "";
            InitializeComponent();
        }

        private void FrmQ_Customer_Load(object sender, EventArgs e)
        {           
            dgv_Main.AutoGenerateColumns = false;
            if (!global_Set.is_启用顾客积分自定义)
            {
                // The column is removed from the grid, not hidden, so it is absent for the rest of
                // the form's life when custom points are off.
                dgv_Main.Columns.Remove("顾客积分自定义");
            }
            Query_销售单.refresh_Dgv所有列();
            this.InitImageList();

            // Reads the saved display mode with "图形" as the default; any stored value other than
            // "图形" opens the table tab.
            string strShowType = CommonX.LoadReg("Setting", "Frm_Customer", "显示方式", "图形");
            if (strShowType == "图形")
            {
                tabControl1.SelectedTab = tabItem_图形;
            }
            else
            {
                tabControl1.SelectedTab = tabItem_表格;
            }
            // Setting SelectedIndex to 0 throws if the combo box has no items; the empty catch
            // lets loading go on in that case.
            try
            {
                cb_数量显示类型.SelectedIndex = 0;
            }
            catch
            {
            }
            // Marked ready only after the columns, icons and tab are set up.
            _IsInitOk = true;
            setControls_售价方案();
        }

        public void setControls_售价方案()
        {
            // Price-scheme mode shows the 售价方案 column, hides 会员价 and disables the customer-type
            // menu; the other mode does the reverse. While dgvToolButton1.is_保存 is true, only the
            // menu's Enabled state changes and column visibility is left as it was.
            if (global_Set.is_售价方案 == "售价方案")
            {
                if (dgvToolButton1.is_保存)
                {
                    设定顾客类型ToolStripMenuItem.Enabled = false;
                    return;
                }
                this.dgv_Main.Columns["售价方案"].Visible = true;
                this.dgv_Main.Columns["会员价"].Visible = false;
                设定顾客类型ToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (dgvToolButton1.is_保存)
                {
                    设定顾客类型ToolStripMenuItem.Enabled = true;
                    return;
                }
                this.dgv_Main.Columns["售价方案"].Visible = false;
                this.dgv_Main.Columns["会员价"].Visible = true;
                设定顾客类型ToolStripMenuItem.Enabled = true;
            }
        }
        private void InitImageList()
        {
            System.Drawing.Image img;
            // Set before the images are added, because changing ColorDepth later clears the images
            // already in the list.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img = (System.Drawing.Image)(Common.ClassRes.GetResource("新增"));
            // The images are stored under the keys "Add" and "Copy".
            imageListMain.Images.Add("Add", img);
            img = (System.Drawing.Image)(Common.ClassRes.GetResource("复制新增"));
            imageListMain.Images.Add("Copy", img);
        }

        /// <summary>
        /// 刷新顾客头像列表: one item per customer, its Tag the key the table uses (顾客ID).
        /// </summary>
        private void refresh_列表和头像(System.Data.DataSet ds)
        {
            // The list is cleared first, so a null data set leaves the picture view empty.
            lstv_顾客.Items.Clear();
            if (ds == null) return;
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { dr["顾客名称"].ToString() });
                item.Name = dr["顾客ID"].ToString();
                // Edit, delete and GetCustomersIDs read the customer ID back from Tag.
                item.Tag = dr["顾客ID"].ToString();
                lstv_顾客.Items.Add(item);
            }
        }

        private void Frm_Customer_Shown(object sender, EventArgs e)
        {
            custTree.Refresh_Tree();
            refresh_列表和头像_并合计();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_Customer _obj_main = null;
            string ts = "";
            // Only the first selected row or item is used. If neither tab is selected, ts stays ""
            // and the lookup below gets an empty ID.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                ts = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }

                ts = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            // The record is reloaded by ID, so a customer that no longer exists produces the
            // message below instead of an edit on stale data.
            _obj_main = biz_Customer.Query_oByID(ts);

            if (_obj_main == null)
            {
                MessageBox.Show("当前" + _strObjectName + "已经不存在，请刷新后重试。");
                return;
            }

            FrmD_InputCustomer frmu = new FrmD_InputCustomer();
            frmu._oCustomer = _obj_main;
            frmu._strOperatorType = "Edit";
            frmu._CustomerTreeNumber = _obj_main.分类编号;
            // Single quotes are doubled for the SQL literal, for example a'b becomes a''b, and a
            // null 分类编号 becomes ''. A missing tree node leaves the node text empty.
            o_CustomerTree _customerTree = biz_CustomerTree.Query_oByCond(" where 分类编号 = '" + (_obj_main.分类编号 ?? "").Replace("'", "''") + "'");
            frmu._CustomerTreeText = _customerTree == null ? "" : _customerTree.名称;
            // Cancel means nothing was saved, so the view is not refreshed.
            if (frmu.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            refresh_列表和头像_并合计();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // The grid is reloaded, and the ID column name and the edited ID are passed so
                // that row can be selected again. The picture view gets no reselection.
                CommFun.SelectEditRow(dgv_Main, _strObjectName + "ID", ts);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_Customer _customer = null;
            string ts = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                ts = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                ts = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            // Query errors are swallowed; a failed or empty lookup ends the delete silently at the
            // null check.
            try
            {
                _customer = biz_Customer.Query_oByID(ts);
            }
            catch
            {
            }

            if (_customer == null)
            {
                return;
            }

            // The checks run in this order: default customer, nonzero stored balance, existing
            // outbound tickets, receivable/payable records. The first one that matches shows its
            // message and stops before the confirmation prompt.
            if (_customer.是否默认顾客 == 1)
            {
                MessageBox.Show("该顾客为系统默认顾客，不能删除。");
                return;
            }

            if ( _customer.储值金额 != 0)
            {
                MessageBox.Show("会员存在余额，不能删除。");
                return;
            }

            // The numeric ID is put into the condition without quotes.
            os_Piao_Out _piaoOut = biz_Piao_Out.Query_osByCond(" where " + _strObjectName + "ID = " + _customer.顾客ID.ToString());
            if (_piaoOut != null && _piaoOut.objs != null && _piaoOut.objs.Length > 0)
            {
                MessageBox.Show("该" + _strObjectName + "已有出货单，不能删除。");
                return;
            }

            os_YingSF_rec _yingSF = biz_YingSF_rec.Query_osByCond(" 顾客ID = '" + ts.Replace("'", "''") + "'");
            // Deletion is blocked whenever the query returns an object at all.
            if (_yingSF != null)
            {
                MessageBox.Show("该" + _strObjectName + "已有应收应付记录，不能删除。");
                return;
            }

            if (MessageBox.Show("确定删除" + _strObjectName + _customer.顾客名称 + "吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // If the main delete fails, the appended info rows are left untouched.
            if (!biz_Customer.Delete(ts))
            {
                MessageBox.Show("删除失败");
                return;
            }

            // After the customer is deleted, each appended info row is deleted one by one by its
            // 信息ID.
            os_CustomerAppend _appends = biz_CustomerAppend.Query_osByCond(" 顾客ID = '" + ts.Replace("'", "''") + "'");
            if (_appends != null)
            {
                for (int i = 0; i < _appends.objs.Length; i++)
                {
                    int _appendObjId = _appends.objs[i].信息ID;
                    biz_CustomerAppend.Delete(_appendObjId.ToString());
                }
            }
            refresh_列表和头像_并合计();
        }
        /// <summary>
        /// Comma-joined IDs of the selected customers, from the table or from the picture view.
        /// </summary>
        private string GetCustomersIDs()
        {
            // A comma follows each ID and the trailing one is trimmed, so IDs 3 and 7 give "3,7".
            // No selection gives "".
            string ids = "";
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                foreach (ListViewItem item in lstv_顾客.SelectedItems)
                    ids = ids + item.Tag.ToString() + ",";
            }
            else
            {
                // Used for the table tab and for any tab other than the picture view.
                foreach (DataGridViewRow row in dgv_Main.SelectedRows)
                    ids = ids + row.Cells["顾客ID"].Value.ToString() + ",";
            }
            return ids.Trim(',');
        }

        private void 设定顾客类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            caAction = "顾客类型";
            设定类型();
        }

        private void 设定分类树分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            caAction = "C";
            设定类型();
        }

        /// <summary>
        /// Opens FrmD_选择类型 on the selected customers; caAction picks the customer type ("顾客类型")
        /// or the category tree ("C").
        /// </summary>
        private void 设定类型()
        {
            // The dialog gets the joined IDs and the current caAction, and the view is refreshed
            // only when it returns OK.
            FrmD_选择类型 frm = new FrmD_选择类型();
            frm._IDs = GetCustomersIDs();
            frm.caAction = caAction;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_列表和头像_并合计();
            }
        }
    }
}
