using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 《单个品名录入》窗体: the designer half (not in the project) rebuilt with only the controls
    /// the form's code uses; the multi-unit controls are declared in FrmD_InputGoods.MultiUnitPage.cs.
    /// </summary>
    public partial class FrmD_InputGoods
    {
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_商品资料;
        private DevComponents.DotNetBar.TabControlPanel tabPanel_设置多单位;
        private Frame.TextNumBox txt_品名;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_条码;
        private Frame.TextNumBox txt_规格;
        private MyComboBox cb_单位;
        private Frame.TextNumBox txt_零售价;
        private Frame.TextNumBox txt_商品分类;
        private Frame.TextNumBox txt_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private System.Windows.Forms.CheckBox chk_启用序列号;
        private System.Windows.Forms.PictureBox pic_商品;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Panel Panel_上级商品;
        private System.Windows.Forms.Panel panel_下级商品;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label lb_规格_当前商品;
        private System.Windows.Forms.Label lb_单位_当前商品;
        private System.Windows.Forms.Label lb_售价_当前商品;
        private System.Windows.Forms.Label lb_单位2_下级商品;
        private Frame.TextNumBox txt_单位2_当前商品;

        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem();
            this.tabPanel_商品资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabPanel_设置多单位 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_条码 = new Frame.TextNumBox();
            this.txt_规格 = new Frame.TextNumBox();
            this.cb_单位 = new MyComboBox();
            this.txt_零售价 = new Frame.TextNumBox();
            this.txt_商品分类 = new Frame.TextNumBox();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.Panel_上级商品 = new System.Windows.Forms.Panel();
            this.panel_下级商品 = new System.Windows.Forms.Panel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.lb_规格_当前商品 = new System.Windows.Forms.Label();
            this.lb_单位_当前商品 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new System.Windows.Forms.Label();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            this.txt_单位2_当前商品 = new Frame.TextNumBox();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.cb_单位_上级商品 = new MyComboBox();
            this.cb_单位_下级商品 = new MyComboBox();
            this.cb_选择上级商品 = new MyComboBox();
            this.cb_选择下级商品 = new MyComboBox();
            this.btn_编辑单位_上级商品 = new btn_SmallDoc();
            this.btn_编辑单位_下级商品 = new btn_SmallDoc();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPanel_商品资料);
            this.tabControl1.Controls.Add(this.tabPanel_设置多单位);
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.tabItem_商品资料.Text = "商品资料";
            this.tabItem_商品资料.AttachedControl = this.tabPanel_商品资料;
            this.tabItem_设置多单位.Text = "设置多单位";
            this.tabItem_设置多单位.AttachedControl = this.tabPanel_设置多单位;
            this.tabPanel_商品资料.Dock = DockStyle.Fill;
            this.tabPanel_商品资料.TabItem = this.tabItem_商品资料;
            this.tabPanel_设置多单位.Dock = DockStyle.Fill;
            this.tabPanel_设置多单位.TabItem = this.tabItem_设置多单位;
            //
            // 商品资料
            //
            int y = 12;
            Control[] rows = { this.txt_品名, this.txt_拼音码, this.txt_条码, this.txt_规格, this.cb_单位, this.txt_零售价, this.txt_商品分类, this.txt_商品备注 };
            string[] titles = { "品名", "拼音码", "条码", "规格", "单位", "零售价", "商品分类", "商品备注" };
            for (int i = 0; i < rows.Length; i++)
            {
                Label lb = new Label();
                lb.Text = titles[i];
                lb.Location = new Point(12, y + 3);
                lb.Size = new Size(70, 20);
                rows[i].Location = new Point(88, y);
                rows[i].Size = new Size(180, 21);
                this.tabPanel_商品资料.Controls.Add(lb);
                this.tabPanel_商品资料.Controls.Add(rows[i]);
                y += 28;
            }
            this.txt_拼音码.MaxLength = 50;
            this.txt_零售价.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_商品分类.ReadOnly = true;
            this.txt_品名.Leave += new EventHandler(this.txt_名称_Leave);
            this.cb_单位.TextChanged += new EventHandler(this.cb_单位_TextChanged);
            this.txt_商品备注.KeyDown += new KeyEventHandler(this.txt_商品备注_KeyDown);
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Location = new Point(274, 40);
            this.btn_生成拼音码.Size = new Size(50, 21);
            this.btn_生成拼音码.Click += new EventHandler(this.btn_生成拼音码_Click);
            this.btn_多条码.Text = "多条码";
            this.btn_多条码.Location = new Point(274, 68);
            this.btn_多条码.Size = new Size(50, 21);
            this.btn_多条码.Click += new EventHandler(this.btn_多条码_Click);
            this.btn_商品分类.Text = "...";
            this.btn_商品分类.Location = new Point(274, 180);
            this.btn_商品分类.Size = new Size(50, 21);
            this.btn_商品分类.Click += new EventHandler(this.btn_商品分类_Click);
            this.lb_主单位.Location = new Point(274, 127);
            this.lb_主单位.Size = new Size(50, 20);
            this.chk_是否特价商品.Text = "特价商品";
            this.chk_是否特价商品.Location = new Point(12, y);
            this.chk_不计算库存.Text = "不计算库存";
            this.chk_不计算库存.Location = new Point(112, y);
            this.chk_启用序列号.Text = "启用序列号";
            this.chk_启用序列号.Location = new Point(212, y);
            this.pic_商品.Location = new Point(340, 12);
            this.pic_商品.Size = new Size(160, 160);
            this.pic_商品.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic_商品.BorderStyle = BorderStyle.FixedSingle;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Location = new Point(340, 180);
            this.btn_选择图片.Size = new Size(75, 21);
            this.btn_选择图片.Click += new EventHandler(this.btn_选择图片_Click);
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Location = new Point(425, 180);
            this.btn_删除图片.Size = new Size(75, 21);
            this.btn_删除图片.Click += new EventHandler(this.btn_删除图片_Click);
            this.tabPanel_商品资料.Controls.AddRange(new Control[] { this.btn_生成拼音码, this.btn_多条码, this.btn_商品分类, this.lb_主单位,
                this.chk_是否特价商品, this.chk_不计算库存, this.chk_启用序列号, this.pic_商品, this.btn_选择图片, this.btn_删除图片 });
            //
            // 设置多单位: current item in the middle, the larger unit above and the smaller below
            //
            this.chk_设置上级商品.Text = "设置上级商品";
            this.chk_设置上级商品.Location = new Point(12, 8);
            this.chk_设置上级商品.CheckedChanged += new EventHandler(this.chk_设置上级商品_CheckedChanged);
            this.Panel_上级商品.Location = new Point(12, 32);
            this.Panel_上级商品.Size = new Size(490, 60);
            this.Panel_上级商品.Enabled = false;
            this.cb_选择上级商品.Location = new Point(0, 4);
            this.cb_选择上级商品.Size = new Size(160, 21);
            this.cb_选择上级商品.SelectedIndexChanged += new EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            this.txt_规格_上级商品.Location = new Point(166, 4);
            this.txt_规格_上级商品.Size = new Size(80, 21);
            this.txt_规格_上级商品.TextChanged += new EventHandler(this.txt_规格_上级商品_TextChanged);
            this.cb_单位_上级商品.Location = new Point(252, 4);
            this.cb_单位_上级商品.Size = new Size(70, 21);
            this.cb_单位_上级商品.SelectedIndexChanged += new EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new EventHandler(this.cb_单位_上级商品_TextChanged);
            this.btn_编辑单位_上级商品.Location = new Point(326, 4);
            this.btn_编辑单位_上级商品.Size = new Size(24, 21);
            this.txt_售价_上级商品.Location = new Point(356, 4);
            this.txt_售价_上级商品.Size = new Size(70, 21);
            this.lb_换算说明_上级商品.Location = new Point(0, 32);
            this.lb_换算说明_上级商品.Size = new Size(100, 20);
            this.txt_换算比例_上级商品.Location = new Point(104, 30);
            this.txt_换算比例_上级商品.Size = new Size(70, 21);
            this.lb_规格_上级商品.Location = new Point(180, 32);
            this.lb_单位_上级商品.Location = new Point(260, 32);
            this.lb_售价_上级商品.Location = new Point(340, 32);
            this.Panel_上级商品.Controls.AddRange(new Control[] { this.cb_选择上级商品, this.txt_规格_上级商品, this.cb_单位_上级商品, this.btn_编辑单位_上级商品,
                this.txt_售价_上级商品, this.lb_换算说明_上级商品, this.txt_换算比例_上级商品, this.lb_规格_上级商品, this.lb_单位_上级商品, this.lb_售价_上级商品 });
            this.lb_品名_当前商品.Location = new Point(12, 104);
            this.lb_规格_当前商品.Location = new Point(132, 104);
            this.lb_单位_当前商品.Location = new Point(232, 104);
            this.lb_售价_当前商品.Location = new Point(312, 104);
            this.txt_单位2_当前商品.Location = new Point(412, 102);
            this.txt_单位2_当前商品.Size = new Size(70, 21);
            this.txt_单位2_当前商品.ReadOnly = true;
            this.chk_设置下级商品.Text = "设置下级商品";
            this.chk_设置下级商品.Location = new Point(12, 132);
            this.chk_设置下级商品.CheckedChanged += new EventHandler(this.chk_设置下级商品_CheckedChanged);
            this.panel_下级商品.Location = new Point(12, 156);
            this.panel_下级商品.Size = new Size(490, 60);
            this.panel_下级商品.Enabled = false;
            this.cb_选择下级商品.Location = new Point(0, 4);
            this.cb_选择下级商品.Size = new Size(160, 21);
            this.cb_选择下级商品.SelectedIndexChanged += new EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            this.txt_规格_下级商品.Location = new Point(166, 4);
            this.txt_规格_下级商品.Size = new Size(80, 21);
            this.txt_规格_下级商品.TextChanged += new EventHandler(this.txt_规格_下级商品_TextChanged);
            this.cb_单位_下级商品.Location = new Point(252, 4);
            this.cb_单位_下级商品.Size = new Size(70, 21);
            this.cb_单位_下级商品.SelectedIndexChanged += new EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.TextChanged += new EventHandler(this.cb_单位_下级商品_TextChanged);
            this.btn_编辑单位_下级商品.Location = new Point(326, 4);
            this.btn_编辑单位_下级商品.Size = new Size(24, 21);
            this.txt_售价_下级商品.Location = new Point(356, 4);
            this.txt_售价_下级商品.Size = new Size(70, 21);
            this.lb_换算说明_下级商品.Location = new Point(0, 32);
            this.lb_换算说明_下级商品.Size = new Size(100, 20);
            this.txt_换算比例_下级商品.Location = new Point(104, 30);
            this.txt_换算比例_下级商品.Size = new Size(70, 21);
            this.lb_规格_下级商品.Location = new Point(180, 32);
            this.lb_单位_下级商品.Location = new Point(260, 32);
            this.lb_单位2_下级商品.Location = new Point(300, 32);
            this.lb_单位2_下级商品.Size = new Size(36, 20);
            this.lb_售价_下级商品.Location = new Point(340, 32);
            this.panel_下级商品.Controls.AddRange(new Control[] { this.cb_选择下级商品, this.txt_规格_下级商品, this.cb_单位_下级商品, this.btn_编辑单位_下级商品,
                this.txt_售价_下级商品, this.lb_换算说明_下级商品, this.txt_换算比例_下级商品, this.lb_规格_下级商品, this.lb_单位_下级商品, this.lb_单位2_下级商品, this.lb_售价_下级商品 });
            this.tabPanel_设置多单位.Controls.AddRange(new Control[] { this.chk_设置上级商品, this.Panel_上级商品, this.lb_品名_当前商品, this.lb_规格_当前商品,
                this.lb_单位_当前商品, this.lb_售价_当前商品, this.txt_单位2_当前商品, this.chk_设置下级商品, this.panel_下级商品 });
            //
            // FrmD_InputGoods
            //
            this.panel_Main.Controls.Add(this.tabControl1);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(520, 360);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new EventHandler(this.FrmD_InputGoods_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
