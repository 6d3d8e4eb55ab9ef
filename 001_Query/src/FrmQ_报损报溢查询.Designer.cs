namespace Query
{
    partial class FrmQ_报损报溢查询
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_报损报溢单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量_mx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_mx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flow_单 = new System.Windows.Forms.FlowLayoutPanel();
            this.flow_明细 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtp_单 = new Common.DateInterval();
            this.dtp_明细 = new Common.DateInterval();
            this.cb_查询方式_单 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_查询方式_明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_仓库_单 = new Common.MyComboBox();
            this.cb_仓库_明细 = new Common.MyComboBox();
            this.txt_票号_单 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_票号_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_条码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_品名_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_输入码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询_单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询_明细 = new DevComponents.DotNetBar.ButtonX();
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.Query_票 = new Common.MagicQuery();
            this.Query_全部明细 = new Common.MagicQuery();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.tab_Main.SuspendLayout();
            this.SuspendLayout();
            //
            // tab_Main
            //
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Tabs.Add(this.tp_票);
            this.tab_Main.Tabs.Add(this.tp_明细);
            this.tab_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Main_SelectedTabChanged);
            this.tp_票.AttachedControl = this.tabControlPanel1;
            this.tp_票.Name = "tp_票";
            this.tp_明细.AttachedControl = this.tabControlPanel2;
            this.tp_明细.Name = "tp_明细";
            this.tabControlPanel1.TabItem = this.tp_票;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            this.tabControlPanel1.Controls.Add(this.flow_单);
            this.tabControlPanel2.TabItem = this.tp_明细;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            this.tabControlPanel2.Controls.Add(this.flow_明细);
            //
            // flow_单 / flow_明细
            //
            this.flow_单.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_单.AutoSize = true;
            this.flow_单.Controls.Add(this.dtp_单);
            this.flow_单.Controls.Add(this.cb_查询方式_单);
            this.flow_单.Controls.Add(this.cb_仓库_单);
            this.flow_单.Controls.Add(this.txt_票号_单);
            this.flow_单.Controls.Add(this.btn_查询_单);
            this.flow_单.Controls.Add(this.Query_票);
            this.flow_单.Controls.Add(this.dgvToolButton2);
            this.flow_明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_明细.AutoSize = true;
            this.flow_明细.Controls.Add(this.dtp_明细);
            this.flow_明细.Controls.Add(this.cb_查询方式_明细);
            this.flow_明细.Controls.Add(this.cb_仓库_明细);
            this.flow_明细.Controls.Add(this.txt_票号_明细);
            this.flow_明细.Controls.Add(this.txt_条码_明细);
            this.flow_明细.Controls.Add(this.txt_品名_明细);
            this.flow_明细.Controls.Add(this.txt_输入码_明细);
            this.flow_明细.Controls.Add(this.btn_查询_明细);
            this.flow_明细.Controls.Add(this.btn_序列号);
            this.flow_明细.Controls.Add(this.Query_全部明细);
            this.flow_明细.Controls.Add(this.dgvToolButton1);
            //
            // grids
            //
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.品名.Name = "品名";
            this.规格.Name = "规格";
            this.单位.Name = "单位";
            this.数量.Name = "数量";
            this.进价.Name = "进价";
            this.金额.Name = "金额";
            this.副数量.Name = "副数量";
            this.副单位.Name = "副单位";
            this.批号.Name = "批号";
            this.序列号.Name = "序列号";
            this.品牌.Name = "品牌";
            this.仓库名称.Name = "仓库名称";
            this.dgv_明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.品名, this.规格, this.单位, this.数量, this.进价, this.金额, this.副数量, this.副单位, this.批号, this.序列号, this.品牌, this.仓库名称 });
            this.入库票ID.Name = "入库票ID";
            this.日期1.Name = "日期1";
            this.票号.Name = "票号";
            this.名称.Name = "名称";
            this.品种数.Name = "品种数";
            this.入库金额.Name = "入库金额";
            this.付款额.Name = "付款额";
            this.欠款额.Name = "欠款额";
            this.操作员.Name = "操作员";
            this.采购员.Name = "采购员";
            this.付款方式.Name = "付款方式";
            this.入库方式.Name = "入库方式";
            this.备注.Name = "备注";
            this.时间_报损报溢单.Name = "时间_报损报溢单";
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.入库票ID, this.日期1, this.票号, this.名称, this.品种数, this.入库金额, this.付款额, this.欠款额, this.操作员, this.采购员, this.付款方式, this.入库方式, this.备注, this.时间_报损报溢单 });
            this.日期.Name = "日期";
            this.票号_全部明细.Name = "票号_全部明细";
            this.品名_全部明细.Name = "品名_全部明细";
            this.规格_全部明细.Name = "规格_全部明细";
            this.单位_全部明细.Name = "单位_全部明细";
            this.数量_全部明细.Name = "数量_全部明细";
            this.进价_全部明细.Name = "进价_全部明细";
            this.金额_全部明细.Name = "金额_全部明细";
            this.副数量_mx.Name = "副数量_mx";
            this.副单位_mx.Name = "副单位_mx";
            this.名称_全部明细.Name = "名称_全部明细";
            this.品牌_全部明细.Name = "品牌_全部明细";
            this.批号_全部明细.Name = "批号_全部明细";
            this.序列号_全部明细.Name = "序列号_全部明细";
            this.操作员_全部明细.Name = "操作员_全部明细";
            this.采购员_全部明细.Name = "采购员_全部明细";
            this.仓库名称_全部明细.Name = "仓库名称_全部明细";
            this.付款方式_全部明细.Name = "付款方式_全部明细";
            this.入库方式_全部明细.Name = "入库方式_全部明细";
            this.备注_全部明细.Name = "备注_全部明细";
            this.时间.Name = "时间";
            this.dgv_全部明细.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.日期, this.票号_全部明细, this.品名_全部明细, this.规格_全部明细, this.单位_全部明细, this.数量_全部明细, this.进价_全部明细, this.金额_全部明细, this.副数量_mx, this.副单位_mx, this.名称_全部明细, this.品牌_全部明细, this.批号_全部明细, this.序列号_全部明细, this.操作员_全部明细, this.采购员_全部明细, this.仓库名称_全部明细, this.付款方式_全部明细, this.入库方式_全部明细, this.备注_全部明细, this.时间 });
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.Name = "txt_票合计";
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.Name = "txt_明细合计";
            //
            // query controls
            //
            this.dtp_单.Name = "dtp_单";
            this.dtp_明细.Name = "dtp_明细";
            this.cb_查询方式_单.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式_单.Items.AddRange(new object[] { "单号", "最新N天", "按天数" });
            this.cb_查询方式_单.Name = "cb_查询方式_单";
            this.cb_查询方式_明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_查询方式_明细.Items.AddRange(new object[] { "单号", "最新N天", "按天数" });
            this.cb_查询方式_明细.Name = "cb_查询方式_明细";
            this.cb_仓库_单.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_单.Name = "cb_仓库_单";
            this.cb_仓库_明细.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_明细.Name = "cb_仓库_明细";
            this.txt_票号_单.Name = "txt_票号_单";
            this.txt_票号_明细.Name = "txt_票号_明细";
            this.txt_条码_明细.Name = "txt_条码_明细";
            this.txt_品名_明细.Name = "txt_品名_明细";
            this.txt_品名_明细.TextChanged += new System.EventHandler(this.txt_品名_明细_TextChanged);
            this.txt_输入码_明细.Name = "txt_输入码_明细";
            this.txt_输入码_明细.TextChanged += new System.EventHandler(this.txt_输入码_明细_TextChanged);
            this.btn_查询_单.Name = "btn_查询_单";
            this.btn_查询_单.Click += new System.EventHandler(this.btn_查询_单_Click);
            this.btn_查询_明细.Name = "btn_查询_明细";
            this.btn_查询_明细.Click += new System.EventHandler(this.btn_查询_明细_Click);
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            this.Query_票.Name = "Query_票";
            this.Query_票.dgv_Using = this.dgv_票;
            this.Query_票.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_票_MagicQuery查询事件);
            this.Query_全部明细.Name = "Query_全部明细";
            this.Query_全部明细.dgv_Using = this.dgv_全部明细;
            this.Query_全部明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_全部明细_MagicQuery查询事件);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.dgv_Using = this.dgv_票;
            //
            // FrmQ_报损报溢查询
            //
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tab_Main);
            this.Name = "FrmQ_报损报溢查询";
            this.Load += new System.EventHandler(this.FrmQ_报损报溢查询_Load);
            this.tab_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flow_单;
        private System.Windows.Forms.FlowLayoutPanel flow_明细;
        private DevComponents.DotNetBar.ButtonX btn_查询_单;
        private DevComponents.DotNetBar.ButtonX btn_查询_明细;
    }
}
