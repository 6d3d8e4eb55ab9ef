/*
 * Manages supplier records in a form with two views of the same data, a grid tab and a list tab,
 * plus buttons to add, copy, edit and delete. Each action reads the selected supplier ID from
 * whichever tab is active, loads that record through biz_Supplier and, for add and edit, hands it
 * to the FrmD_InputSupplier dialog. After any change that is not cancelled, setListViewAndcount
 * reloads one data set and passes it to both views so they show the same snapshot. The Load
 * handler only picks the view. Data is first filled by the Shown handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Object name used both in user messages and to build keys. For example, _strObjectName +
        /// "ID" gives "供应商ID", which must match the grid column name and the database field used in
        /// the delete checks.
        /// </summary>
        String _strObjectName;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_供应商名称;
        private Frame.TextNumBox txt_供应商名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_电话拼音码;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_供应商;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初已付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最近采购日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

        public Frm_Supplier()
        {
            // Set before InitializeComponent so the name is ready before any handler can run.
            _strObjectName = "供应商";
            InitializeComponent();
        }

        /// <summary>
        /// Picks the starting view from the local setting the view buttons write: 0 opens the table
        /// tab, any other value (default 1) opens the list tab. Only the button for switching to the other view is
        /// shown.
        /// </summary>
        private void FrmQ_Supplier_Load(object sender, EventArgs e)
        {
            // Images must be in place before the view buttons are shown, since the branch below
            // reveals one of them.
            InitImageList();

            if (Frame.CommonX.LoadReg("Frm客商主档", "K5", "Position", "1") == "0")
            {
                btn_图形.Visible = false;
                btn_表格.Visible = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            else
            {
                btn_图形.Visible = true;
                btn_表格.Visible = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
        }

        /// <summary>
        /// Data is loaded here rather than in Load, so the form is already on screen, with its
        /// starting tab chosen, before the query runs.
        /// </summary>
        private void Frm_Supplier_Shown(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void InitImageList()
        {
            System.Drawing.Image img;
            // The colour depth is set before any image is added, so the list's images are stored
            // at 32 bits.
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

            // The "Add" and "Copy" keys are how other code looks up these images in imageListMain.
            // The view buttons get their images directly instead.
            img = (System.Drawing.Image)(Common.ClassRes.GetResource("新增"));
            imageListMain.Images.Add("Add", img);

            img = (System.Drawing.Image)(Common.ClassRes.GetResource("复制新增"));
            imageListMain.Images.Add("Copy", img);

            img = (System.Drawing.Image)(Common.ClassRes.GetResource("图形"));
            btn_图形.Image = img;
            img = (System.Drawing.Image)(Common.ClassRes.GetResource("表格"));
            btn_表格.Image = img;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }


        /// <summary>
        /// 新增供应商资料
        /// </summary>
        /// <param name="IsCopyNew">是否复制新增</param>
        private void Add(bool IsCopyNew)
        {
            // Stays null for a plain add, so the dialog opens without a record. For a copy it
            // holds the loaded source supplier.
            o_Supplier _oSupplier = null;
            string _strOID = "";
            if (IsCopyNew)
            {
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
                    // In the grid the ID is read from the selected row's 供应商ID cell. In the list
                    // view it comes from the item's Tag, so list items must carry the ID there.
                    _strOID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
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
                    _strOID = lstv_供应商.SelectedItems[0].Tag.ToString();
                }
                // If neither tab is selected, the ID stays empty and is queried as is. A null
                // result ends the copy with a message.
                _oSupplier = biz_Supplier.Query_oByID(_strOID);
                if (_oSupplier == null)
                {
                    MessageBox.Show(_strObjectName + "资料加载错误！");
                    return;
                }
                // The copy keeps the source's descriptive fields but clears opening paid, opening
                // discount, prepayment and payable. This way the new supplier starts without the
                // source's balances.
                _oSupplier.期初已付额 = 0;
                _oSupplier.期初优惠额 = 0;
                _oSupplier.预付款 = 0;
                _oSupplier.应付额 = 0;
            }

            FrmD_InputSupplier _frmD_InputSupplier = new FrmD_InputSupplier();
            _frmD_InputSupplier._oSupplier = _oSupplier;
            if (IsCopyNew)
            {
                _frmD_InputSupplier._strOperatorType = "Input";//操作类型为复制新增
            }
            else
            {
                _frmD_InputSupplier._strOperatorType = "Input";//操作类型为新增
            }
            // Cancel leaves the lists untouched. Any other result triggers a reload.
            if (_frmD_InputSupplier.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // Locating reads the ID from the dialog's _oSupplier, so that field must hold the
                // saved record whenever the dialog returns something other than Cancel. The row is
                // only located in the grid view.
                BasePublic.DgvLocateRow(dgv_Main, "供应商ID", _frmD_InputSupplier._oSupplier.供应商ID.ToString());
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// 修改供应商资料
        /// </summary>
        private void Modification()
        {
            o_Supplier _oSupplier = null;
            string _strOID = "";
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                // Each guard returns silently on an empty or unselected view, so nothing happens
                // without a selection.
                _strOID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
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
                _strOID = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            // The record is reloaded by ID rather than taken from the row, so the dialog edits the
            // stored values, not what the view shows.
            _oSupplier = biz_Supplier.Query_oByID(_strOID);
            if (_oSupplier == null)
            {
                MessageBox.Show(_strObjectName + "资料加载错误！");
                return;
            }
            FrmD_InputSupplier _frmD_InputSupplier = new FrmD_InputSupplier();
            _frmD_InputSupplier._oSupplier = _oSupplier;
            _frmD_InputSupplier._strOperatorType = "Revise";//操作类型为修改
            if (_frmD_InputSupplier.ShowDialog() == DialogResult.Cancel) return;
            setListViewAndcount();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // Relocates by the original ID, because an edit keeps the same supplier.
                BasePublic.DgvLocateRow(dgv_Main, "供应商ID", _strOID);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            String _strOID = "";
            o_Supplier _oSupplier = null;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                _strOID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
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
                _strOID = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            // A supplier that cannot be loaded ends the delete silently, without a message.
            _oSupplier = biz_Supplier.Query_oByID(_strOID);
            if (_oSupplier == null)
            {
                return;
            }

            // Deletion is blocked while any inbound bill refers to the supplier. For a supplier
            // with ID 7, the condition is " where 供应商ID = 7", and any returned record stops the
            // delete.
            os_Piao_In _os_Piao_In = biz_Piao_In.Query_osByCond(" where " + _strObjectName + "ID = " + _oSupplier.供应商ID.ToString());
            if (_os_Piao_In != null && _os_Piao_In.objs != null && _os_Piao_In.objs.Length > 0)
            {
                MessageBox.Show("该" + _strObjectName + "已存在进货单据，无法删除！");
                return;
            }

            // Here any non-null result blocks the delete. Unlike the check above, the record count
            // is not examined.
            os_YingSF_rec _os_YingSF_rec = biz_YingSF_rec.Query_osByCond(" 供应商ID = " + _oSupplier.供应商ID.ToString());
            if (_os_YingSF_rec != null)
            {
                MessageBox.Show("该" + _strObjectName + "已存在应付款记录，无法删除！");
                return;
            }

            // Confirmation comes only after both dependency checks pass, so the user is never
            // asked about a supplier that cannot be removed. The prompt embeds the object's string
            // form.
            if (MessageBox.Show("是否确定删除选中的【" + _strObjectName + "】:" + _oSupplier + "?", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }

            // On failure the form returns before touching extra records or refreshing, so the
            // views still show the supplier.
            if (!biz_Supplier.Delete(_strOID))
            {
                MessageBox.Show("删除失败！");
                return;
            }

            // Extra records are removed only after the main delete succeeds. Each one is deleted
            // by its 信息ID, and each result is ignored.
            os_SupplierAppend _os_SupplierAppend = biz_SupplierAppend.Query_osByCond(" 供应商ID = " + _oSupplier.供应商ID.ToString());
            if (_os_SupplierAppend != null)
            {
                // Walks all extra records by index. Each delete result is ignored, so one failure
                // does not stop the rest.
                int li_i = 0;
                while (li_i < _os_SupplierAppend.objs.Length)
                {
                    int li_OID = _os_SupplierAppend.objs[li_i].信息ID;
                    biz_SupplierAppend.Delete(li_OID.ToString());
                    li_i++;
                }
            }
            // The refresh runs only after a successful delete. Earlier returns leave the views as
            // they were.
            setListViewAndcount();
        }

        #region 刷新list

        public void setListViewAndcount()
        {
            // The data set is fetched once and the same instance goes to the list refresh and then
            // the grid refresh. This is why both views match after every add, edit, delete or
            // query.
            System.Data.DataSet _ds = null;
            _ds = getSupplierDataSet();
            refresh_List供应商(_ds);
            RefreshData(_ds);
        }

        #endregion

    }
}
