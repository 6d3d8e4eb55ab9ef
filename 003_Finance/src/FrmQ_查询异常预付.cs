/*
 * Loads every supplier's prepayment row, runs each one through Common.CheckData.Check_预付 on the UI
 * thread, and collects the rows that fail into a result table bound to the top grid. Selecting a
 * result row loads that supplier's payment records into the lower grid. The fields _当前数组下标, _bl_执行
 * and the two tables are shared by start, pause, resume and reset. Star_搜素异常应付 must run before
 * Check_应付与统计应付, because it loads the source table, sizes the progress bar and builds the result
 * table. Clear_变量 undoes all of that for the next start.
 */
namespace Finance
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Screen that walks every supplier's prepayment row, checks it against the payment history and
    /// lists the suppliers that differ.
    /// </summary>
    public class FrmQ_查询异常预付 : FrmBaseFrame
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_预付差异;
        private PanelEx pl_进度条;
        private LabelX lb_检索位置;
        private Button btn_控制进度条;
        private Label label1;
        private TextBoxX txt_顾客ID;
        private ProgressBarX progressBar;
        private DataGridViewTextBoxColumn 记录ID;
        private DataGridViewTextBoxColumn 来往单位ID;
        private DataGridViewTextBoxColumn 日期_往来记录;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 票据来源;
        private DataGridViewTextBoxColumn 记录类型;
        private DataGridViewTextBoxColumn 付款额;
        private DataGridViewTextBoxColumn 收款额;
        private DataGridViewTextBoxColumn 操作员_往来记录;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 供应商名称;
        private DataGridViewTextBoxColumn 预付款;
        private DataGridViewTextBoxColumn 期初预付额;
        private DataGridViewTextBoxColumn 统计预付款;
        /// <summary>
        /// Index of the next supplier row to process, so that 继续检查 picks the loop up from there.
        /// </summary>
        private int _当前数组下标;
        /// <summary>
        /// Supplier rows from Get_所有供应商. The loop reads 供应商ID, 预付款 and 期初预付额, and Add_异常应付 also
        /// reads 名称. Null means nothing is loaded, and both the button handler and the loop test
        /// for it.
        /// </summary>
        private DataTable _dt_供应商预付;
        /// <summary>
        /// Holds the failing rows. It is the DataSource of dgv_预付差异, so each added row appears in
        /// the grid while the loop is still running.
        /// </summary>
        private DataTable _dt_预付差异;
        /// <summary>
        /// Read on every loop pass; setting it false ends the loop at the next row.
        /// </summary>
        private bool _bl_执行;

        public FrmQ_查询异常预付()
        {
            this.InitializeComponent();
            this._bl_执行 = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button's text is the state. It cycles 开始检查 → 暂停检查 ↔ 继续检查 → 检查完毕 → 开始检查.
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            if (this.btn_控制进度条.Text == "开始检查")
            {
                // With an empty supplier table, Maximum is 0 and Value is 0. The test below then
                // fails, so the run never starts and the text stays 开始检查.
                this.Star_搜素异常应付();
                // The check only starts running while rows remain to be checked.
                if ((this._dt_供应商预付 != null) && (this.progressBar.Value != this.progressBar.Maximum))
                {
                    this._bl_执行 = true;
                    this.btn_控制进度条.Text = "暂停检查";
                    this.Check_应付与统计应付();
                }
            }
            else if (this.btn_控制进度条.Text == "暂停检查")
            {
                // The click is handled inside the loop's DoEvents call. The loop therefore sees
                // the flag at its next check and stops before starting another row.
                this._bl_执行 = false;
                this.btn_控制进度条.Text = "继续检查";
            }
            else if (this.btn_控制进度条.Text == "继续检查")
            {
                this._bl_执行 = true;
                this.btn_控制进度条.Text = "暂停检查";
                this.Check_应付与统计应付();
            }
            else if (this.btn_控制进度条.Text == "检查完毕")
            {
                // Only a finished run is reset here. A paused run keeps its index and tables until
                // it completes.
                this.Clear_变量();
                this.btn_控制进度条.Text = "开始检查";
            }
        }

        private void Check_应付与统计应付()
        {
            // The start number is read again on each resume. The box is disabled for the whole
            // run, so the value stays the same.
            int num5 = Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim());
            // num2 is reused for every row. Whatever Check_预付 leaves in it is what Add_异常应付
            // records for that row.
            decimal num2 = 0M;
            if (this._dt_供应商预付 == null)
            {
                return;
            }
            // Continues from the saved index rather than from zero.
            for (int i = this._当前数组下标; i < this._dt_供应商预付.Rows.Count; i++)
            {
                // Lets the pause click run between rows. Without this the loop blocks the UI
                // thread and the flag never changes.
                Application.DoEvents();
                if (!this._bl_执行)
                {
                    // Breaking here, before the row is checked, leaves _当前数组下标 on this row, so
                    // 继续检查 starts with it.
                    break;
                }
                // This applies only on a fresh run, while the saved index is still 0. Rows whose
                // supplier ID is below the entered number are skipped. For example, with 500
                // entered and IDs 100, 300, 500, the first two rows are skipped and the bar jumps
                // to 2.
                if ((num5 > 0) && (this._当前数组下标 < 1))
                {
                    // Once one row has been checked, the saved index is at least 1. From then on
                    // this filter is no longer applied, even to later rows with a lower ID. A
                    // pause during the skipping phase leaves the index at 0, so the filter still
                    // applies on resume.
                    if (Frame.DataType.int_from_obj(this._dt_供应商预付.Rows[i]["供应商ID"]) < num5)
                    {
                        this.progressBar.Value = i + 1;
                        continue;
                    }
                    this.progressBar.Value = i;
                }
                this.lb_检索位置.Text = "当前检索位置:" + this._dt_供应商预付.Rows[i]["供应商ID"].ToString();
                decimal num4 = Frame.DataType.decimal_from_obj(this._dt_供应商预付.Rows[i]["预付款"]);
                decimal num3 = Frame.DataType.decimal_from_obj(this._dt_供应商预付.Rows[i]["期初预付额"]);
                // Returns false on a mismatch and passes the computed total back through num2.
                if (!Common.CheckData.Check_预付(this._dt_供应商预付.Rows[i]["供应商ID"].ToString(), num4, num3, ref num2))
                {
                    this.Add_异常应付(i, num2);
                }
                this.progressBar.Value = i + 1;
                // The index is saved only after the row is checked, so a resumed run checks no row
                // twice.
                this._当前数组下标 = i + 1;
            }
            // A run counts as finished only when the bar reaches its maximum. A pause leaves it
            // short, so the text stays 继续检查.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "检查完毕";
                this.lb_检索位置.Text = "检查完毕";
            }
        }

        /// <summary>
        /// Returns the screen to its unloaded state: start box editable, bar and index at zero,
        /// both tables and grids empty.
        /// </summary>
        private void Clear_变量()
        {
            this.txt_顾客ID.Enabled = true;
            this.progressBar.Value = 0;
            this._当前数组下标 = 0;
            // Nulling the tables makes the next start reload every supplier.
            this._dt_供应商预付 = null;
            this._dt_预付差异 = null;
            this._bl_执行 = true;
            this.dgv_往来.DataSource = this.dgv_预付差异.DataSource = null;
            this.lb_检索位置.Text = "";
        }

        private void FrmQ_查询异常预付_Load(object sender, EventArgs e)
        {
            // Only the designer's columns are shown; the query's other columns stay hidden.
            this.dgv_预付差异.AutoGenerateColumns = this.dgv_往来.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Designer layout. Both grids are read-only with single full-row selection. dgv_预付差异 docks
        /// below the control panel and dgv_往来 fills the rest. Column DataPropertyName values must
        /// match the column names of the tables bound later.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new DataGridViewTextBoxColumn();
            this.来往单位ID = new DataGridViewTextBoxColumn();
            this.日期_往来记录 = new DataGridViewTextBoxColumn();
            this.票号 = new DataGridViewTextBoxColumn();
            this.票据来源 = new DataGridViewTextBoxColumn();
            this.记录类型 = new DataGridViewTextBoxColumn();
            this.付款额 = new DataGridViewTextBoxColumn();
            this.收款额 = new DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new DataGridViewTextBoxColumn();
            this.dgv_预付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new PanelEx();
            this.lb_检索位置 = new LabelX();
            this.btn_控制进度条 = new Button();
            this.label1 = new Label();
            this.txt_顾客ID = new TextBoxX();
            this.progressBar = new ProgressBarX();
            this.供应商ID = new DataGridViewTextBoxColumn();
            this.供应商名称 = new DataGridViewTextBoxColumn();
            this.预付款 = new DataGridViewTextBoxColumn();
            this.期初预付额 = new DataGridViewTextBoxColumn();
            this.统计预付款 = new DataGridViewTextBoxColumn();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            ((ISupportInitialize) this.dgv_往来).BeginInit();
            ((ISupportInitialize) this.dgv_预付差异).BeginInit();
            this.pl_进度条.SuspendLayout();
            base.SuspendLayout();
            base.panel_Top.Size = new System.Drawing.Size(658, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new System.Drawing.Point(568, 0);
            base.lb_Caption.Size = new System.Drawing.Size(658, 40);
            base.lb_Caption.Text = "查询异常预付";
            base.panel_Main.Controls.Add(this.dgv_往来);
            base.panel_Main.Controls.Add(this.dgv_预付差异);
            base.panel_Main.Controls.Add(this.pl_进度条);
            base.panel_Main.Size = new System.Drawing.Size(658, 393);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 10.5f);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = style;
            this.dgv_往来.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new DataGridViewColumn[] { this.记录ID, this.来往单位ID, this.日期_往来记录, this.票号, this.票据来源, this.记录类型, this.付款额, this.收款额, this.操作员_往来记录 });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 10.5f);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = style2;
            this.dgv_往来.Dock = DockStyle.Fill;
            this.dgv_往来.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(658, 189);
            this.dgv_往来.TabIndex = 101;
            this.记录ID.DataPropertyName = "记录ID";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = style3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "来往单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            this.日期_往来记录.DataPropertyName = "日期";
            style4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = style4;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            this.票号.DataPropertyName = "票号";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = style5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票据来源.DataPropertyName = "来源";
            this.票据来源.HeaderText = "来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            this.付款额.DataPropertyName = "付款额";
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            style6.Format = "0.00";
            this.付款额.DefaultCellStyle = style6;
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            this.收款额.DataPropertyName = "收款额";
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            style7.Format = "0.00";
            this.收款额.DefaultCellStyle = style7;
            this.收款额.HeaderText = "收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            this.操作员_往来记录.DataPropertyName = "操作员";
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = style8;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            this.dgv_预付差异.AllowUserToAddRows = false;
            this.dgv_预付差异.AllowUserToDeleteRows = false;
            style9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style9.BackColor = SystemColors.Control;
            style9.Font = new Font("宋体", 10.5f);
            style9.ForeColor = SystemColors.WindowText;
            style9.SelectionBackColor = SystemColors.Highlight;
            style9.SelectionForeColor = SystemColors.HighlightText;
            style9.WrapMode = DataGridViewTriState.False;
            this.dgv_预付差异.ColumnHeadersDefaultCellStyle = style9;
            this.dgv_预付差异.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预付差异.Columns.AddRange(new DataGridViewColumn[] { this.供应商ID, this.供应商名称, this.预付款, this.期初预付额, this.统计预付款 });
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style10.BackColor = SystemColors.Window;
            style10.Font = new Font("宋体", 10.5f);
            style10.ForeColor = SystemColors.ControlText;
            style10.SelectionBackColor = SystemColors.Highlight;
            style10.SelectionForeColor = SystemColors.ControlText;
            style10.WrapMode = DataGridViewTriState.False;
            this.dgv_预付差异.DefaultCellStyle = style10;
            this.dgv_预付差异.Dock = DockStyle.Top;
            this.dgv_预付差异.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_预付差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预付差异.MultiSelect = false;
            this.dgv_预付差异.Name = "dgv_预付差异";
            this.dgv_预付差异.ReadOnly = true;
            this.dgv_预付差异.RowHeadersWidth = 25;
            this.dgv_预付差异.RowTemplate.Height = 23;
            this.dgv_预付差异.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预付差异.Size = new System.Drawing.Size(658, 169);
            this.dgv_预付差异.TabIndex = 100;
            this.dgv_预付差异.SelectionChanged += new EventHandler(this.dgv_应收差异_SelectionChanged);
            this.pl_进度条.CanvasColor = SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = DockStyle.Top;
            this.pl_进度条.Location = new System.Drawing.Point(0, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(658, 35);
            this.pl_进度条.Style.Alignment = StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 99;
            this.lb_检索位置.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(473, 7);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(185, 23);
            this.lb_检索位置.TabIndex = 2;
            this.btn_控制进度条.Location = new System.Drawing.Point(235, 8);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(91, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "开始检查";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "顾客数字开头:";
            this.txt_顾客ID.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "普通客户ID";
            this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 26);
            this.progressBar.TabIndex = 0;
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            this.预付款.DataPropertyName = "预付款";
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            style11.Format = "0.00";
            this.预付款.DefaultCellStyle = style11;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            this.期初预付额.DataPropertyName = "期初预付额";
            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            style12.Format = "0.00";
            this.期初预付额.DefaultCellStyle = style12;
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            this.统计预付款.DataPropertyName = "统计预付款";
            style13.Alignment = DataGridViewContentAlignment.MiddleRight;
            style13.Format = "0.00";
            this.统计预付款.DefaultCellStyle = style13;
            this.统计预付款.HeaderText = "统计预付款";
            this.统计预付款.Name = "统计预付款";
            this.统计预付款.ReadOnly = true;
            base.ClientSize = new System.Drawing.Size(658, 433);
            base.Font = new Font("宋体", 10.5f);
            base.Name = "FrmQ_查询异常预付";
            base.Text = "查询异常预付";
            base.Load += new EventHandler(this.FrmQ_查询异常预付_Load);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_往来).EndInit();
            ((ISupportInitialize) this.dgv_预付差异).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the payment records of the supplier in the selected result row. A null CurrentRow
        /// returns without touching dgv_往来.
        /// </summary>
        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_预付差异.CurrentRow == null)
            {
                return;
            }
            string str = Frame.DataType.string_from_obj(this.dgv_预付差异.CurrentRow.Cells["供应商ID"].Value);
            this.ReFresh_顾客应收明细(str);
        }

        /// <summary>
        /// An empty ID, or a null DataSet from the query, clears the lower grid. This keeps the
        /// previous supplier's records from staying on screen.
        /// </summary>
        private void ReFresh_顾客应收明细(string str_供应商ID)
        {
            if (str_供应商ID != "")
            {
                // Single quotes are doubled so the ID can sit inside the quoted filter text.
                DataSet set = new db_YingSF_rec().Select_预付往来记录("供应商ID='" + (str_供应商ID ?? "").Replace("'", "''") + "'");
                if (set != null)
                {
                    // Only the first table of the returned set is shown.
                    DataTable table = set.Tables[0];
                    this.dgv_往来.DataSource = table;
                }
                else
                {
                    this.dgv_往来.DataSource = null;
                }
            }
            else
            {
                this.dgv_往来.DataSource = null;
            }
        }

        /// <summary>
        /// Validates the start number, loads the suppliers, sizes the bar and builds an empty
        /// result table. If loading returns null, it stops before the result table is built, and
        /// the caller's null test keeps the loop from running.
        /// </summary>
        private void Star_搜素异常应付()
        {
            // An entered start number that is not above 0 stops the check before any data is loaded.
            if ((this.txt_顾客ID.Text.Trim() != "") && (Frame.DataType.strToInt(this.txt_顾客ID.Text.Trim()) <= 0))
            {
                MessageBox.Show("请输入顾客数字开头");
                return;
            }
            // Keeps the start number fixed during a run. Clear_变量 enables the box again.
            this.txt_顾客ID.Enabled = false;
            // The start box is already disabled by now, even if this load returns null.
            this._dt_供应商预付 = (DataTable) Common.CheckData.Get_所有供应商();
            if (this._dt_供应商预付 != null)
            {
                this.progressBar.Minimum = 0;
                // With Maximum equal to the row count, Value = i + 1 reaches Maximum after the
                // last row.
                this.progressBar.Maximum = this._dt_供应商预付.Rows.Count;
                this.progressBar.Step = 1;
            }
            else
            {
                return;
            }
            // The result table is rebuilt on each start. Its column names match the grid's
            // DataPropertyName values. There is no 期初预付额 column here, so that grid column stays
            // blank.
            this._dt_预付差异 = new DataTable();
            this._dt_预付差异.Columns.Add("供应商名称");
            this._dt_预付差异.Columns.Add("供应商ID");
            this._dt_预付差异.Columns.Add("预付款", System.Type.GetType("System.Decimal"));
            this._dt_预付差异.Columns.Add("统计预付款", System.Type.GetType("System.Decimal"));
            this.dgv_预付差异.DataSource = this._dt_预付差异;
        }

        /// <summary>
        /// Copies the name, ID and stored prepayment from the source row, together with the total
        /// computed for it. The source column 名称 feeds the result column 供应商名称.
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            // i indexes _dt_供应商预付, so it must be a row the loop has just checked.
            DataRow row = this._dt_预付差异.NewRow();
            row["供应商名称"] = this._dt_供应商预付.Rows[i]["名称"];
            row["供应商ID"] = this._dt_供应商预付.Rows[i]["供应商ID"];
            row["预付款"] = this._dt_供应商预付.Rows[i]["预付款"];
            // The value Check_预付 passed back through num2 for this row.
            row["统计预付款"] = deci_统计应付额;
            this._dt_预付差异.Rows.Add(row);
        }
    }
}
