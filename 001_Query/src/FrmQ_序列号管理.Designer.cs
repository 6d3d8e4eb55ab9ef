using System.Windows.Forms;

namespace Query
{
    // Layout of FrmQ_序列号管理, written from the controls its code (FrmQ_序列号管理.Fields.cs/FrmQ_序列号管理.cs) uses:
    // a serial-number list by goods category and a serial's movement history.
    partial class FrmQ_序列号管理
    {
        private static DataGridViewTextBoxColumn NewColumn(DataGridViewTextBoxColumn col, string name)
        {
            col.Name = name;
            col.HeaderText = name;
            col.DataPropertyName = name;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.ti_序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ti_序列号流通 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.Tree_Goods = new Common.GoodsTree();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_序列号流通 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Query_采购单 = new Common.MagicQuery();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_合计 = new Frame.TextBoxLine();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_规格 = new Frame.TextNumBox();
            this.txt_品牌 = new Frame.TextNumBox();
            this.txt_序列号 = new Frame.TextNumBox();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem("前100名");
            this.ci_前1000名 = new DevComponents.Editors.ComboItem("前1000名");
            this.ci_全部显示 = new DevComponents.Editors.ComboItem("全部显示");
            this.btn_修改序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_强制停用序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_序列号查询 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品名称 = new Frame.MyControls.LableLine();
            this.txt_商品规格 = new Frame.MyControls.LableLine();
            this.txt_商品品牌 = new Frame.MyControls.LableLine();
            this.lb_顾客名称 = NewLabel("lb_顾客名称", "品名");
            this.lb_拼音码 = NewLabel("lb_拼音码", "规格");
            this.label1 = NewLabel("label1", "品牌");
            this.label3 = NewLabel("label3", "合计");
            this.label7 = NewLabel("label7", "序列号");
            this.label8 = NewLabel("label8", "品名");
            this.lb_规格 = NewLabel("lb_规格", "规格");
            this.label9 = NewLabel("label9", "品牌");
            this.商品ID = NewColumn(new DataGridViewTextBoxColumn(), "商品ID");
            this.分类 = NewColumn(new DataGridViewTextBoxColumn(), "分类");
            this.序列号 = NewColumn(new DataGridViewTextBoxColumn(), "序列号");
            this.品名 = NewColumn(new DataGridViewTextBoxColumn(), "品名");
            this.规格 = NewColumn(new DataGridViewTextBoxColumn(), "规格");
            this.单位 = NewColumn(new DataGridViewTextBoxColumn(), "单位");
            this.品牌 = NewColumn(new DataGridViewTextBoxColumn(), "品牌");
            this.售价 = NewColumn(new DataGridViewTextBoxColumn(), "售价");
            this.仓库 = NewColumn(new DataGridViewTextBoxColumn(), "仓库");
            // 售价 and 仓库 read the names query_序列号管理 gives them.
            this.售价.DataPropertyName = "报价";
            this.仓库.DataPropertyName = "仓库名称";
            this.进价 = NewColumn(new DataGridViewTextBoxColumn(), "进价");
            this.备注 = NewColumn(new DataGridViewTextBoxColumn(), "备注");
            this.日期 = NewColumn(new DataGridViewTextBoxColumn(), "日期");
            this.原因 = NewColumn(new DataGridViewTextBoxColumn(), "原因");
            this.票号 = NewColumn(new DataGridViewTextBoxColumn(), "票号");
            this.供应商或顾客 = NewColumn(new DataGridViewTextBoxColumn(), "供应商或顾客");
            this.卖价 = NewColumn(new DataGridViewTextBoxColumn(), "卖价");
            this.首次付款说明 = NewColumn(new DataGridViewTextBoxColumn(), "首次付款说明");
            this.操作员 = NewColumn(new DataGridViewTextBoxColumn(), "操作员");
            this.帐备注 = NewColumn(new DataGridViewTextBoxColumn(), "帐备注");
            this.从仓库 = NewColumn(new DataGridViewTextBoxColumn(), "从仓库");
            this.到仓库 = NewColumn(new DataGridViewTextBoxColumn(), "到仓库");
            this.时间 = NewColumn(new DataGridViewTextBoxColumn(), "时间");
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_序列号流通)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab 序列号: the filters, the goods tree and the serial list
            // 
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            this.txt_品名.Name = "txt_品名";
            this.txt_规格.Name = "txt_规格";
            this.txt_品牌.Name = "txt_品牌";
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] { this.ci_前100名, this.ci_前1000名, this.ci_全部显示 });
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.dgv_Using = this.dgv_Main;
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            this.btn_修改序列号.Name = "btn_修改序列号";
            this.btn_修改序列号.Text = "修改序列号";
            this.btn_修改序列号.Click += new System.EventHandler(this.btn_修改序列号_Click);
            this.btn_强制停用序列号.Name = "btn_强制停用序列号";
            this.btn_强制停用序列号.Text = "强制停用序列号";
            this.btn_强制停用序列号.Click += new System.EventHandler(this.btn_强制停用序列号_Click);
            flow.Controls.AddRange(new Control[] { this.lb_顾客名称, this.txt_品名, this.lb_拼音码, this.txt_规格, this.label1, this.txt_品牌,
                this.cb_数量显示类型, this.Query_采购单, this.btn_修改序列号, this.btn_强制停用序列号 });
            this.panel1.Name = "panel1";
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 62;
            this.panel1.Controls.Add(flow);
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.Dock = DockStyle.Left;
            this.Tree_Goods.Width = 180;
            this.Tree_Goods.AfterCheck += new TreeViewEventHandler(this.Tree_Goods_AfterCheck);
            this.Tree_Goods.AfterSelect += new TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.商品ID, this.分类, this.序列号, this.品名, this.规格, this.单位,
                this.品牌, this.售价, this.仓库, this.进价, this.备注 });
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.Dock = DockStyle.Left;
            this.label3.Dock = DockStyle.Left;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Dock = DockStyle.Fill;
            this.txt_合计.ReadOnly = true;
            this.panel2.Name = "panel2";
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 26;
            this.panel2.Controls.Add(this.txt_合计);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dgvToolButton2);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.ti_序列号;
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            this.tabControlPanel1.Controls.Add(this.panel2);
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.ti_序列号.Name = "ti_序列号";
            this.ti_序列号.Text = "序列号";
            this.ti_序列号.AttachedControl = this.tabControlPanel1;
            // 
            // tab 序列号流通: one serial's goods and movements
            // 
            FlowLayoutPanel flow2 = new FlowLayoutPanel();
            flow2.Dock = DockStyle.Fill;
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Width = 160;
            this.txt_序列号.KeyDown += new KeyEventHandler(this.txt_序列号_KeyDown);
            this.btn_序列号查询.Name = "btn_序列号查询";
            this.btn_序列号查询.Text = "查询";
            this.btn_序列号查询.Click += new System.EventHandler(this.btn_序列号查询_Click);
            this.txt_商品名称.Name = "txt_商品名称";
            this.txt_商品规格.Name = "txt_商品规格";
            this.txt_商品品牌.Name = "txt_商品品牌";
            flow2.Controls.AddRange(new Control[] { this.label7, this.txt_序列号, this.btn_序列号查询, this.label8, this.txt_商品名称,
                this.lb_规格, this.txt_商品规格, this.label9, this.txt_商品品牌 });
            this.panel3.Name = "panel3";
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Height = 34;
            this.panel3.Controls.Add(flow2);
            this.dgv_序列号流通.Name = "dgv_序列号流通";
            this.dgv_序列号流通.Dock = DockStyle.Fill;
            this.dgv_序列号流通.AllowUserToAddRows = false;
            this.dgv_序列号流通.ReadOnly = true;
            this.dgv_序列号流通.Columns.AddRange(new DataGridViewColumn[] { this.日期, this.原因, this.票号, this.供应商或顾客, this.卖价,
                this.首次付款说明, this.操作员, this.帐备注, this.从仓库, this.到仓库, this.时间 });
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.ti_序列号流通;
            this.tabControlPanel2.Controls.Add(this.dgv_序列号流通);
            this.tabControlPanel2.Controls.Add(this.panel3);
            this.ti_序列号流通.Name = "ti_序列号流通";
            this.ti_序列号流通.Text = "序列号流通";
            this.ti_序列号流通.AttachedControl = this.tabControlPanel2;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Dock = DockStyle.Fill;
            this.tabControl_Main.Controls.Add(this.tabControlPanel1);
            this.tabControl_Main.Controls.Add(this.tabControlPanel2);
            this.tabControl_Main.Tabs.Add(this.ti_序列号);
            this.tabControl_Main.Tabs.Add(this.ti_序列号流通);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // FrmQ_序列号管理
            // 
            this.lb_Caption.Text = "序列号管理";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_序列号管理";
            this.Text = "序列号管理";
            this.Load += new System.EventHandler(this.FrmQ_序列号管理_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_序列号流通)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
