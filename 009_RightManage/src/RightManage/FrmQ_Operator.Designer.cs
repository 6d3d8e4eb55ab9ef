namespace RightManage
{
    partial class FrmQ_Operator
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法: the controls declared below, laid out in panel_Main (filter and
        /// buttons on top, the table and picture views in tabs, the count at the bottom), and the
        /// handlers of FrmQ_Operator.QueryAndEdit.cs and .OperatorList.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_输入码 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_密码置空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输入码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售优惠限额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.密码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // panel1: 查询条件和按钮
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.lb_顾客名称.Text = "姓名";
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(6, 11);
            this.txt_姓名.Location = new System.Drawing.Point(46, 7);
            this.txt_姓名.Size = new System.Drawing.Size(90, 21);
            this.lb_拼音码.Text = "输入码";
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(144, 11);
            this.txt_输入码.Location = new System.Drawing.Point(196, 7);
            this.txt_输入码.Size = new System.Drawing.Size(80, 21);
            this.btn_查询.Text = "查询";
            this.btn_查询.Location = new System.Drawing.Point(284, 6);
            this.btn_查询.Size = new System.Drawing.Size(66, 23);
            this.btn_新增.Text = "新增";
            this.btn_新增.Location = new System.Drawing.Point(354, 6);
            this.btn_新增.Size = new System.Drawing.Size(66, 23);
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Location = new System.Drawing.Point(424, 6);
            this.btn_复制新增.Size = new System.Drawing.Size(66, 23);
            this.btn_修改.Text = "修改";
            this.btn_修改.Location = new System.Drawing.Point(494, 6);
            this.btn_修改.Size = new System.Drawing.Size(66, 23);
            this.btn_删除.Text = "删除";
            this.btn_删除.Location = new System.Drawing.Point(564, 6);
            this.btn_删除.Size = new System.Drawing.Size(66, 23);
            this.btn_密码置空.Text = "密码置空";
            this.btn_密码置空.Location = new System.Drawing.Point(634, 6);
            this.btn_密码置空.Size = new System.Drawing.Size(66, 23);
            this.btn_图形.Text = "图形";
            this.btn_图形.Location = new System.Drawing.Point(704, 6);
            this.btn_图形.Size = new System.Drawing.Size(66, 23);
            this.btn_表格.Text = "表格";
            this.btn_表格.Location = new System.Drawing.Point(774, 6);
            this.btn_表格.Size = new System.Drawing.Size(66, 23);
            this.dgvToolButton1.Text = "表格工具";
            this.dgvToolButton1.Location = new System.Drawing.Point(844, 6);
            this.dgvToolButton1.Size = new System.Drawing.Size(66, 23);
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_顾客名称, this.txt_姓名, this.lb_拼音码, this.txt_输入码, this.btn_查询, this.btn_新增, this.btn_复制新增, this.btn_修改, this.btn_删除, this.btn_密码置空, this.btn_图形, this.btn_表格, this.dgvToolButton1 });
            // dgv_Main: 表格
            this.操作员ID.Name = "操作员ID";
            this.操作员ID.DataPropertyName = "操作员ID";
            this.操作员ID.HeaderText = "操作员ID";
            this.姓名.Name = "姓名";
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.输入码.Name = "输入码";
            this.输入码.DataPropertyName = "输入码";
            this.输入码.HeaderText = "输入码";
            this.权限类别.Name = "权限类别";
            this.权限类别.DataPropertyName = "权限类别";
            this.权限类别.HeaderText = "权限类别";
            this.性别.Name = "性别";
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.有效日期.Name = "有效日期";
            this.有效日期.DataPropertyName = "有效日期";
            this.有效日期.HeaderText = "有效日期";
            this.销售优惠限额.Name = "销售优惠限额";
            this.销售优惠限额.DataPropertyName = "销售优惠限额";
            this.销售优惠限额.HeaderText = "销售优惠限额";
            this.联系方式.Name = "联系方式";
            this.联系方式.DataPropertyName = "联系方式";
            this.联系方式.HeaderText = "联系方式";
            this.是否停用.Name = "是否停用";
            this.是否停用.DataPropertyName = "是否停用";
            this.是否停用.HeaderText = "是否停用";
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.密码.Name = "密码";
            this.密码.DataPropertyName = "密码";
            this.密码.HeaderText = "密码";
            this.密码.Visible = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.操作员ID, this.姓名, this.输入码, this.权限类别, this.性别, this.有效日期, this.销售优惠限额, this.联系方式, this.是否停用, this.备注, this.密码 });
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.MultiSelect = false;
            // lstv_顾客: 图形
            this.imageListMain.ImageSize = new System.Drawing.Size(48, 48);
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.MultiSelect = false;
            // tabControl1
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.lstv_顾客);
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabItem_表格.Text = "表格";
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            // panelEx1: 合计
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Height = 28;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Text = "合计:";
            this.txt_合计.Location = new System.Drawing.Point(46, 4);
            this.txt_合计.Size = new System.Drawing.Size(260, 21);
            this.txt_合计.ReadOnly = true;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_合计);
            // panel_Main
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.panel1);
            // events
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.btn_密码置空.Click += new System.EventHandler(this.btn_密码置空_Click);
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.lstv_顾客.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDoubleClick);
            this.Load += new System.EventHandler(this.FrmQ_Operator_Load);
            this.Shown += new System.EventHandler(this.FrmQ_Operator_Shown);
            this.Name = "FrmQ_Operator";
            this.Text = "操作员";
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_输入码;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private System.Windows.Forms.ListView lstv_顾客;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 输入码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售优惠限额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 密码;
        private DevComponents.DotNetBar.ButtonX btn_密码置空;
    }
}
