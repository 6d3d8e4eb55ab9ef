/*
 * Edits an inbound stock receipt (入库单) in a window whose mode comes from _WindowState: 新增, 修改 or
 * 查看. Load picks the mode, loads the receipt by _PiaoInID or creates a blank one, and reads the
 * operator's rights. It then either resolves a supplier or hides the supplier and buyer controls.
 * Init初始化通用外观 fills the grid, totals and header fields, and it calls refresh_票显示 to reload a
 * stored receipt into the controls. _oPiaoIn, _oSupplier, _enum_库存初始化方式 and the rights flags are
 * set in Load and read by the later steps, so Load must run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors.IpAddress;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Exposes the receipt object the window ended up with, which refresh_票显示 may have replaced
        /// by a freshly queried copy.
        /// </summary>
        public o_Piao_In _oPiaoInA
        {  
            get { return _oPiaoIn; }
        }

        public Frm_InLib_EditNew()
        {
            InitializeComponent();
        }

        private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
        {
            // Opened from the main window's rights entry, the window starts a new receipt in the
            // mode its FunctionName names (新商品入库, 库存初始化方式A).
            if (string.IsNullOrEmpty(_WindowState))
            {
                _WindowState = "新增";
                // If FunctionName names no enum member, TryParse sets the out field to the enum's
                // zero value.
                Enum.TryParse(FunctionName, out _enum_库存初始化方式);
            }
            cb_仓库.refresh_data();
            cb_采购员.refresh_data();

            if (_WindowState == "修改" || _WindowState == "查看")
            {
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);

                // The message does not stop loading: a null result falls through to the block
                // below, which builds a blank receipt instead.
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("没有找到该单,请关闭本窗体", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // A new receipt starts as 采购入库 with status UU; the same defaults apply when an edit or
            // view lookup failed.
            if (_WindowState == "新增" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.入库方式 = "采购入库";
                _oPiaoIn.票状态 = "UU";
            }

            Init_DanWei_Data();

            // Only the exact value 是 keeps the secondary-unit columns visible.
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副数量"].Visible = false;
            }

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权"); 

            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据日期修改权"); 

            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权"); 

            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            // Only the 新商品入库 mode uses a supplier: the receipt's own supplier first, then the
            // default supplier, and finally an empty o_Supplier so that _oSupplier is never null
            // for Init初始化通用外观.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
            {
                if (_oPiaoIn.供应商ID > 0)
                {
                    _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
                }

                if (_oSupplier == null)
                {
                    o_Supplier o默认供应商 = biz_Supplier.GetDefaultSupplier();

                    if (o默认供应商 == null)
                    {
                        _oSupplier = new o_Supplier();
                    }
                    else
                    {
                        _oSupplier = o默认供应商;
                    }
                }

                SetSupplierInfo();
            }
            else
            {
                // Other modes show the enum name as the title and hide every supplier and buyer
                // control.
                lb_PiaoTitle.Text = _enum_库存初始化方式.ToString();

                lb_供应商.Visible = false;
                txt_供应商IME.Visible = false;
                btn_供应商.Visible = false;
                txt_供应商.Visible = false;

                lb_采购员.Visible = false;
                cb_采购员.Visible = false;
                txt_采购员.Visible = false;
            }

            // When this flag is false, the amount and purchase price cells cannot be edited.
            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["金额"].ReadOnly = true;
                dgv_Main.Columns["进价"].ReadOnly = true;
            }

            if (!Common.testSomething._testHenHao)
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            Init初始化通用外观();

            // View mode removes the delete-button column outright instead of hiding it.
            if (_WindowState == "查看")
            {
                setControlsReadOnly();
                dgv_Main.Columns.Remove("btn_删除行");
            }
        }

        private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
        {
            dgv_Main.Refresh();
            txt_供应商IME.Refresh();
            txt_供应商IME.Focus();

            // The grid always holds at least the blank new row, so Rows.Count - 1 stays valid and
            // places the cursor on that row's 品名 cell.
            if (_WindowState == "修改")
            {
                dgv_Main.Focus();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }

        private void Init初始化通用外观()
        {
            // txt_供应商 is hidden outside 新商品入库 mode, so the supplier name is read only when
            // _oSupplier was set.
            if (txt_供应商.Visible)
            {
                txt_供应商.Text = _oSupplier.名称;
            }

            btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站");
            btn_回收站.Tooltip = "回收站";

            dtp_日期.Enabled = _IsHave_日期修改权;

            // The grid keeps a blank new row, which the goods-type picker and the audit's row
            // count rely on.
            dgv_Main.ReadOnly = false;
            dgv_Main.AllowUserToAddRows = true;

            // Grid rows are loaded by receipt ID before the totals are computed from them.
            Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);

            set_刷新合计();

            dgv_Main.Columns["品名"].HeaderCell.Style.ForeColor = Color.Blue;
            dgv_Main.Columns["数量"].HeaderCell.Style.ForeColor = Color.Blue;
            dgv_Main.Columns["单位"].HeaderCell.Style.ForeColor = Color.Blue;
            dgv_Main.Columns["进价"].HeaderCell.Style.ForeColor = Color.Blue;
            dgv_Main.Columns["金额"].HeaderCell.Style.ForeColor = Color.Blue;

            cb_备注.option = "入库单备注";

            if (_WindowState == "修改" || _WindowState == "查看")
            {
                refresh_票显示();
            }

            if (_WindowState == "新增")
            {
                dtp_日期.Value = DateTime.Now;

                // The ticket number is RK followed by the next number for 入库票表 on today's date; a
                // returned 0005 gives RK0005.
                txt_票号.Text = string.Concat("RK", Biz_Common.SelectMaxNum("入库票表", DateTime.Now));

                // The warehouse is preset to the limiting warehouse only in chain mode with a
                // nonzero limit, and txt_仓库 then mirrors whatever the combo shows.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }

                txt_仓库.Text = cb_仓库.Text;
                txt_采购员.Text = cb_采购员.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            // NoShowColumns is a comma-ended list that the following steps append to, so each entry
            // keeps its trailing comma.
            dgvToolButton_表格设置.NoShowColumns = "btn_删除行,";

            dgv_Main.Columns["入库帐ID"].Visible = false;
            dgvToolButton_表格设置.NoShowColumns = dgvToolButton_表格设置.NoShowColumns + "入库帐ID,";

            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["有效期"].Visible = false;
                dgvToolButton_表格设置.NoShowColumns = dgvToolButton_表格设置.NoShowColumns + "有效期,";
            }

            if (Frame.global_Set.Is_启用副单位 == "否")
            {
                dgvToolButton_表格设置.NoShowColumns = dgvToolButton_表格设置.NoShowColumns + "副单位,副数量,";
            }

            txt_重复检测.Text = Frame.global_Set.str_商品重复检测;
        }

        private void refresh_票显示()
        {
            o_Piao_In o票_Piao_In;
  
            // If there is no receipt, or the stored copy can no longer be found, the controls keep
            // their current values.
            if (_oPiaoIn == null)
            {
                return;
            }

            o票_Piao_In = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());

            if (o票_Piao_In == null)
            {
                return;
            }

            _oPiaoIn = o票_Piao_In;

            txt_单据号.Text = _oPiaoIn.单据号;

            txt_采购员.Text = _oPiaoIn.采购员;
            cb_采购员.Text = _oPiaoIn.采购员;

            dtp_日期.Value = _oPiaoIn.日期;

            
            // A warehouse ID of zero or less clears the combo selection and leaves txt_仓库
            // unchanged.
            if (_oPiaoIn.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }

            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            
            txt_票号.Text = _oPiaoIn.票号;

            // The remark goes into both the combo and the text box, the same pair that a new
            // receipt clears.
            cb_备注.Text = _oPiaoIn.备注;

            
            txt_备注.Text = _oPiaoIn.备注;

        }
    }
}
