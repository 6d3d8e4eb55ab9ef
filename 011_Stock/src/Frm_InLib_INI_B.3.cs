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
        public Parameters.o_Piao_In _oPiaoInA
        {
            get { return _oPiaoIn; }
        }

        // 构造函数
        public Frm_InLib_INI_B()
        {
            _WindowState = "";
            _PiaoInID = "";
            _PiaoType = "进货单";
            _myBusyState = BusyState_功能.忙;

            InitializeComponent();

            wfc窗口关闭提示 = true;
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }

        // LOAD
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().DgvColumnsSet(dgv_Main);

            ReLoad();
        }
        void ReLoad()
        {
            if (this._WindowState == "edit" || this._WindowState == "read")
            {
                _oPiaoIn = (o_Piao_In)BasicService.Getinfo(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show("很抱歉!该进货单已不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached also when an edit or read load found nothing, so the form then goes on with
            // a blank voucher in the 未审核 state instead of closing.
            if (this._WindowState == "new" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In();
                _oPiaoIn.票状态 = "未审核";
            }

            // 是否启用副单位
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["dataGridViewTextBoxColumn_fu_单位"].Visible = false;
                dgv_Main.Columns["dataGridViewTextBoxColumn_fu_数量"].Visible = false;
            }

            if (global_Set.en_版本名称 == en_软件版本.单机版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HasRight(Pub_权限.要货管理_子键, Pub_权限.权限内容_进价利润查看);
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HasRight(Pub_权限.要货管理_子键, Pub_权限.权限内容_日期修改);
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HasRight(Pub_权限.要货管理_子键, Pub_权限.权限内容_单据审核);

            // Without approval rights the approve button stays disabled; setControlsEdit turns it
            // back on.
            if (!_IsHave_单据审核权)
            {
                btn_审核入库.Enabled = false;
            }

            // When _testOk is false, both purchase-price columns become read-only whatever the
            // user's rights are.
            if (!Frame.fenverel_Code._testOk)
            {
                DataGridViewColumn colPrice = dgv_Main.Columns["dataGridViewTextBoxColumn_进价"];
                dgv_Main.Columns["dataGridViewTextBoxColumn_ro_进货原价"].ReadOnly = true;
                colPrice.ReadOnly = true;
            }

            Init初始化通用外观();

            //设置控件
            if (this._WindowState == "read")
            {
                setControlsReadOnly();
            }

            // Set only after every step above has run, so code that checks _Is_InitOk sees the
            // form fully built.
            _Is_InitOk = true;
        }
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();
        }

        #region 方法 -----------------------------------------------------------
        // 通用外观设置
        private void Init初始化通用外观()
        {
            //禁止日期修改
            dtp_日期.Enabled = _IsHave_日期修改权;

            // Turned off before the grid is filled so only the designed columns are shown.
            dgv_Main.AutoGenerateColumns = false;

            //加载表格数据
            Read_Soldalix_To_Dgv(this._oPiaoIn.入库票ID);
            // Totals are computed after the lines are loaded.
            set_刷新合计();

            if (this._PiaoType == "进货单" || this._PiaoType == "要货单")
            {
                cb_备注.Set_SmallDocType("备注");
            }

            // On edit or read the fields are refilled from a fresh copy of the voucher.
            if (this._WindowState == "edit" || this._WindowState == "read")
            {
                //共用代码
                refresh_票显示();
            }

            if (this._WindowState == "new")
            {
                //日期
                this.dtp_日期.Value = CommFun.Get_服务器当前时间();
                // New vouchers get a number made from "SP", the time string and "R".
                txt_票号.Text = string.Format("SP{0}R", Dt_Help.GetTimeStr());

                //连锁版
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }
                // Copied after the possible chain-store preset, so the text box shows the chosen
                // warehouse.
                this.txt_仓库.Text = cb_仓库.Text;

                //备注
                cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            if (this._PiaoType == "进货单" && Frame.global_Set.Is_入库窗口禁止修改成本价)
            {
                dgv_Main.Columns["dataGridViewTextBoxColumn_ro_进货原价"].ReadOnly = true;
                // The gray back colour is what setControlsEdit later uses to keep this column
                // read-only.
                dgv_Main.Columns["dataGridViewTextBoxColumn_ro_进货原价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // 为了进货单-要货单多界面设置汇总
            dgvToolButton_表格设置.Dgv_Key = "Frm_InLib_INI_B";
            if (Frame.global_Set.Is_启用副单位 == "是")
            {
                Frame.MyControls.dgvToolButton btnSet = dgvToolButton_表格设置;
                // Layouts with the secondary-unit columns are saved under a separate key, e.g.
                // "Frm_InLib_INI_B_fu", so they don't mix with the layout that hides those
                // columns.
                btnSet.Dgv_Key = btnSet.Dgv_Key + "_fu";
            }
        }
        // 保存信息到 表格
        void refresh_票显示()
        {
            if (_oPiaoIn == null) return;

            int iden = _oPiaoIn.入库票ID;

            // 票据
            Parameters.o_Piao_In tempPiaoIn = (o_Piao_In)BasicService.Getinfo(iden.ToString());
            // If the voucher can't be reloaded, the current object and all controls are left as
            // they were.
            if (tempPiaoIn == null) return;
            _oPiaoIn = tempPiaoIn;

            //票号
            this.txt_票号.Text = _oPiaoIn.票号;
            //日期
            this.dtp_日期.Value = _oPiaoIn.时间;
            //单据号
            this.txt_单据号.Text = _oPiaoIn.单据号;
            //仓库
            if (_oPiaoIn.d_StkID <= 0)
            { cb_仓库.SelectedIndex = -1; }
            else
            {
                cb_仓库.SelectedValue = _oPiaoIn.d_StkID;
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
            // The date picker is hidden in read-only mode, so the date is shown as text in
            // yyyy-MM-dd form.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["dataGridViewButtonColumn_删除"].Visible = false;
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
            // Kept in step with the picker so both controls show the same date.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["dataGridViewButtonColumn_删除"].Visible = true;
            this.dgvToolButton_表格设置.Visible = true;
            dgv_Main.AllowUserToAddRows = true;

            // 灰色列保持只读
            for (int ii = 0; ii < dgv_Main.ColumnCount; ii++)
            {
                // Gray (224,224,224) marks columns locked elsewhere, as with 进货原价 above. Reopening
                // the grid clears ReadOnly, so such columns are locked again here. The colour must
                // match exactly or the lock is lost.
                if (dgv_Main.Columns[ii].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    dgv_Main.Columns[ii].ReadOnly = true;
            }
        }

        // 设定焦点
        void SetFirstFocus()
        {
            this.dgv_Main.Select();
            if (_WindowState == "edit")
            {
                dgv_Main.ClearSelection();
                // Puts the cursor on the last row, which is the new-entry row while the grid
                // allows adding rows.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["dataGridViewTextBoxColumn16"];
            }
        }
        #endregion

    }
}
