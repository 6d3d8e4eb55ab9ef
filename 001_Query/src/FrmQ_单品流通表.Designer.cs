using System.Windows.Forms;

namespace Query
{
    // Layout of FrmQ_单品流通表, written from the controls its code (FrmQ_单品流通表.cs/.StockDifferences.cs) uses:
    // goods and filters on top, the item's movements in the middle, the stock-mismatch scan below.
    partial class FrmQ_单品流通表
    {
        private DataGridViewTextBoxColumn 成本均价;

        private static DataGridViewTextBoxColumn NewColumn(string name, string header, string property)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.HeaderText = header;
            col.DataPropertyName = property;
            return col;
        }

        private static Label NewLabel(string name, string text)
        {
            Label lb = new Label();
            lb.Name = name;
            lb.Text = text;
            lb.AutoSize = true;
            lb.Margin = new Padding(3, 8, 0, 0);
            return lb;
        }

        private static Frame.MyControls.LableLine NewLine(string name)
        {
            Frame.MyControls.LableLine lb = new Frame.MyControls.LableLine();
            lb.Name = name;
            lb.Size = new System.Drawing.Size(110, 23);
            return lb;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pl_库存不平 = new DevComponents.DotNetBar.PanelEx();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.dgv_库存差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_单品库存变化 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.txt_商品ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_批号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_批号 = new System.Windows.Forms.CheckBox();
            this.chk_查询异常库存 = new System.Windows.Forms.CheckBox();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dgvToolButton_库存异常 = new Frame.MyControls.dgvToolButton();
            this.txt_合计 = new Frame.TextBoxLine();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_商品 = new DevComponents.DotNetBar.ButtonX();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_商品 = NewLine("txt_商品");
            this.txt_条码 = NewLine("txt_条码");
            this.txt_品牌 = NewLine("txt_品牌");
            this.txt_规格 = NewLine("txt_规格");
            this.lb_规格 = NewLabel("lb_规格", "规格");
            this.txt_单位 = NewLine("txt_单位");
            this.txt_副单位 = NewLine("txt_副单位");
            this.txt_库存量 = NewLine("txt_库存量");
            this.label1 = NewLabel("label1", "商品");
            this.label2 = NewLabel("label2", "条码");
            this.label3 = NewLabel("label3", "仓库");
            this.label4 = NewLabel("label4", "合计");
            this.label5 = NewLabel("label5", "品牌");
            this.label6 = NewLabel("label6", "起始商品ID");
            this.label7 = NewLabel("label7", "单位");
            this.label8 = NewLabel("label8", "副单位");
            this.label9 = NewLabel("label9", "库存量");
            this.lb_提示 = NewLabel("lb_提示", "");
            this.lb_提示信息 = NewLabel("lb_提示信息", "");
            this.日期 = NewColumn("日期", "日期", "日期");
            this.原因 = NewColumn("原因", "原因", "原因");
            this.供应商或顾客 = NewColumn("供应商或顾客", "供应商或顾客", "供应商或顾客");
            this.商品数量 = NewColumn("商品数量", "数量", "商品数量");
            this.成本价 = NewColumn("成本价", "成本价", "成本价");
            this.成本均价 = NewColumn("成本均价", "成本均价", "成本均价");
            this.成本金额 = NewColumn("成本金额", "成本金额", "成本金额");
            this.销售价 = NewColumn("销售价", "销售价", "销售价");
            this.销售金额 = NewColumn("销售金额", "销售金额", "销售金额");
            this.副数量 = NewColumn("副数量", "副数量", "副数量");
            this.结余库存 = NewColumn("结余库存", "结余库存", "");
            this.操作员 = NewColumn("操作员", "操作员", "操作员");
            this.批号 = NewColumn("批号", "批号", "批号");
            this.仓库 = NewColumn("仓库", "仓库", "仓库");
            this.时间 = NewColumn("时间", "时间", "时间");
            this.商品Id = NewColumn("商品ID", "商品ID", "商品ID");
            this.品名 = NewColumn("品名", "品名", "商品名称");
            this.规格 = NewColumn("规格", "规格", "规格");
            this.单位 = NewColumn("单位", "单位", "单位");
            this.品牌_采购单明细 = NewColumn("品牌_采购单明细", "品牌", "品牌");
            this.库存数量 = NewColumn("库存数量", "库存", "库存");
            this.统计数量 = NewColumn("统计数量", "统计数量", "统计数量");
            this.库存金额 = NewColumn("库存金额", "成本金额", "成本金额");
            this.统计库存金额 = NewColumn("统计库存金额", "统计金额", "统计金额");
            this.序列号数量 = NewColumn("序列号数量", "序列号数量", "序列号数量");
            this.错误信息 = NewColumn("错误信息", "备注", "备注");
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存差异)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品库存变化)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2: the goods and the filters
            // 
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            this.btn_商品.Name = "btn_商品";
            this.btn_商品.Text = "选择商品";
            this.btn_商品.Click += new System.EventHandler(this.btn_商品_Click);
            this.chk_批号.Name = "chk_批号";
            this.chk_批号.Text = "批号";
            this.chk_批号.AutoSize = true;
            this.txt_批号.Name = "txt_批号";
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.chk_查询异常库存.Name = "chk_查询异常库存";
            this.chk_查询异常库存.Text = "查询异常库存";
            this.chk_查询异常库存.AutoSize = true;
            this.chk_查询异常库存.CheckedChanged += new System.EventHandler(this.chk_查询异常库存_CheckedChanged);
            flow.Controls.AddRange(new Control[] { this.btn_商品, this.label1, this.txt_商品, this.label2, this.txt_条码, this.label5, this.txt_品牌,
                this.lb_规格, this.txt_规格, this.label7, this.txt_单位, this.label8, this.txt_副单位, this.label9, this.txt_库存量,
                this.chk_批号, this.txt_批号, this.label3, this.cb_仓库, this.btn_查询, this.btn_打印, this.chk_查询异常库存, this.lb_提示, this.lb_提示信息 });
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Height = 62;
            this.panelEx2.Controls.Add(flow);
            // 
            // dgv_单品库存变化: the movements of the item
            // 
            this.dgv_单品库存变化.Name = "dgv_单品库存变化";
            this.dgv_单品库存变化.Dock = DockStyle.Fill;
            this.dgv_单品库存变化.AllowUserToAddRows = false;
            this.dgv_单品库存变化.ReadOnly = true;
            this.dgv_单品库存变化.Columns.AddRange(new DataGridViewColumn[] { this.日期, this.原因, this.供应商或顾客, this.商品数量, this.成本价, this.成本均价,
                this.成本金额, this.销售价, this.销售金额, this.副数量, this.结余库存, this.操作员, this.批号, this.仓库, this.时间 });
            this.dgv_单品库存变化.Sorted += new System.EventHandler(this.dgv_单品库存变化_Sorted);
            // 
            // panelEx1: the totals line
            // 
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.dgv_Using = this.dgv_单品库存变化;
            this.dgvToolButton2.Dock = DockStyle.Left;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Dock = DockStyle.Fill;
            this.txt_合计.ReadOnly = true;
            this.label4.Dock = DockStyle.Left;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Height = 26;
            this.panelEx1.Controls.Add(this.txt_合计);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.dgvToolButton2);
            // 
            // pl_库存不平: the scan for items whose stock and movements disagree
            // 
            this.label6.Dock = DockStyle.Left;
            this.txt_商品ID.Name = "txt_商品ID";
            this.txt_商品ID.Dock = DockStyle.Left;
            this.txt_商品ID.KeyDown += new KeyEventHandler(this.txt_商品ID_KeyDown);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Text = "查询";
            this.btn_控制进度条.Dock = DockStyle.Left;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Dock = DockStyle.Right;
            this.lb_检索位置.Width = 160;
            this.progressBar.Name = "progressBar";
            this.progressBar.Dock = DockStyle.Fill;
            this.dgvToolButton_库存异常.Name = "dgvToolButton_库存异常";
            this.dgvToolButton_库存异常.dgv_Using = this.dgv_库存差异;
            this.dgvToolButton_库存异常.Dock = DockStyle.Left;
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Dock = DockStyle.Top;
            this.pl_进度条.Height = 26;
            this.pl_进度条.Enabled = false;
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.dgvToolButton_库存异常);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.txt_商品ID);
            this.pl_进度条.Controls.Add(this.label6);
            this.dgv_库存差异.Name = "dgv_库存差异";
            this.dgv_库存差异.Dock = DockStyle.Fill;
            this.dgv_库存差异.AllowUserToAddRows = false;
            this.dgv_库存差异.ReadOnly = true;
            this.dgv_库存差异.Columns.AddRange(new DataGridViewColumn[] { this.商品Id, this.品名, this.规格, this.单位, this.品牌_采购单明细,
                this.库存数量, this.统计数量, this.库存金额, this.统计库存金额, this.序列号数量, this.错误信息 });
            this.dgv_库存差异.SelectionChanged += new System.EventHandler(this.dgv_库存差异_SelectionChanged);
            this.pl_库存不平.Name = "pl_库存不平";
            this.pl_库存不平.Dock = DockStyle.Bottom;
            this.pl_库存不平.Height = 180;
            this.pl_库存不平.Visible = false;
            this.pl_库存不平.Controls.Add(this.dgv_库存差异);
            this.pl_库存不平.Controls.Add(this.pl_进度条);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_单品库存变化);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.pl_库存不平);
            this.panel_Main.Controls.Add(this.panelEx2);
            // 
            // FrmQ_单品流通表
            // 
            this.lb_Caption.Text = "单品流通表";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_单品流通表";
            this.Text = "单品流通表";
            this.Load += new System.EventHandler(this.FrmQ_单品流通表_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存差异)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品库存变化)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
