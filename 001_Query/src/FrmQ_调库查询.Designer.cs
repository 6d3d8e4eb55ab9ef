namespace Query
{
    public partial class FrmQ_调库查询
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_调库单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_调库明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.调库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注_票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间_调库单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票_毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.品名_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位_帐 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_账 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_明细_毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flow_调库单 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_日期_调库单 = new Common.DateInterval();
            this.chk_从仓库 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库 = new Common.MyComboBox();
            this.chk_到仓库 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库 = new Common.MyComboBox();
            this.lb_票状态 = new System.Windows.Forms.Label();
            this.cb_票状态 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部 = new DevComponents.Editors.ComboItem();
            this.ci_已出库 = new DevComponents.Editors.ComboItem();
            this.ci_已入库 = new DevComponents.Editors.ComboItem();
            this.Query_调库单 = new Common.MagicQuery();
            this.dgvToolButton_调库单 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_全部明细 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号_全部明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票状态_调库明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_全部明细_毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_明细合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flow_调库明细 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_日期_调库明细 = new Common.DateInterval();
            this.chk_从仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_从仓库_调库明细 = new Common.MyComboBox();
            this.chk_到仓库_调库明细 = new System.Windows.Forms.CheckBox();
            this.cb_到仓库_调库明细 = new Common.MyComboBox();
            this.lb_票状态_调库明细 = new System.Windows.Forms.Label();
            this.cb_票状态_调库明细 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ci_全部_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已出库_调库明细 = new DevComponents.Editors.ComboItem();
            this.ci_已入库_调库明细 = new DevComponents.Editors.ComboItem();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_拼音码_明细 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Query_调库明细 = new Common.MagicQuery();
            this.dgvToolButton_调库明细 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_序列号 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.TabItem = this.tp_调库单;
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tp_调库明细;
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            // 
            // tp_调库单
            // 
            this.tp_调库单.AttachedControl = this.tabControlPanel1;
            this.tp_调库单.Text = "调库单";
            this.tab_Main.Tabs.Add(this.tp_调库单);
            // 
            // tp_调库明细
            // 
            this.tp_调库明细.AttachedControl = this.tabControlPanel2;
            this.tp_调库明细.Text = "调库明细";
            this.tab_Main.Tabs.Add(this.tp_调库明细);
            // 
            // dgv_票
            // 
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(this.dgv_票);
            // 
            // 调库票ID
            // 
            this.调库票ID.Name = "调库单Id";
            this.调库票ID.DataPropertyName = "调库票ID";
            this.调库票ID.HeaderText = "调库票ID";
            this.dgv_票.Columns.Add(this.调库票ID);
            // 
            // 日期1
            // 
            this.日期1.Name = "日期1";
            this.日期1.DataPropertyName = "日期";
            this.日期1.HeaderText = "日期";
            this.dgv_票.Columns.Add(this.日期1);
            // 
            // 票号_票
            // 
            this.票号_票.Name = "票号_票";
            this.票号_票.DataPropertyName = "票号";
            this.票号_票.HeaderText = "票号";
            this.dgv_票.Columns.Add(this.票号_票);
            // 
            // 出库_票
            // 
            this.出库_票.Name = "出库_票";
            this.出库_票.DataPropertyName = "从仓库";
            this.出库_票.HeaderText = "从仓库";
            this.dgv_票.Columns.Add(this.出库_票);
            // 
            // 入库_票
            // 
            this.入库_票.Name = "入库_票";
            this.入库_票.DataPropertyName = "到仓库";
            this.入库_票.HeaderText = "到仓库";
            this.dgv_票.Columns.Add(this.入库_票);
            // 
            // 品种数_票
            // 
            this.品种数_票.Name = "品种数_票";
            this.品种数_票.DataPropertyName = "品种数";
            this.品种数_票.HeaderText = "品种数";
            this.dgv_票.Columns.Add(this.品种数_票);
            // 
            // 调库金额_票
            // 
            this.调库金额_票.Name = "调库金额_票";
            this.调库金额_票.DataPropertyName = "调库金额";
            this.调库金额_票.HeaderText = "调库金额";
            this.dgv_票.Columns.Add(this.调库金额_票);
            // 
            // 操作员_票
            // 
            this.操作员_票.Name = "操作员_票";
            this.操作员_票.DataPropertyName = "操作员";
            this.操作员_票.HeaderText = "操作员";
            this.dgv_票.Columns.Add(this.操作员_票);
            // 
            // 备注_票
            // 
            this.备注_票.Name = "备注_票";
            this.备注_票.DataPropertyName = "备注";
            this.备注_票.HeaderText = "备注";
            this.dgv_票.Columns.Add(this.备注_票);
            // 
            // 时间_调库单
            // 
            this.时间_调库单.Name = "时间_调库单";
            this.时间_调库单.DataPropertyName = "时间";
            this.时间_调库单.HeaderText = "时间";
            this.dgv_票.Columns.Add(this.时间_调库单);
            // 
            // 票状态
            // 
            this.票状态.Name = "票状态";
            this.票状态.DataPropertyName = "票状态";
            this.票状态.HeaderText = "票状态";
            this.dgv_票.Columns.Add(this.票状态);
            // 
            // col_票_毛利
            // 
            this.col_票_毛利.Name = "毛利";
            this.col_票_毛利.DataPropertyName = "毛利";
            this.col_票_毛利.HeaderText = "毛利";
            this.dgv_票.Columns.Add(this.col_票_毛利);
            // 
            // dgv_明细
            // 
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_明细.Height = 150;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(this.dgv_明细);
            // 
            // 品名_账
            // 
            this.品名_账.Name = "品名_账";
            this.品名_账.DataPropertyName = "品名";
            this.品名_账.HeaderText = "品名";
            this.dgv_明细.Columns.Add(this.品名_账);
            // 
            // 商家编码_账
            // 
            this.商家编码_账.Name = "商家编码_账";
            this.商家编码_账.DataPropertyName = "商家编码";
            this.商家编码_账.HeaderText = "商家编码";
            this.dgv_明细.Columns.Add(this.商家编码_账);
            // 
            // 规格_账
            // 
            this.规格_账.Name = "规格_账";
            this.规格_账.DataPropertyName = "规格";
            this.规格_账.HeaderText = "规格";
            this.dgv_明细.Columns.Add(this.规格_账);
            // 
            // 单位_账
            // 
            this.单位_账.Name = "单位_账";
            this.单位_账.DataPropertyName = "单位";
            this.单位_账.HeaderText = "单位";
            this.dgv_明细.Columns.Add(this.单位_账);
            // 
            // 数量_账
            // 
            this.数量_账.Name = "数量_账";
            this.数量_账.DataPropertyName = "数量";
            this.数量_账.HeaderText = "数量";
            this.dgv_明细.Columns.Add(this.数量_账);
            // 
            // 进价_账
            // 
            this.进价_账.Name = "进货单价";
            this.进价_账.DataPropertyName = "进价";
            this.进价_账.HeaderText = "进价";
            this.dgv_明细.Columns.Add(this.进价_账);
            // 
            // 销售金额_明细
            // 
            this.销售金额_明细.Name = "销售金额_明细";
            this.销售金额_明细.DataPropertyName = "销售金额";
            this.销售金额_明细.HeaderText = "销售金额";
            this.dgv_明细.Columns.Add(this.销售金额_明细);
            // 
            // 副数量_帐
            // 
            this.副数量_帐.Name = "副单位合计";
            this.副数量_帐.DataPropertyName = "副数量";
            this.副数量_帐.HeaderText = "副数量";
            this.dgv_明细.Columns.Add(this.副数量_帐);
            // 
            // 副单位_帐
            // 
            this.副单位_帐.Name = "副单位";
            this.副单位_帐.DataPropertyName = "副单位";
            this.副单位_帐.HeaderText = "副单位";
            this.dgv_明细.Columns.Add(this.副单位_帐);
            // 
            // 批号_账
            // 
            this.批号_账.Name = "批号_账";
            this.批号_账.DataPropertyName = "批号";
            this.批号_账.HeaderText = "批号";
            this.dgv_明细.Columns.Add(this.批号_账);
            // 
            // 序列号
            // 
            this.序列号.Name = "序列号";
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.dgv_明细.Columns.Add(this.序列号);
            // 
            // 品牌_账
            // 
            this.品牌_账.Name = "品牌_账";
            this.品牌_账.DataPropertyName = "品牌";
            this.品牌_账.HeaderText = "品牌";
            this.dgv_明细.Columns.Add(this.品牌_账);
            // 
            // 商品备注
            // 
            this.商品备注.Name = "商品备注";
            this.商品备注.DataPropertyName = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.dgv_明细.Columns.Add(this.商品备注);
            // 
            // col_明细_毛利
            // 
            this.col_明细_毛利.Name = "毛利";
            this.col_明细_毛利.DataPropertyName = "毛利";
            this.col_明细_毛利.HeaderText = "毛利";
            this.dgv_明细.Columns.Add(this.col_明细_毛利);
            // 
            // txt_票合计
            // 
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_票合计.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(this.txt_票合计);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Text = "合计";
            this.tabControlPanel1.Controls.Add(this.label3);
            // 
            // flow_调库单
            // 
            this.flow_调库单.Name = "flow_调库单";
            this.flow_调库单.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_调库单.AutoSize = true;
            this.tabControlPanel1.Controls.Add(this.flow_调库单);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "日期";
            this.flow_调库单.Controls.Add(this.label2);
            // 
            // dtp_日期_调库单
            // 
            this.dtp_日期_调库单.Name = "dtp_日期_调库单";
            this.flow_调库单.Controls.Add(this.dtp_日期_调库单);
            // 
            // chk_从仓库
            // 
            this.chk_从仓库.Name = "chk_从仓库";
            this.chk_从仓库.AutoSize = true;
            this.chk_从仓库.Text = "从仓库";
            this.flow_调库单.Controls.Add(this.chk_从仓库);
            // 
            // cb_从仓库
            // 
            this.cb_从仓库.Name = "cb_从仓库";
            this.cb_从仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_从仓库.Enabled = false;
            this.flow_调库单.Controls.Add(this.cb_从仓库);
            // 
            // chk_到仓库
            // 
            this.chk_到仓库.Name = "chk_到仓库";
            this.chk_到仓库.AutoSize = true;
            this.chk_到仓库.Text = "到仓库";
            this.flow_调库单.Controls.Add(this.chk_到仓库);
            // 
            // cb_到仓库
            // 
            this.cb_到仓库.Name = "cb_到仓库";
            this.cb_到仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_到仓库.Enabled = false;
            this.flow_调库单.Controls.Add(this.cb_到仓库);
            // 
            // lb_票状态
            // 
            this.lb_票状态.Name = "lb_票状态";
            this.lb_票状态.AutoSize = true;
            this.lb_票状态.Text = "票状态";
            this.flow_调库单.Controls.Add(this.lb_票状态);
            // 
            // cb_票状态
            // 
            this.cb_票状态.Name = "cb_票状态";
            this.cb_票状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flow_调库单.Controls.Add(this.cb_票状态);
            // 
            // ci_全部
            // 
            this.ci_全部.Text = "全部";
            this.cb_票状态.Items.Add(this.ci_全部);
            // 
            // ci_已出库
            // 
            this.ci_已出库.Text = "已出库";
            this.cb_票状态.Items.Add(this.ci_已出库);
            // 
            // ci_已入库
            // 
            this.ci_已入库.Text = "已入库";
            this.cb_票状态.Items.Add(this.ci_已入库);
            // 
            // Query_调库单
            // 
            this.Query_调库单.Name = "Query_调库单";
            this.Query_调库单.dgv_Using = this.dgv_票;
            this.flow_调库单.Controls.Add(this.Query_调库单);
            // 
            // dgvToolButton_调库单
            // 
            this.dgvToolButton_调库单.Name = "dgvToolButton_调库单";
            this.dgvToolButton_调库单.dgv_Using = this.dgv_票;
            this.dgvToolButton_调库单.Text = "表格";
            this.flow_调库单.Controls.Add(this.dgvToolButton_调库单);
            // 
            // dgv_全部明细
            // 
            this.dgv_全部明细.Name = "dgv_全部明细";
            this.dgv_全部明细.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_全部明细.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_全部明细.ReadOnly = true;
            this.tabControlPanel2.Controls.Add(this.dgv_全部明细);
            // 
            // 日期
            // 
            this.日期.Name = "日期";
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.dgv_全部明细.Columns.Add(this.日期);
            // 
            // 票号
            // 
            this.票号.Name = "票号";
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.dgv_全部明细.Columns.Add(this.票号);
            // 
            // 品名
            // 
            this.品名.Name = "品名";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.dgv_全部明细.Columns.Add(this.品名);
            // 
            // 商家编码
            // 
            this.商家编码.Name = "商家编码";
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.dgv_全部明细.Columns.Add(this.商家编码);
            // 
            // 规格
            // 
            this.规格.Name = "规格";
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.dgv_全部明细.Columns.Add(this.规格);
            // 
            // 单位
            // 
            this.单位.Name = "单位";
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.dgv_全部明细.Columns.Add(this.单位);
            // 
            // 数量
            // 
            this.数量.Name = "数量";
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.dgv_全部明细.Columns.Add(this.数量);
            // 
            // 进价
            // 
            this.进价.Name = "进货单价";
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.dgv_全部明细.Columns.Add(this.进价);
            // 
            // 调库金额
            // 
            this.调库金额.Name = "调库金额";
            this.调库金额.DataPropertyName = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.dgv_全部明细.Columns.Add(this.调库金额);
            // 
            // 副数量
            // 
            this.副数量.Name = "副单位合计";
            this.副数量.DataPropertyName = "副数量";
            this.副数量.HeaderText = "副数量";
            this.dgv_全部明细.Columns.Add(this.副数量);
            // 
            // 副单位
            // 
            this.副单位.Name = "副单位";
            this.副单位.DataPropertyName = "副单位";
            this.副单位.HeaderText = "副单位";
            this.dgv_全部明细.Columns.Add(this.副单位);
            // 
            // 出库
            // 
            this.出库.Name = "出库";
            this.出库.DataPropertyName = "从仓库";
            this.出库.HeaderText = "从仓库";
            this.dgv_全部明细.Columns.Add(this.出库);
            // 
            // 入库
            // 
            this.入库.Name = "入库";
            this.入库.DataPropertyName = "到仓库";
            this.入库.HeaderText = "到仓库";
            this.dgv_全部明细.Columns.Add(this.入库);
            // 
            // 品牌
            // 
            this.品牌.Name = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.dgv_全部明细.Columns.Add(this.品牌);
            // 
            // 批号
            // 
            this.批号.Name = "批号";
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.dgv_全部明细.Columns.Add(this.批号);
            // 
            // 序列号_全部明细
            // 
            this.序列号_全部明细.Name = "序列号_全部明细";
            this.序列号_全部明细.DataPropertyName = "序列号";
            this.序列号_全部明细.HeaderText = "序列号";
            this.dgv_全部明细.Columns.Add(this.序列号_全部明细);
            // 
            // 条码
            // 
            this.条码.Name = "条码";
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.dgv_全部明细.Columns.Add(this.条码);
            // 
            // 操作员
            // 
            this.操作员.Name = "操作员";
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.dgv_全部明细.Columns.Add(this.操作员);
            // 
            // 备注
            // 
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.dgv_全部明细.Columns.Add(this.备注);
            // 
            // 时间
            // 
            this.时间.Name = "时间";
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.dgv_全部明细.Columns.Add(this.时间);
            // 
            // 票状态_调库明细
            // 
            this.票状态_调库明细.Name = "票状态_调库明细";
            this.票状态_调库明细.DataPropertyName = "票状态";
            this.票状态_调库明细.HeaderText = "票状态";
            this.dgv_全部明细.Columns.Add(this.票状态_调库明细);
            // 
            // 商品备注_明细
            // 
            this.商品备注_明细.Name = "商品备注_明细";
            this.商品备注_明细.DataPropertyName = "商品备注";
            this.商品备注_明细.HeaderText = "商品备注";
            this.dgv_全部明细.Columns.Add(this.商品备注_明细);
            // 
            // col_全部明细_毛利
            // 
            this.col_全部明细_毛利.Name = "毛利";
            this.col_全部明细_毛利.DataPropertyName = "毛利";
            this.col_全部明细_毛利.HeaderText = "毛利";
            this.dgv_全部明细.Columns.Add(this.col_全部明细_毛利);
            // 
            // txt_明细合计
            // 
            this.txt_明细合计.Name = "txt_明细合计";
            this.txt_明细合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_明细合计.ReadOnly = true;
            this.tabControlPanel2.Controls.Add(this.txt_明细合计);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Text = "合计";
            this.tabControlPanel2.Controls.Add(this.label1);
            // 
            // flow_调库明细
            // 
            this.flow_调库明细.Name = "flow_调库明细";
            this.flow_调库明细.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_调库明细.AutoSize = true;
            this.tabControlPanel2.Controls.Add(this.flow_调库明细);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "日期";
            this.flow_调库明细.Controls.Add(this.label5);
            // 
            // dtp_日期_调库明细
            // 
            this.dtp_日期_调库明细.Name = "dtp_日期_调库明细";
            this.flow_调库明细.Controls.Add(this.dtp_日期_调库明细);
            // 
            // chk_从仓库_调库明细
            // 
            this.chk_从仓库_调库明细.Name = "chk_从仓库_调库明细";
            this.chk_从仓库_调库明细.AutoSize = true;
            this.chk_从仓库_调库明细.Text = "从仓库";
            this.flow_调库明细.Controls.Add(this.chk_从仓库_调库明细);
            // 
            // cb_从仓库_调库明细
            // 
            this.cb_从仓库_调库明细.Name = "cb_从仓库_调库明细";
            this.cb_从仓库_调库明细.ContentType = Common.EnumContentType.仓库;
            this.cb_从仓库_调库明细.Enabled = false;
            this.flow_调库明细.Controls.Add(this.cb_从仓库_调库明细);
            // 
            // chk_到仓库_调库明细
            // 
            this.chk_到仓库_调库明细.Name = "chk_到仓库_调库明细";
            this.chk_到仓库_调库明细.AutoSize = true;
            this.chk_到仓库_调库明细.Text = "到仓库";
            this.flow_调库明细.Controls.Add(this.chk_到仓库_调库明细);
            // 
            // cb_到仓库_调库明细
            // 
            this.cb_到仓库_调库明细.Name = "cb_到仓库_调库明细";
            this.cb_到仓库_调库明细.ContentType = Common.EnumContentType.仓库;
            this.cb_到仓库_调库明细.Enabled = false;
            this.flow_调库明细.Controls.Add(this.cb_到仓库_调库明细);
            // 
            // lb_票状态_调库明细
            // 
            this.lb_票状态_调库明细.Name = "lb_票状态_调库明细";
            this.lb_票状态_调库明细.AutoSize = true;
            this.lb_票状态_调库明细.Text = "票状态";
            this.flow_调库明细.Controls.Add(this.lb_票状态_调库明细);
            // 
            // cb_票状态_调库明细
            // 
            this.cb_票状态_调库明细.Name = "cb_票状态_调库明细";
            this.cb_票状态_调库明细.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flow_调库明细.Controls.Add(this.cb_票状态_调库明细);
            // 
            // ci_全部_调库明细
            // 
            this.ci_全部_调库明细.Text = "全部";
            this.cb_票状态_调库明细.Items.Add(this.ci_全部_调库明细);
            // 
            // ci_已出库_调库明细
            // 
            this.ci_已出库_调库明细.Text = "已出库";
            this.cb_票状态_调库明细.Items.Add(this.ci_已出库_调库明细);
            // 
            // ci_已入库_调库明细
            // 
            this.ci_已入库_调库明细.Text = "已入库";
            this.cb_票状态_调库明细.Items.Add(this.ci_已入库_调库明细);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "拼音码";
            this.flow_调库明细.Controls.Add(this.label11);
            // 
            // txt_拼音码_明细
            // 
            this.txt_拼音码_明细.Name = "txt_拼音码_明细";
            this.flow_调库明细.Controls.Add(this.txt_拼音码_明细);
            // 
            // Query_调库明细
            // 
            this.Query_调库明细.Name = "Query_调库明细";
            this.Query_调库明细.dgv_Using = this.dgv_全部明细;
            this.flow_调库明细.Controls.Add(this.Query_调库明细);
            // 
            // dgvToolButton_调库明细
            // 
            this.dgvToolButton_调库明细.Name = "dgvToolButton_调库明细";
            this.dgvToolButton_调库明细.dgv_Using = this.dgv_全部明细;
            this.dgvToolButton_调库明细.Text = "表格";
            this.flow_调库明细.Controls.Add(this.dgvToolButton_调库明细);
            // 
            // btn_序列号
            // 
            this.btn_序列号.Name = "btn_序列号";
            this.btn_序列号.Text = "序列号";
            this.flow_调库明细.Controls.Add(this.btn_序列号);
            this.dgv_票.SelectionChanged += new System.EventHandler(this.dgv_票_SelectionChanged);
            this.chk_从仓库.CheckedChanged += new System.EventHandler(this.chk_从仓库_CheckedChanged);
            this.chk_到仓库.CheckedChanged += new System.EventHandler(this.chk_到仓库_CheckedChanged);
            this.chk_从仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_从仓库_调库明细_CheckedChanged);
            this.chk_到仓库_调库明细.CheckedChanged += new System.EventHandler(this.chk_到仓库_调库明细_CheckedChanged);
            this.txt_拼音码_明细.TextChanged += new System.EventHandler(this.txt_拼音码_明细_TextChanged);
            this.Query_调库单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库单_MagicQuery查询事件);
            this.Query_调库明细.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_调库明细_MagicQuery查询事件);
            this.btn_序列号.Click += new System.EventHandler(this.btn_序列号_Click);
            // 
            // FrmQ_调库查询
            // 
            this.lb_Caption.Text = "调库查询";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmQ_调库查询";
            this.Text = "调库查询";
            this.Load += new System.EventHandler(this.FrmQ_调库查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_全部明细)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn col_票_毛利;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_明细_毛利;
        private System.Windows.Forms.FlowLayoutPanel flow_调库单;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_全部明细_毛利;
        private System.Windows.Forms.FlowLayoutPanel flow_调库明细;
    }
}
