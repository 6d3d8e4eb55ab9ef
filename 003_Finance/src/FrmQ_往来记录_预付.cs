/*
 * Shows the prepayment ledger records of one supplier for a date range, totals their debit and
 * credit columns, and lets the user void one manually entered record. A caller passes the supplier
 * ID to RefreshAll, which stores it in _供应商ID and runs Refresh_WangLai. The query, checkbox and
 * void paths all reuse that stored ID. Refresh_WangLai builds a WHERE clause from the date
 * interval, the ID and the checkbox, binds the result, writes the totals and paints voided rows
 * red. InvalidateRecord runs several checks, calls KillRecord_付款_预收预付 and raises Boiled on
 * success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    public class FrmQ_往来记录_预付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Raised only after KillRecord_付款_预收预付 returns a blank message, with this form as sender.
        /// This form does not reload its own grid after a void.
        /// </summary>
        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);

        /// <summary>
        /// Set only by RefreshAll and stays 0 until then. Every later query uses this stored value.
        /// </summary>
        private int _供应商ID;

        public FrmQ_往来记录_预付()
        {
            InitializeComponent();
        }

        private void FrmQ_供应商往来记录_预付_Load(object sender, EventArgs e)
        {
            // With column generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            dgv_往来.AutoGenerateColumns = false;
            // These two lines overwrite the designer's fixed dates with the month up to today.
            // Load runs no query, so the grid stays empty until RefreshAll or the query button.
            date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_往来日期._EndDate = DateTime.Now;
        }

        /// <summary>
        /// Must run before the query button or checkbox are useful, because those reuse the stored
        /// ID.
        /// </summary>
        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            InvalidateRecord();

        }

        private void InvalidateRecord()
        {
            if (dgv_往来.SelectedRows.Count < 1) return;

            // Reads the hidden 记录ID column of the one selected row; the grid allows only single
            // full-row selection.
            string id = dgv_往来.SelectedRows[0].Cells["记录ID"].Value.ToString();
            if (id == "") return;
            Parameters.o_YingSF_rec o_预付往来 = Parameters.biz_YingSF_rec.Query_oByID(id);

            if (o_预付往来 == null)
            {
                return;
            }

            // The permission check runs only after the record has been found.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("生成日志", "编辑往来记录") == false)
            {
                MessageBox.Show("当前登录的用户没有权限作废往来记录");
                return;
            }

            // Any record with a non-empty 来源 is refused here, and the message points the user to
            // that source.
            if (o_预付往来.来源 != "")
            {
                MessageBox.Show("由\"" + o_预付往来.来源 + "\"生成的往来记录只能通过删除源票据的方法作废\n如果相应的源票据已经删除了,则请在\"" + o_预付往来.来源 + "\"中保存一次票据以删除本往来记录.");
                return;
            }

            // A value of 1 is the same flag that SetInvalidateRecordColor paints red.
            if (o_预付往来.已红冲 == 1)
            {
                MessageBox.Show("往来记录已经红冲,不能作废");
                return;
            }

            if (MessageBox.Show("作废往来记录将使该记录的金额无效并且无法恢复!\n是否确定作废本往来记录?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // A message that is blank after trimming means success. Otherwise the message is shown
            // and Boiled is not raised.
            string msg = Parameters.CaiWu.付款记录.KillRecord_付款_预收预付(o_预付往来);

            if (msg.Trim() != "")
            {
                MessageBox.Show("待核查" + msg);
                return;
            }
            MessageBox.Show("待核查");
            if (Boiled != null) Boiled(this);
        }

        private void chk_显示作废往来记录_CheckedChanged(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {
            // If the supplier lookup returns null, the grid and the summary are cleared and no
            // query runs.
            Parameters.o_Supplier o_供应商 = Parameters.biz_Supplier.Query_oByID(_供应商ID.ToString());
            if (o_供应商 == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            Parameters.db_YingSF_rec q = new Parameters.db_YingSF_rec();
            string[] strWhereArr = new string[5];

            // Only the date part is compared. For supplier 7 with the box unchecked, the clause
            // ends "... AND 供应商ID=7 AND 已红冲 = 0".
            strWhereArr[0] = "WHERE (预计日期>='";
            strWhereArr[1] = date_往来日期._BeginDate.ToString("yyyy-MM-dd");
            strWhereArr[2] = "' AND 预计日期<='";
            strWhereArr[3] = date_往来日期._EndDate.ToString("yyyy-MM-dd");
            strWhereArr[4] = "')";

            string Sql = String.Concat(strWhereArr);
            Sql += " AND 供应商ID=" + _供应商ID.ToString();
            // When the box is unchecked, voided rows are filtered out. When it is checked, they
            // load and are painted red.
            if (chk_显示作废往来记录.Checked == false)
                Sql += " AND 已红冲 = 0";

            DataSet ds = q.Select_预付往来记录(Sql);
            txt_往来.Text = "";
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                SetInvalidateRecordColor(dgv_往来, "已红冲");
                return;
            }

            dgv_往来.DataSource = ds.Tables[0];
            decimal _借方合计, _贷方合计, _余额;
            _借方合计 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "采购金额_借", "已红冲", "0");
            _贷方合计 = Frame.CommFun.GetSumFrom_Dgv(dgv_往来, "付款金额_贷", "已红冲", "0");
            // The balance is debit minus credit: a debit total of 500 and a credit total of 300
            // give 200.
            _余额 = _借方合计 - _贷方合计;

            txt_往来.Text = "待核查" + _借方合计.ToString("待核查") + "待核查" + _贷方合计.ToString("待核查") + "待核查" + _余额.ToString("待核查") + "待核查";

            // Runs after binding, because the grid rows only exist once DataSource is set.
            SetInvalidateRecordColor(dgv_往来, "已红冲");

        }

        #region 设置已红冲的记录颜色

        /// <summary>
        /// Paints in red every row whose column text equals "1". Selected rows stay red
        /// too. On an empty grid it does nothing.
        /// </summary>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                if (dr.Cells[strColumnName].Value.ToString() == "1")
                {
                    dr.DefaultCellStyle.ForeColor = Color.Red;
                    dr.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tp_往来记录 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收付款_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购金额_借 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额_贷 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已红冲 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_显示作废往来记录 = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.date_往来日期 = new Common.DateInterval();
            this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.dgvToolButton3 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_往来 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(792, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(695, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(792, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(792, 233);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(792, 233);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 42;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tp_往来记录);
            this.tabControl1.Text = "tabControl1";
            // 
            // tp_往来记录
            // 
            this.tp_往来记录.AttachedControl = this.tabControlPanel2;
            this.tp_往来记录.Name = "tp_往来记录";
            this.tp_往来记录.Text = "往来记录";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Controls.Add(this.panelEx3);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(792, 229);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_往来记录;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.来往单位名称,
            this.收付款_往来记录,
            this.票据来源,
            this.记录类型,
            this.付款方式_往来记录,
            this.采购金额_借,
            this.付款金额_贷,
            this.欠款额,
            this.优惠,
            this.操作员_往来记录,
            this.已红冲});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(1, 31);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(790, 167);
            this.dgv_往来.TabIndex = 87;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "记录ID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "往来单位ID";
            this.来往单位ID.HeaderText = "往来单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "记录日期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_往来记录.HeaderText = "记录日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 来往单位名称
            // 
            this.来往单位名称.DataPropertyName = "往来单位名称";
            this.来往单位名称.HeaderText = "往来单位名称";
            this.来往单位名称.Name = "来往单位名称";
            this.来往单位名称.ReadOnly = true;
            this.来往单位名称.Visible = false;
            // 
            // 收付款_往来记录
            // 
            this.收付款_往来记录.DataPropertyName = "收付款往来记录";
            this.收付款_往来记录.HeaderText = "收/付款";
            this.收付款_往来记录.Name = "收付款_往来记录";
            this.收付款_往来记录.ReadOnly = true;
            this.收付款_往来记录.Visible = false;
            this.收付款_往来记录.Width = 55;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款方式_往来记录
            // 
            this.付款方式_往来记录.DataPropertyName = "付款方式";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_往来记录.DefaultCellStyle = dataGridViewCellStyle6;
            this.付款方式_往来记录.HeaderText = "付款方式";
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            this.付款方式_往来记录.Width = 110;
            // 
            // 采购金额_借
            // 
            this.采购金额_借.DataPropertyName = "收付款";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            this.采购金额_借.DefaultCellStyle = dataGridViewCellStyle7;
            this.采购金额_借.HeaderText = "采购金额(借)";
            this.采购金额_借.Name = "采购金额_借";
            this.采购金额_借.ReadOnly = true;
            // 
            // 付款金额_贷
            // 
            this.付款金额_贷.DataPropertyName = "付款金额_贷";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            this.付款金额_贷.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款金额_贷.HeaderText = "付款金额(贷)";
            this.付款金额_贷.Name = "付款金额_贷";
            this.付款金额_贷.ReadOnly = true;
            this.付款金额_贷.Width = 120;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Visible = false;
            this.欠款额.Width = 75;
            // 
            // 优惠
            // 
            this.优惠.DataPropertyName = "优惠";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            this.优惠.DefaultCellStyle = dataGridViewCellStyle10;
            this.优惠.HeaderText = "优惠";
            this.优惠.Name = "优惠";
            this.优惠.ReadOnly = true;
            this.优惠.Width = 75;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle11;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // 已红冲
            // 
            this.已红冲.DataPropertyName = "已红冲";
            this.已红冲.HeaderText = "已红冲";
            this.已红冲.Name = "已红冲";
            this.已红冲.ReadOnly = true;
            this.已红冲.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chk_显示作废往来记录);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.date_往来日期);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.btn_作废);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 30);
            this.panel1.TabIndex = 86;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(370, 3);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(63, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 76;
            this.btn_查询.Text = "查询(&Q)";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // chk_显示作废往来记录
            // 
            this.chk_显示作废往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_显示作废往来记录.AutoSize = true;
            this.chk_显示作废往来记录.BackColor = System.Drawing.Color.Transparent;
            this.chk_显示作废往来记录.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_显示作废往来记录.Location = new System.Drawing.Point(575, 9);
            this.chk_显示作废往来记录.Name = "chk_显示作废往来记录";
            this.chk_显示作废往来记录.Size = new System.Drawing.Size(96, 18);
            this.chk_显示作废往来记录.TabIndex = 85;
            this.chk_显示作废往来记录.Text = "显示作废记录";
            this.chk_显示作废往来记录.UseVisualStyleBackColor = false;
            this.chk_显示作废往来记录.CheckedChanged += new System.EventHandler(this.chk_显示作废往来记录_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(3, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 22);
            this.labelX2.TabIndex = 83;
            this.labelX2.Text = "记录日期";
            // 
            // date_往来日期
            // 
            this.date_往来日期._BeginDate = new System.DateTime(2010, 6, 17, 0, 0, 0, 0);
            this.date_往来日期._CurrentDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._EndDate = new System.DateTime(2010, 6, 17, 11, 32, 46, 136);
            this.date_往来日期._IsHorizontal = true;
            this.date_往来日期.BackColor = System.Drawing.Color.Transparent;
            this.date_往来日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_往来日期.Location = new System.Drawing.Point(46, 4);
            this.date_往来日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.date_往来日期.Name = "date_往来日期";
            this.date_往来日期.Size = new System.Drawing.Size(320, 23);
            this.date_往来日期.TabIndex = 82;
            // 
            // btn_作废
            // 
            this.btn_作废.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_作废.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_作废.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_作废.Location = new System.Drawing.Point(677, 3);
            this.btn_作废.Name = "btn_作废";
            this.btn_作废.Size = new System.Drawing.Size(110, 24);
            this.btn_作废.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_作废.TabIndex = 76;
            this.btn_作废.Text = "作废(&D)";
            this.btn_作废.Click += new System.EventHandler(this.btn_作废_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dgvToolButton3);
            this.panelEx3.Controls.Add(this.txt_往来);
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 198);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(790, 30);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 85;
            // 
            // dgvToolButton3
            // 
            this.dgvToolButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton3.dgv_Using = this.dgv_往来;
            this.dgvToolButton3.ExcelCaption = null;
            this.dgvToolButton3.isToExcelAndPrint = true;
            this.dgvToolButton3.Location = new System.Drawing.Point(716, 3);
            this.dgvToolButton3.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton3.Name = "dgvToolButton3";
            this.dgvToolButton3.NoShowColumns = "";
            this.dgvToolButton3.Size = new System.Drawing.Size(70, 23);
            this.dgvToolButton3.TabIndex = 80;
            this.dgvToolButton3.Text = "待核查";
            this.dgvToolButton3.TheEndText = "";
            this.dgvToolButton3.TheHeaderText = "";
            // 
            // txt_往来
            // 
            this.txt_往来.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_往来.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_往来.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_往来.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_往来.Border.BorderBottomWidth = 1;
            this.txt_往来.Border.Class = "TextBoxBorder";
            this.txt_往来.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_往来.Location = new System.Drawing.Point(37, 10);
            this.txt_往来.Name = "txt_往来";
            this.txt_往来.ReadOnly = true;
            this.txt_往来.Size = new System.Drawing.Size(673, 17);
            this.txt_往来.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(1, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 78;
            this.label3.Text = "状态：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmQ_往来记录_预付
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(792, 273);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MinimizeBox = false;
            this.Name = "FrmQ_往来记录_预付";
            this.Text = "往来记录";
            this.Load += new System.EventHandler(this.FrmQ_供应商往来记录_预付_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the components given it in InitializeComponent, such as tp_往来记录, dgvToolButton3
        /// and txt_往来. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_显示作废往来记录;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Refresh_WangLai reads its _BeginDate and _EndDate, formatted as yyyy-MM-dd, to build the
        /// WHERE clause.
        /// </summary>
        private Common.DateInterval date_往来日期;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来往单位名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收付款_往来记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票据来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_往来记录;
        /// <summary>
        /// Bound to the data field 收付款, not to a field with its own name, and summed as the debit
        /// total.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额_借;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款金额_贷;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_往来记录;
        /// <summary>
        /// Hidden but still bound, because the row painting and the totals both read this column by
        /// name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 已红冲;
        private DevComponents.DotNetBar.ButtonX btn_查询;
    }
}
