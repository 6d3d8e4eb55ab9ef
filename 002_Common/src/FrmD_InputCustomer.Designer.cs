namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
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
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.TextNumBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.TextNumBox();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.MyControls.LableLine(this.components);
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
            this.lb_默认顾客 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.dtp_开户日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Email = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_传真 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_分类 = new Frame.MyControls.LableLine(this.components);
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.txt_预收款 = new Frame.TextNumBox();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.txt_累计积分 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_欠款限额 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_是否积分 = new System.Windows.Forms.CheckBox();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txt_期初预收额 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new MyComboBox();
            this.cb_默认业务员 = new MyComboBox();
            this.txt_所属区域 = new MyComboBox();
            this.cb_顾客类型 = new MyComboBox();
            this.cb_选定价格 = new MyComboBox();
            this.售价 = new DevComponents.Editors.ComboItem();
            this.参考售价1 = new DevComponents.Editors.ComboItem();
            this.参考售价2 = new DevComponents.Editors.ComboItem();
            this.参考售价3 = new DevComponents.Editors.ComboItem();
            this.btn_小资料 = new btn_SmallDoc();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_顾客资料.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).BeginInit();
            this.tabControlPanel_附加信息.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 20;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 429);
            this.panel_Bottom.Size = new System.Drawing.Size(786, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(505, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            this.panel_BottomBtn.TabIndex = 105;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(786, 37);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(673, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 37);
            this.panel_Close.TabIndex = 108;
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 23);
            this.btn_导航.TabIndex = 108;
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 23);
            this.btn_Close.TabIndex = 107;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(786, 37);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Location = new System.Drawing.Point(0, 37);
            this.panel_Main.Size = new System.Drawing.Size(786, 480);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客名称.Location = new System.Drawing.Point(31, 25);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客名称.TabIndex = 23;
            this.lb_顾客名称.Text = "顾客名称：";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(45, 54);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 24;
            this.lb_拼音码.Text = "拼音码：";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(96, 50);
            this.txt_拼音码.MaxLength = 60;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(188, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.BackColor = System.Drawing.Color.Transparent;
            this.lb_条码.Location = new System.Drawing.Point(59, 84);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(35, 14);
            this.lb_条码.TabIndex = 25;
            this.lb_条码.Text = "条码：";
            // 
            // txt_条码
            // 
            this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_条码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_条码.Location = new System.Drawing.Point(96, 79);
            this.txt_条码.MaxLength = 20;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(187, 23);
            this.txt_条码.TabIndex = 2;
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.AutoSize = true;
            this.lb_证件号码.BackColor = System.Drawing.Color.Transparent;
            this.lb_证件号码.Location = new System.Drawing.Point(31, 114);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(63, 14);
            this.lb_证件号码.TabIndex = 28;
            this.lb_证件号码.Text = "证件号码：";
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_证件号码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_证件号码.Location = new System.Drawing.Point(96, 108);
            this.txt_证件号码.MaxLength = 20;
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(187, 23);
            this.txt_证件号码.TabIndex = 3;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.AutoSize = true;
            this.lb_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客类型.Location = new System.Drawing.Point(31, 201);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客类型.TabIndex = 30;
            this.lb_顾客类型.Text = "顾客类型：";
            // 
            // lb_积分
            // 
            this.lb_积分.AutoSize = true;
            this.lb_积分.BackColor = System.Drawing.Color.Transparent;
            this.lb_积分.Location = new System.Drawing.Point(653, 349);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(35, 14);
            this.lb_积分.TabIndex = 32;
            this.lb_积分.Text = "积分";
            // 
            // txt_积分
            // 
            this.txt_积分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_积分.Location = new System.Drawing.Point(687, 344);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.ReadOnly = true;
            this.txt_积分.Size = new System.Drawing.Size(73, 23);
            this.txt_积分.TabIndex = 33;
            this.txt_积分.TabStop = false;
            // 
            // lb_应收额
            // 
            this.lb_应收额.AutoSize = true;
            this.lb_应收额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应收额.Location = new System.Drawing.Point(482, 286);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(49, 14);
            this.lb_应收额.TabIndex = 34;
            this.lb_应收额.Text = "余  额";
            // 
            // txt_应收额
            // 
            this.txt_应收额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_应收额.Location = new System.Drawing.Point(532, 282);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.ReadOnly = true;
            this.txt_应收额.Size = new System.Drawing.Size(91, 23);
            this.txt_应收额.TabIndex = 31;
            this.txt_应收额.TabStop = false;
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.AutoSize = true;
            this.lb_开户日期.BackColor = System.Drawing.Color.Transparent;
            this.lb_开户日期.Location = new System.Drawing.Point(467, 27);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(63, 14);
            this.lb_开户日期.TabIndex = 35;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.AutoSize = true;
            this.lb_联系电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系电话.Location = new System.Drawing.Point(468, 83);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(63, 14);
            this.lb_联系电话.TabIndex = 38;
            this.lb_联系电话.Text = "联系电话1";
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话.Location = new System.Drawing.Point(532, 79);
            this.txt_联系电话.MaxLength = 40;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(227, 23);
            this.txt_联系电话.TabIndex = 13;
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.AutoSize = true;
            this.lb_顾客地址.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客地址.Location = new System.Drawing.Point(59, 287);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客地址.TabIndex = 44;
            this.lb_顾客地址.Text = "顾客地";
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_顾客地址.Location = new System.Drawing.Point(96, 282);
            this.txt_顾客地址.MaxLength = 100;
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(332, 23);
            this.txt_顾客地址.TabIndex = 9;
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.AutoSize = true;
            this.lb_顾客备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客备注.Location = new System.Drawing.Point(59, 314);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客备注.TabIndex = 54;
            this.lb_顾客备注.Text = "备注：";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_顾客备注.Location = new System.Drawing.Point(96, 311);
            this.txt_顾客备注.MaxLength = 75;
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(332, 23);
            this.txt_顾客备注.TabIndex = 10;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 106;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.AutoSize = true;
            this.lb_所属区域.BackColor = System.Drawing.Color.Transparent;
            this.lb_所属区域.Location = new System.Drawing.Point(31, 142);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(63, 14);
            this.lb_所属区域.TabIndex = 30;
            this.lb_所属区域.Text = "所属区域：";
            // 
            // txt_期初应收额
            // 
            this.txt_期初应收额.BackColor = System.Drawing.SystemColors.Window;
            this.txt_期初应收额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_期初应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_期初应收额.Location = new System.Drawing.Point(532, 253);
            this.txt_期初应收额.MaxLength = 15;
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(91, 23);
            this.txt_期初应收额.TabIndex = 19;
            this.txt_期初应收额.TextChanged += new System.EventHandler(this.txt_期初应收额_TextChanged);
            this.txt_期初应收额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_期初应收额_KeyDown);
            // 
            // lb_期初应收额
            // 
            this.lb_期初应收额.AutoSize = true;
            this.lb_期初应收额.BackColor = System.Drawing.Color.Transparent;
            this.lb_期初应收额.Location = new System.Drawing.Point(454, 258);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(77, 14);
            this.lb_期初应收额.TabIndex = 34;
            this.lb_期初应收额.Text = "期初欠款： ";
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            this.lb_折扣.BackColor = System.Drawing.Color.Transparent;
            this.lb_折扣.Location = new System.Drawing.Point(290, 201);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(35, 14);
            this.lb_折扣.TabIndex = 52;
            // 
            // txt_折扣
            // 
            this.txt_折扣.BackColor = System.Drawing.Color.Transparent;
            this.txt_折扣.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_折扣.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_折扣.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_折扣.BackgroundStyle.Class = "";
            this.txt_折扣.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_折扣.Location = new System.Drawing.Point(331, 200);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(98, 19);
            this.txt_折扣.TabIndex = 55;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_已停用.Location = new System.Drawing.Point(632, 199);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(60, 16);
            this.chk_已停用.TabIndex = 24;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            this.chk_已停用.CheckedChanged += new System.EventHandler(this.chk_已停用_CheckedChanged);
            // 
            // chk_是否允许欠款
            // 
            this.chk_是否允许欠款.AutoSize = true;
            this.chk_是否允许欠款.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否允许欠款.Checked = true;
            this.chk_是否允许欠款.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_是否允许欠款.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_是否允许欠款.Location = new System.Drawing.Point(632, 228);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Size = new System.Drawing.Size(72, 16);
            this.chk_是否允许欠款.TabIndex = 23;
            this.chk_是否允许欠款.Text = "允许欠款";
            this.chk_是否允许欠款.UseVisualStyleBackColor = false;
            // 
            // lb_默认顾客
            // 
            this.lb_默认顾客.AutoSize = true;
            this.lb_默认顾客.BackColor = System.Drawing.Color.Transparent;
            this.lb_默认顾客.Font = new System.Drawing.Font("宋体", 9F);
            this.lb_默认顾客.Location = new System.Drawing.Point(97, 5);
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Size = new System.Drawing.Size(53, 12);
            this.lb_默认顾客.TabIndex = 56;
            this.lb_默认顾客.Text = "默认顾客";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(625, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 84;
            this.label3.Text = "*";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(625, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 83;
            this.label2.Text = "*";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.信息ID,
            this.顾客ID,
            this.名称,
            this.信息});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(4, 4);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(695, 376);
            this.dgv_Main.TabIndex = 101;
            // 
            // 信息ID
            // 
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.ReadOnly = true;
            this.信息ID.Visible = false;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            // 
            // 信息
            // 
            this.信息.DataPropertyName = "信息";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.信息.DefaultCellStyle = dataGridViewCellStyle4;
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.ReadOnly = true;
            this.信息.Width = 320;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(705, 62);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(67, 23);
            this.btn_删除.TabIndex = 104;
            this.btn_删除.Text = "删除(&D)";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(705, 4);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(67, 23);
            this.btn_新增.TabIndex = 102;
            this.btn_新增.Text = "新增(&N)";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(705, 33);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(67, 23);
            this.btn_修改.TabIndex = 103;
            this.btn_修改.Text = "修改(&F)";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(786, 429);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 107;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            // 
            // tabControlPanel_顾客资料
            // 
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.label5);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            this.tabControlPanel_顾客资料.Controls.Add(this.label4);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_顾客资料.Controls.Add(this.label16);
            this.tabControlPanel_顾客资料.Controls.Add(this.label3);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.label2);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            this.tabControlPanel_顾客资料.Controls.Add(this.label6);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_顾客资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_顾客资料.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            this.tabControlPanel_顾客资料.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_顾客资料.Size = new System.Drawing.Size(786, 402);
            this.tabControlPanel_顾客资料.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_顾客资料.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_顾客资料.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_顾客资料.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_顾客资料.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_顾客资料.Style.GradientAngle = 90;
            this.tabControlPanel_顾客资料.TabIndex = 0;
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.BackColor = System.Drawing.SystemColors.Window;
            this.txt_顾客名称.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_顾客名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_顾客名称.Location = new System.Drawing.Point(96, 21);
            this.txt_顾客名称.MaxLength = 60;
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(332, 23);
            this.txt_顾客名称.TabIndex = 110;
            this.txt_顾客名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // 
            // 
            this.dtp_开户日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_开户日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_开户日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_开户日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_开户日期.Location = new System.Drawing.Point(533, 21);
            // 
            // 
            // 
            this.dtp_开户日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_开户日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_开户日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_开户日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_开户日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_开户日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_开户日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_开户日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_开户日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(159, 23);
            this.dtp_开户日期.TabIndex = 109;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(3, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 108;
            this.label12.Text = "默认付款方式：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(17, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 105;
            this.label11.Text = "默认业务员：";
            // 
            // txt_联系人
            // 
            this.txt_联系人.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系人.Location = new System.Drawing.Point(532, 50);
            this.txt_联系人.MaxLength = 20;
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(159, 23);
            this.txt_联系人.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(482, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 104;
            this.label9.Text = "联系人1";
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话2.Location = new System.Drawing.Point(532, 108);
            this.txt_联系电话2.MaxLength = 40;
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(227, 23);
            this.txt_联系电话2.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(461, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 104;
            this.label10.Text = "开户(会)日期";
            // 
            // txt_QQ
            // 
            this.txt_QQ.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_QQ.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_QQ.Location = new System.Drawing.Point(532, 166);
            this.txt_QQ.MaxLength = 40;
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(91, 23);
            this.txt_QQ.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(510, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 14);
            this.label8.TabIndex = 100;
            this.label8.Text = "Tel";
            // 
            // txt_Email
            // 
            this.txt_Email.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_Email.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Email.Location = new System.Drawing.Point(532, 137);
            this.txt_Email.MaxLength = 40;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(227, 23);
            this.txt_Email.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(489, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 14);
            this.label7.TabIndex = 98;
            this.label7.Text = "E-Mail";
            // 
            // txt_传真
            // 
            this.txt_传真.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_传真.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_传真.Location = new System.Drawing.Point(532, 195);
            this.txt_传真.MaxLength = 40;
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(91, 23);
            this.txt_传真.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(496, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 96;
            this.label1.Text = "QQ：";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.Location = new System.Drawing.Point(284, 50);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(38, 22);
            this.btn_生成拼音码.TabIndex = 100;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(59, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 92;
            this.label5.Text = "顾客名";
            // 
            // dtp_生日
            // 
            this.dtp_生日.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // 
            // 
            this.dtp_生日.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_生日.CustomFormat = "yyyy-MM-dd";
            this.dtp_生日.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_生日.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_生日.Location = new System.Drawing.Point(96, 166);
            // 
            // 
            // 
            this.dtp_生日.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_生日.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_生日.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_生日.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_生日.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_生日.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_生日.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_生日.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(187, 23);
            this.dtp_生日.TabIndex = 5;
            this.dtp_生日.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_生日_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(17, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 90;
            this.label4.Text = "*";
            // 
            // txt_分类
            // 
            this.txt_分类.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(193)))), ((int)(((byte)(229)))));
            this.txt_分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_分类.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_分类.BackgroundStyle.Class = "";
            this.txt_分类.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_分类.Location = new System.Drawing.Point(98, 342);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(298, 24);
            this.txt_分类.TabIndex = 89;
            // 
            // btn_分类
            // 
            this.btn_分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_分类.Location = new System.Drawing.Point(398, 341);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(31, 23);
            this.btn_分类.TabIndex = 102;
            this.btn_分类.Text = "...";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.BackColor = System.Drawing.Color.Transparent;
            this.lb_分类.Location = new System.Drawing.Point(59, 350);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(35, 14);
            this.lb_分类.TabIndex = 87;
            this.lb_分类.Text = "分类：";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客类型.Location = new System.Drawing.Point(252, 195);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(31, 23);
            this.btn_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客类型.TabIndex = 101;
            this.btn_顾客类型.Text = "...";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // txt_预收款
            // 
            this.txt_预收款.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_预收款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_预收款.Location = new System.Drawing.Point(533, 344);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.ReadOnly = true;
            this.txt_预收款.Size = new System.Drawing.Size(91, 23);
            this.txt_预收款.TabIndex = 35;
            this.txt_预收款.TabStop = false;
            // 
            // lb_预收款
            // 
            this.lb_预收款.AutoSize = true;
            this.lb_预收款.BackColor = System.Drawing.Color.Transparent;
            this.lb_预收款.Location = new System.Drawing.Point(482, 348);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(49, 14);
            this.lb_预收款.TabIndex = 34;
            this.lb_预收款.Text = "预收款";
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_累计消费金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_累计消费金额.Location = new System.Drawing.Point(533, 373);
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.ReadOnly = true;
            this.txt_累计消费金额.Size = new System.Drawing.Size(91, 23);
            this.txt_累计消费金额.TabIndex = 33;
            this.txt_累计消费金额.TabStop = false;
            // 
            // txt_累计积分
            // 
            this.txt_累计积分.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_累计积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_累计积分.Location = new System.Drawing.Point(687, 373);
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.ReadOnly = true;
            this.txt_累计积分.Size = new System.Drawing.Size(73, 23);
            this.txt_累计积分.TabIndex = 33;
            this.txt_累计积分.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(441, 378);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 14);
            this.label14.TabIndex = 32;
            this.label14.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(625, 378);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 32;
            this.label13.Text = "*";
            // 
            // txt_欠款限额
            // 
            this.txt_欠款限额.BackColor = System.Drawing.SystemColors.Window;
            this.txt_欠款限额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_欠款限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_欠款限额.Location = new System.Drawing.Point(532, 224);
            this.txt_欠款限额.MaxLength = 15;
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Size = new System.Drawing.Size(91, 23);
            this.txt_欠款限额.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(468, 229);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 34;
            this.label15.Text = "优惠";
            // 
            // chk_是否积分
            // 
            this.chk_是否积分.AutoSize = true;
            this.chk_是否积分.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否积分.Checked = true;
            this.chk_是否积分.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_是否积分.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_是否积分.Location = new System.Drawing.Point(632, 171);
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.Size = new System.Drawing.Size(48, 16);
            this.chk_是否积分.TabIndex = 24;
            this.chk_是否积分.Text = "积分";
            this.chk_是否积分.UseVisualStyleBackColor = false;
            this.chk_是否积分.Visible = false;
            this.chk_是否积分.CheckedChanged += new System.EventHandler(this.chk_已停用_CheckedChanged);
            // 
            // tabItem_顾客
            // 
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_顾客.Name = "tabItem_顾客";
            this.tabItem_顾客.Text = "顾客资料(&1)";
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_附加信息.Size = new System.Drawing.Size(786, 383);
            this.tabControlPanel_附加信息.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_附加信息.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_附加信息.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_附加信息.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_附加信息.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_附加信息.Style.GradientAngle = 90;
            this.tabControlPanel_附加信息.TabIndex = 2;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            // 
            // tabItem_附加信息
            // 
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息(&2)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(455, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 34;
            this.label6.Text = "本月消费金额";
            // 
            // txt_期初预收额
            // 
            this.txt_期初预收额.BackColor = System.Drawing.SystemColors.Window;
            this.txt_期初预收额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_期初预收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_期初预收额.Location = new System.Drawing.Point(533, 311);
            this.txt_期初预收额.MaxLength = 15;
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Size = new System.Drawing.Size(91, 23);
            this.txt_期初预收额.TabIndex = 20;
            this.txt_期初预收额.TextChanged += new System.EventHandler(this.txt_期初预收额_TextChanged);
            this.txt_期初预收额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_期初应收额_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(626, 317);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 12);
            this.label16.TabIndex = 84;
            this.label16.Text = "*";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认付款方式.FormattingEnabled = true;
            this.cb_默认付款方式.IntegralHeight = false;
            this.cb_默认付款方式.ItemHeight = 17;
            this.cb_默认付款方式.Location = new System.Drawing.Point(96, 224);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(187, 23);
            this.cb_默认付款方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_默认付款方式.TabIndex = 7;
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认业务员.FormattingEnabled = true;
            this.cb_默认业务员.ItemHeight = 17;
            this.cb_默认业务员.Location = new System.Drawing.Point(96, 253);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.Size = new System.Drawing.Size(187, 23);
            this.cb_默认业务员.TabIndex = 8;
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_所属区域.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_所属区域.FormattingEnabled = true;
            this.txt_所属区域.ItemHeight = 17;
            this.txt_所属区域.Location = new System.Drawing.Point(96, 137);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(187, 23);
            this.txt_所属区域.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_所属区域.TabIndex = 4;
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(96, 195);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(156, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 6;
            this.cb_顾客类型.SelectedIndexChanged += new System.EventHandler(this.cb_顾客类型_SelectedIndexChanged);
            // 
            // cb_选定价格
            // 
            this.cb_选定价格.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选定价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选定价格.FormattingEnabled = true;
            this.cb_选定价格.ItemHeight = 17;
            this.cb_选定价格.Items.AddRange(new object[] {
            this.售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3});
            this.cb_选定价格.Location = new System.Drawing.Point(96, 195);
            this.cb_选定价格.Name = "cb_选定价格";
            this.cb_选定价格.Size = new System.Drawing.Size(188, 23);
            this.cb_选定价格.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选定价格.TabIndex = 107;
            // 
            // 售价
            // 
            this.售价.Text = "售价";
            // 
            // 参考售价1
            // 
            this.参考售价1.Text = "参考售价1";
            // 
            // 参考售价2
            // 
            this.参考售价2.Text = "参考售价2";
            // 
            // 参考售价3
            // 
            this.参考售价3.Text = "参考售价3";
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(287, 139);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(31, 21);
            this.btn_小资料.TabIndex = 85;
            // 
            // FrmD_InputCustomer
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 517);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "FrmD_InputCustomer";
            this.Text = "录入顾客信息";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputCustomer_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel_顾客资料.ResumeLayout(false);
            this.tabControlPanel_顾客资料.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).EndInit();
            this.tabControlPanel_附加信息.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
            private System.ComponentModel.Container components;
        private System.Windows.Forms.Label lb_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;
        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;
        private System.Windows.Forms.Label lb_开户日期;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;
        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        private System.Windows.Forms.Label lb_折扣;
        private Frame.MyControls.LableLine txt_折扣;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private Frame.TextNumBox txt_顾客名称;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private Frame.TextNumBox txt_累计消费金额;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label16;
        private MyComboBox cb_默认付款方式;
        private MyComboBox cb_默认业务员;
        private MyComboBox txt_所属区域;
        private MyComboBox cb_顾客类型;
        private MyComboBox cb_选定价格;
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private btn_SmallDoc btn_小资料;
    }
}
