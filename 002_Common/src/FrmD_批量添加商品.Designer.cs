namespace Common
{
    partial class FrmD_批量添加商品
    {
        /// <summary>
        /// 操作类型，由选择商品窗口设置
        /// </summary>
        public en_操作类型 _strType;
        public Parameters.o_Goods _oGoods;
        public Parameters.o_NowLib _oNowLib;
        public string _sCustomerID;
        public decimal dec_折扣;
        public bool _IsHave_赠品销售权;
        public bool _IsHave_低于进价销售权;
        public bool _IsHave_修改销售价权;
        public bool _IS清空商品ID为空;
        private System.Windows.Forms.DataGridView _dgv_Main;
        private Parameters.o_Customer _oCustomer;
        private BoiledEventHandler _赠品标记Handler;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabPanel_采购入库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_销售出库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_订单 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_调库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem();
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.lb_数量_出库 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.lb_单价_出库 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.lb_数量_订单 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.lb_价格_订单 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            this.lb_数量_调库 = new System.Windows.Forms.Label();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.tab_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // 采购入库
            // 
            this.lb_数量_入库.Text = "数量";
            this.lb_数量_入库.Location = new System.Drawing.Point(12, 15);
            this.lb_数量_入库.AutoSize = true;
            this.txt_数量_入库.Location = new System.Drawing.Point(70, 12);
            this.txt_数量_入库.Size = new System.Drawing.Size(120, 21);
            this.txt_数量_入库.TabIndex = 0;
            this.txt_数量_入库.Text = "1";
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            this.lb_批号_入库.Text = "批号";
            this.lb_批号_入库.Location = new System.Drawing.Point(12, 42);
            this.lb_批号_入库.AutoSize = true;
            this.txt_批号_入库.Location = new System.Drawing.Point(70, 39);
            this.txt_批号_入库.Size = new System.Drawing.Size(120, 21);
            this.txt_批号_入库.TabIndex = 1;
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            this.lb_进价_入库.Text = "进价";
            this.lb_进价_入库.Location = new System.Drawing.Point(12, 69);
            this.lb_进价_入库.AutoSize = true;
            this.txt_进价_入库.Location = new System.Drawing.Point(70, 66);
            this.txt_进价_入库.Size = new System.Drawing.Size(120, 21);
            this.txt_进价_入库.TabIndex = 2;
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            this.tabPanel_采购入库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_采购入库.TabItem = this.tabItem_采购入库;
            this.tabPanel_采购入库.Controls.Add(this.lb_数量_入库);
            this.tabPanel_采购入库.Controls.Add(this.txt_数量_入库);
            this.tabPanel_采购入库.Controls.Add(this.lb_批号_入库);
            this.tabPanel_采购入库.Controls.Add(this.txt_批号_入库);
            this.tabPanel_采购入库.Controls.Add(this.lb_进价_入库);
            this.tabPanel_采购入库.Controls.Add(this.txt_进价_入库);
            this.tabItem_采购入库.AttachedControl = this.tabPanel_采购入库;
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "入库";
            // 
            // 销售出库
            // 
            this.lb_数量_出库.Text = "数量";
            this.lb_数量_出库.Location = new System.Drawing.Point(12, 15);
            this.lb_数量_出库.AutoSize = true;
            this.txt_数量_出库.Location = new System.Drawing.Point(70, 12);
            this.txt_数量_出库.Size = new System.Drawing.Size(120, 21);
            this.txt_数量_出库.TabIndex = 0;
            this.txt_数量_出库.Text = "1";
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            this.lb_单价_出库.Text = "单价";
            this.lb_单价_出库.Location = new System.Drawing.Point(12, 42);
            this.lb_单价_出库.AutoSize = true;
            this.txt_单价_出库.Location = new System.Drawing.Point(70, 39);
            this.txt_单价_出库.Size = new System.Drawing.Size(120, 21);
            this.txt_单价_出库.TabIndex = 1;
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(12, 68);
            this.rb_正常销售.AutoSize = true;
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            this.rb_赠品销售.Text = "赠品销售";
            this.rb_赠品销售.Location = new System.Drawing.Point(100, 68);
            this.rb_赠品销售.AutoSize = true;
            this.tabPanel_销售出库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_销售出库.TabItem = this.tabItem_销售出库;
            this.tabPanel_销售出库.Controls.Add(this.lb_数量_出库);
            this.tabPanel_销售出库.Controls.Add(this.txt_数量_出库);
            this.tabPanel_销售出库.Controls.Add(this.lb_单价_出库);
            this.tabPanel_销售出库.Controls.Add(this.txt_单价_出库);
            this.tabPanel_销售出库.Controls.Add(this.rb_正常销售);
            this.tabPanel_销售出库.Controls.Add(this.rb_赠品销售);
            this.tabItem_销售出库.AttachedControl = this.tabPanel_销售出库;
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "出库";
            // 
            // 订单
            // 
            this.lb_数量_订单.Text = "数量";
            this.lb_数量_订单.Location = new System.Drawing.Point(12, 15);
            this.lb_数量_订单.AutoSize = true;
            this.txt_数量_订单.Location = new System.Drawing.Point(70, 12);
            this.txt_数量_订单.Size = new System.Drawing.Size(120, 21);
            this.txt_数量_订单.TabIndex = 0;
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            this.lb_价格_订单.Text = "价格";
            this.lb_价格_订单.Location = new System.Drawing.Point(12, 42);
            this.lb_价格_订单.AutoSize = true;
            this.txt_价格_订单.Location = new System.Drawing.Point(70, 39);
            this.txt_价格_订单.Size = new System.Drawing.Size(120, 21);
            this.txt_价格_订单.TabIndex = 1;
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            this.tabPanel_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_订单.TabItem = this.tabItem_订单;
            this.tabPanel_订单.Controls.Add(this.lb_数量_订单);
            this.tabPanel_订单.Controls.Add(this.txt_数量_订单);
            this.tabPanel_订单.Controls.Add(this.lb_价格_订单);
            this.tabPanel_订单.Controls.Add(this.txt_价格_订单);
            this.tabItem_订单.AttachedControl = this.tabPanel_订单;
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            // 
            // 调库
            // 
            this.lb_数量_调库.Text = "数量";
            this.lb_数量_调库.Location = new System.Drawing.Point(12, 15);
            this.lb_数量_调库.AutoSize = true;
            this.txt_数量_调库.Location = new System.Drawing.Point(70, 12);
            this.txt_数量_调库.Size = new System.Drawing.Size(120, 21);
            this.txt_数量_调库.TabIndex = 0;
            this.txt_数量_调库.Text = "1";
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            this.tabPanel_调库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_调库.TabItem = this.tabItem_调库;
            this.tabPanel_调库.Controls.Add(this.lb_数量_调库);
            this.tabPanel_调库.Controls.Add(this.txt_数量_调库);
            this.tabItem_调库.AttachedControl = this.tabPanel_调库;
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "调库";
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabPanel_采购入库);
            this.tab_Main.Controls.Add(this.tabPanel_销售出库);
            this.tab_Main.Controls.Add(this.tabPanel_订单);
            this.tab_Main.Controls.Add(this.tabPanel_调库);
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedTabIndex = 0;
            // 
            // FrmD_批量添加商品
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            this.tab_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_订单;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_调库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private System.Windows.Forms.Label lb_数量_入库;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号_入库;
        private System.Windows.Forms.Label lb_进价_入库;
        private Frame.TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label lb_数量_出库;
        private Frame.TextNumBox txt_数量_出库;
        private System.Windows.Forms.Label lb_单价_出库;
        private Frame.TextNumBox txt_单价_出库;
        private System.Windows.Forms.RadioButton rb_正常销售;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        private System.Windows.Forms.Label lb_数量_订单;
        private Frame.TextNumBox txt_数量_订单;
        private System.Windows.Forms.Label lb_价格_订单;
        private Frame.TextNumBox txt_价格_订单;
        private System.Windows.Forms.Label lb_数量_调库;
        private Frame.TextNumBox txt_数量_调库;
    }
}
