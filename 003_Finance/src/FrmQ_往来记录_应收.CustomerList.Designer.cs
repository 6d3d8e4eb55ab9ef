namespace Finance
{
    using System;
    
    
    public partial class FrmQ_往来记录_应收
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finance.FrmQ_往来记录_应收));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this.panel2 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_客户信息 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.客户代码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.企业客户名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.客户经理 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.币种 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.累计发生金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.累计发生数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.累计回款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonItem2 = new DevComponents.DotNetBar.TabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.TabItem();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_客户代码 = new Frame.MyControls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_记录分类 = new Frame.MyControls.TextBoxX();
            this.txt企业客户名称 = new Frame.MyControls.TextBoxX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.btn_更新ERP往来明细帐 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuYF = new System.Windows.Forms.MenuItem();
            this.menuSF = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_客户信息)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.btn_更新ERP往来明细帐,
                        this.tabControl1,
                        this.label5,
                        this.tx_客户代码,
                        this.label4,
                        this.label3,
                        this.tx_记录分类,
                        this.txt企业客户名称,
                        this.dgvToolButton1});
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 80);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel1.Style.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel1.TabIndex = 3;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // panel2
            // 
            this.panel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 649);
            this.panel2.MaximumSize = new System.Drawing.Size(0, 0);
            this.panel2.MinimumSize = new System.Drawing.Size(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 1);
            this.panel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel2.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel2.Style.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.panel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel2.Style.GradientAngle = 90;
            this.panel2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel2.TabIndex = 5;
            this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.tabControlPanel2});
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 110);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(640, 540);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabControl1.TabFont = new System.Drawing.Font("Times New Roman", 9F);
            this.tabControl1.Tabs.Add(this.buttonItem1);
            this.tabControl1.Tabs.Add(this.buttonItem2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.tabControlPanel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.dgv_客户信息});
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(138, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(502, 540);
            this.tabControlPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.buttonItem1;
            // 
            // dgv_客户信息
            // 
            this.dgv_客户信息.AllowUserToAddRows = false;
            this.dgv_客户信息.AllowUserToDeleteRows = false;
            this.dgv_客户信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_客户信息.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.客户代码,
                        this.企业客户名称,
                        this.客户经理,
                        this.业务类型,
                        this.币种,
                        this.累计发生金额,
                        this.累计发生数量,
                        this.累计回款金额});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_客户信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_客户信息.ColumnHeadersHeight = 36;
            this.dgv_客户信息.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_客户信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_客户信息.EnableHeadersVisualStyles = false;
            this.dgv_客户信息.GridColor = System.Drawing.SystemColors.Window;
            this.dgv_客户信息.HighlightSelectedColumnHeaders = false;
            this.dgv_客户信息.Location = new System.Drawing.Point(1, 1);
            this.dgv_客户信息.Name = "dgv_客户信息";
            this.dgv_客户信息.ReadOnly = true;
            this.dgv_客户信息.RowHeadersVisible = false;
            this.dgv_客户信息.RowHeadersWidth = 10;
            this.dgv_客户信息.RowTemplate.Height = 20;
            this.dgv_客户信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_客户信息.Size = new System.Drawing.Size(500, 538);
            this.dgv_客户信息.TabIndex = 2;
            this.dgv_客户信息.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_客户信息_CellClick);
            this.dgv_客户信息.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_客户信息_CellMouseDoubleClick);
            // 
            // 客户代码
            // 
            this.客户代码.HeaderText = "客户代码";
            this.客户代码.Name = "客户代码";
            this.客户代码.Width = 78;
            // 
            // 企业客户名称
            // 
            this.企业客户名称.HeaderText = "企业客户名称";
            this.企业客户名称.Name = "企业客户名称";
            this.企业客户名称.Width = 130;
            // 
            // 客户经理
            // 
            this.客户经理.HeaderText = "客户经理";
            this.客户经理.Name = "客户经理";
            // 
            // 业务类型
            // 
            this.业务类型.HeaderText = "业务类型";
            this.业务类型.Name = "业务类型";
            this.业务类型.Width = 78;
            // 
            // 币种
            // 
            this.币种.HeaderText = "币种";
            this.币种.Name = "币种";
            this.币种.Width = 60;
            // 
            // 累计发生金额
            // 
            this.累计发生金额.HeaderText = "累计发生金额";
            this.累计发生金额.Name = "累计发生金额";
            this.累计发生金额.Width = 72;
            // 
            // 累计发生数量
            // 
            this.累计发生数量.HeaderText = "累计发生数量";
            this.累计发生数量.Name = "累计发生数量";
            this.累计发生数量.Width = 72;
            // 
            // 累计回款金额
            // 
            this.累计回款金额.HeaderText = "累计回款金额";
            this.累计回款金额.Name = "累计回款金额";
            this.累计回款金额.Width = 72;
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "客户明细";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(418, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "客户编码：";
            // 
            // tx_客户代码
            // 
            this.tx_客户代码.AutoSize = true;
            this.tx_客户代码.Border.Class = "TextBoxBorder";
            this.tx_客户代码.BorderLineVisible = true;
            this.tx_客户代码.ColorLine = System.Drawing.Color.DarkBlue;
            this.tx_客户代码.CorrectCheck = null;
            this.tx_客户代码.CorrectStr = null;
            this.tx_客户代码.Location = new System.Drawing.Point(413, 24);
            this.tx_客户代码.Name = "tx_客户代码";
            this.tx_客户代码.ReadOnly = true;
            this.tx_客户代码.Size = new System.Drawing.Size(173, 24);
            this.tx_客户代码.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "企业名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "分类选择：";
            // 
            // tx_记录分类
            // 
            this.tx_记录分类.AutoSize = true;
            this.tx_记录分类.Border.Class = "TextBoxBorder";
            this.tx_记录分类.BorderLineVisible = true;
            this.tx_记录分类.ColorLine = System.Drawing.Color.DarkBlue;
            this.tx_记录分类.CorrectCheck = null;
            this.tx_记录分类.CorrectStr = null;
            this.tx_记录分类.Location = new System.Drawing.Point(6, 24);
            this.tx_记录分类.Name = "tx_记录分类";
            this.tx_记录分类.Size = new System.Drawing.Size(173, 24);
            this.tx_记录分类.TabIndex = 3;
            // 
            // txt企业客户名称
            // 
            this.txt企业客户名称.AutoSize = true;
            this.txt企业客户名称.Border.Class = "TextBoxBorder";
            this.txt企业客户名称.BorderLineVisible = true;
            this.txt企业客户名称.ColorLine = System.Drawing.Color.DarkBlue;
            this.txt企业客户名称.CorrectCheck = null;
            this.txt企业客户名称.CorrectStr = null;
            this.txt企业客户名称.Location = new System.Drawing.Point(240, 24);
            this.txt企业客户名称.Name = "txt企业客户名称";
            this.txt企业客户名称.Size = new System.Drawing.Size(173, 24);
            this.txt企业客户名称.TabIndex = 3;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AutoSize = true;
            this.dgvToolButton1.dgv_Using = this.dgv_客户信息;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(61, 50);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = null;
            this.dgvToolButton1.TabIndex = 4;
            this.dgvToolButton1.TheEndText = null;
            this.dgvToolButton1.TheHeaderText = null;
            // 
            // btn_更新ERP往来明细帐
            // 
            this.btn_更新ERP往来明细帐.ImageFixedSize = new System.Drawing.Size(18, 18);
            this.btn_更新ERP往来明细帐.Location = new System.Drawing.Point(597, 24);
            this.btn_更新ERP往来明细帐.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.btn_更新ERP往来明细帐.Name = "btn_更新ERP往来明细帐";
            this.btn_更新ERP往来明细帐.Size = new System.Drawing.Size(34, 24);
            this.btn_更新ERP往来明细帐.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_更新ERP往来明细帐.TabIndex = 6;
            this.btn_更新ERP往来明细帐.Click += new System.EventHandler(this.btn_update_往来_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                        this.menuYF,
                        this.menuSF});
            // 
            // menuYF
            // 
            this.menuYF.Index = 0;
            this.menuYF.Text = "应付";
            this.menuYF.Click += new System.EventHandler(this.menuYF_Click);
            // 
            // menuSF
            // 
            this.menuSF.Index = 1;
            this.menuSF.Text = "实付";
            this.menuSF.Click += new System.EventHandler(this.menuSF_Click);
            // 
            // FrmQ_往来记录_应收
            // 
            this.ClientSize = new System.Drawing.Size(640, 650);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.panel2,
                        this.panel1});
            this.Icon = Frame.FrameConfig.Instance().DotnetBarTabIcon;
            this.Name = "FrmQ_往来记录_应收";
            this.Text = "往来记录查询";
            this.Load += new System.EventHandler(this.FrmQ_往来记录_往来记录_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_客户信息)).EndInit();
            this.ResumeLayout(false);
        }
        
        #endregion
    }
}
