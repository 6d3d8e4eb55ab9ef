/*
 * Sets up a stock-initialisation purchase bill window for three states held in _WindowState:
 * adding a new bill, editing one, or viewing one read-only. The constructor fixes the bill type
 * and grid look, and Load then ReLoad fetch or create the bill in _oPiaoIn, apply settings and the
 * operator's rights, and call the shared setup that fills the grid, totals and header controls.
 * setControlsReadOnly and setControlsEdit switch the controls between locked and editable states,
 * and SetFirstFocus runs after the window is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Parameters;
using Frame.MyControls;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Finance;
using Parameters.My_System;

using RightManage;

namespace Stock
{
    /// <summary>
    /// 入库 窗口
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Exposes the bill object that ReLoad and refresh_票显示 assign.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        // 构造函数
        public Frm_InLib_INI_B()
        {
            // These fields are set before InitializeComponent. With _PiaoType set to 进货单, both the
            // 备注 option branch and the cost-price lock branch in Init初始化通用外观 can apply.
            _WindowState = "";
            _PiaoInID = "";
            _PiaoType = "进货单";
            _myBusyState = BusyState_功能.库存初始化;

            InitializeComponent();

            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        // LOAD
        private void Frm_InLib_INI_B_Load(object sender, EventArgs e)
        {
            // Opened from the main window's rights entry, the window starts a new bill; the
            // warehouse list is filled before the bill's warehouse is selected.
            if (this._WindowState == "")
                this._WindowState = "添加";
            cb_仓库.refresh_data();
            ReLoad();
        }
        void ReLoad()
        {
            if (this._WindowState == "修改" || this._WindowState == "查看")
            {
                // Edit and view states look the bill up by _PiaoInID. If it is not found, the
                // message is shown and the code falls through to the next block, which creates an
                // empty bill.
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("很抱歉!该进货单已不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // This covers both a new bill and a failed lookup, so _oPiaoIn is not null after this
            // block.
            if (this._WindowState == "添加" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.票状态 = "UU";
            }

            // 是否启用副单位
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副数量"].Visible = false;
            }

            if (global_Set.en_版本名称 == en_软件版本.Is_本地)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            // The three rights are cached in fields. The date right is applied later in
            // Init初始化通用外观, and the audit right disables the audit button here.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据日期修改权");
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权");

            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            // When this flag is false, the 进价 column cannot be edited, whatever the other settings
            // are.
            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns["进价"].ReadOnly = true;
            }

            Init初始化通用外观();

            //设置控件
            if (this._WindowState == "查看")
            {
                setControlsReadOnly();
            }

            // Set last, after the grid, rights and control states are all in place.
            _Is_InitOk = true;
        }
        private void Frm_InLib_INI_B_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();
        }

        #region 方法 -----------------------------------------------------------
        // 通用外观设置
        private void Init初始化通用外观()
        {
            //禁止日期修改
            dtp_日期.Enabled = _IsHave_日期修改权;

            dgv_Main.AutoGenerateColumns = false;

            //加载表格数据
            Read_Soldalix_To_Dgv(this._oPiaoIn.入库票ID);
            set_刷新合计();

            if (this._PiaoType == "进货单" || this._PiaoType == "要货单")
            {
                cb_备注.option = "备注";
            }

            if (this._WindowState == "修改" || this._WindowState == "查看")
            {
                //共用代码
                refresh_票显示();
            }

            if (this._WindowState == "添加")
            {
                //日期
                this.dtp_日期.Value = Biz_Common.CurrentDate();
                // The bill number is SP, then a 14-digit timestamp down to the second, then R,
                // which gives 17 characters in all.
                txt_票号.Text = string.Format("SP{0}R", DateTime.Now.ToString("yyyyMMddHHmmss"));

                //连锁版
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    // In chain mode with a limited warehouse, that warehouse is preselected.
                    // txt_仓库 then mirrors whatever text the combo box shows.
                    this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }
                this.txt_仓库.Text = cb_仓库.Text;

                //备注
                cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            if (this._PiaoType == "进货单" && Frame.global_Set.Is_入库窗口禁止修改成本价)
            {
                // The grey back colour marks the column as locked, and setControlsEdit reads that
                // colour to keep it read-only.
                dgv_Main.Columns["进价"].ReadOnly = true;
                dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

        }
        // 保存信息到 表格
        void refresh_票显示()
        {
            if (_oPiaoIn == null) return;

            int iden = _oPiaoIn.入库票ID;

            // 票据
            Parameters.o_Piao_In tempPiaoIn = biz_Piao_In.Query_oByID(iden.ToString());
            if (tempPiaoIn == null) return;
            _oPiaoIn = tempPiaoIn;

            //票号
            this.txt_票号.Text = _oPiaoIn.票号;
            //日期
            this.dtp_日期.Value = _oPiaoIn.日期;
            //单据号
            this.txt_单据号.Text = _oPiaoIn.单据号;
            //仓库
            if (_oPiaoIn.仓库ID <= 0)
            { cb_仓库.SelectedIndex = -1; }
            else
            {
                // A warehouse ID of zero or less clears the selection. Otherwise the ID is
                // selected and its text is copied into txt_仓库.
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            //备注
            cb_备注.Text = _oPiaoIn.备注;
            this.txt_备注.Text = _oPiaoIn.备注;
        }

        // 设定控件 只读属性
        void setControlsReadOnly()
        {
            this.dtp_日期.Enabled = this.cb_仓库.Enabled = false;
            this.btn_审核入库.Enabled = this.btn_删除单据.Enabled = false;
            btn_打印入库单.Enabled = true;
            this.dtp_日期.Visible = btn_小资料.Visible = this.cb_备注.Visible = false;
            ToolStripMenuItem_按金额计算单价.Visible = false;
            // The date picker is hidden in view state, so the date is shown as yyyy-MM-dd text
            // instead.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["btn_删除行"].Visible = false;
            this.dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;
        }

        // 设定控件 编辑属性
        void setControlsEdit()
        {
            this.dtp_日期.Enabled = this.cb_仓库.Enabled = true;
            btn_审核入库.Enabled = btn_删除单据.Enabled = true;
            this.dtp_日期.Visible = btn_小资料.Visible = this.cb_备注.Visible = true;
            ToolStripMenuItem_按金额计算单价.Visible = true;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["btn_删除行"].Visible = true;
            this.dgvToolButton_表格设置.Visible = true;
            dgv_Main.AllowUserToAddRows = true;

            // 灰色列保持只读
            for (int ii = 0; ii < dgv_Main.ColumnCount; ii++)
            {
                // Columns painted with the same grey as the locked 进价 column get ReadOnly set
                // again after the grid itself is made editable.
                if (dgv_Main.Columns[ii].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    dgv_Main.Columns[ii].ReadOnly = true;
            }
        }

        // 设定焦点
        void SetFirstFocus()
        {
            this.dgv_Main.Select();
            if (_WindowState == "修改")
            {
                dgv_Main.ClearSelection();
                // In edit state, focus goes to the 品名 cell of the last grid row. When the grid
                // allows adding rows, that last row is the new-row line.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }
        #endregion

    }
}
