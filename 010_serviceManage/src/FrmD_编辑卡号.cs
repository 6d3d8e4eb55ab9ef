/*
 * A modal WinForms dialog that collects a cloud-backup account (card number and password) and a
 * SQL Server database name. The caller can fill the public text boxes before showing it, and Load
 * picks an edit or add caption depending on whether the card box is empty. The test button looks
 * the account up through Class_云备份功能函数 and re-enables OK after a lookup that reports no error,
 * while editing either box disables OK again. The refresh button reconnects to the local instance
 * and lists its databases, and OK validates the inputs and copies the chosen name into _str_数据库名称
 * for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using service_Manage.Database;

namespace service_Manage
{
    public class FrmD_编辑卡号 : System.Windows.Forms.Form
    {
        //回传数据库名称名称
        public string _str_数据库名称 = "";

        #region    单元初始化

        public FrmD_编辑卡号()
        {
            InitializeComponent();
        }
        private void FrmD_编辑卡号_Load(object sender, EventArgs e)
        {
            if (this.txt_新海卡号.Text != "")
                this.lb_Caption.Text = "编辑云备份账户";
            else
                this.lb_Caption.Text = "新增云备份账户";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region    按钮操作
        private void btn_确定_Click(object sender, EventArgs e)
        {
            //账户信息
            if (this.txt_新海卡号.Text.Trim().Length < 4)
            {
                MessageBox.Show("云备份账户不能少于4位");
                // btn_确定 has DialogResult.OK, so clicking it would close the dialog. Resetting the
                // result to None keeps the dialog open after a failed check.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (this.txt_新海密码.Text.Trim().Length < 3)
            {
                MessageBox.Show("云备份账户不能少于4位");
                this.DialogResult = DialogResult.None;
                return;
            }

            if (this.txt_新海卡号.Text.Contains("\t"))
            {
                MessageBox.Show("请不要输入制表符");
                this.DialogResult = DialogResult.None;
                return;
            }

            // A null DataSource means the database list was never loaded, or the last refresh
            // cleared it and then failed.
            if (this.cb_数据库名称.DataSource == null || this.cb_数据库名称.Text.Trim() == "")
            {
                MessageBox.Show("请选择数据库");
                this.DialogResult = DialogResult.None;
                return;
            }

            _str_数据库名称 = this.cb_数据库名称.Text;

        }

        private void btn_测试_Click(object sender, EventArgs e)
        {
            string str_反馈 = null;

            this.txt_卡号测试.Text = "回传中...";

            this.txt_卡号测试.Refresh();

            // The lookup reports failures through this ref string, so any non-empty text after the
            // call means the test failed.
            str_反馈 = "";

            global::service_Manage.com.norvovan.www.os_CloudServer host = Class_云备份功能函数.GetFtp信息By_卡号密码(this.txt_新海卡号.Text, this.txt_新海密码.Text, ref str_反馈);

            if (str_反馈 != "")
            {
                this.txt_卡号测试.Text += "测试结果：" + str_反馈 + "\r\n";
                return;
            }

            this.txt_卡号测试.Text += "\r\n";

            this.txt_卡号测试.Text += "测试结果：成功";

            // The handler runs on the UI thread, so Refresh forces the text box to repaint before
            // the next step.
            this.txt_卡号测试.Refresh();

            Thread.Sleep(100);

            if (host != null)
            {
                // objs is the server array returned by the lookup, and its length is shown as the
                // server count.
                this.txt_卡号测试.Text += "，服务器数量：" + host.objs.Length + "\r\n";
            }

            this.btn_确定.Enabled = true;
        }


        private void txt_新海卡号_TextChanged(object sender, EventArgs e)
        {
            this.btn_确定.Enabled = false;
        }

        private void txt_新海密码_TextChanged(object sender, EventArgs e)
        {
            this.btn_确定.Enabled = false;
        }
        #endregion

        #region base.PlugIn
        private void btn_刷新数据库名称列表_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed refresh leaves DataSource null, which makes the OK
            // check reject the dialog.
            this.cb_数据库名称.DataSource = null;

            ConnectMsg ConnectMsg = new ConnectMsg();
            ConnectMsg.sServerName = ".";
            ConnectMsg.str_数据库实例名 = global_Set.str_实例名或端口号;
            ConnectMsg.sLoginName = global_Set.sLoginName;
            ConnectMsg.sPassword = global_Set.sPassword;
            ConnectMsg.sIniDataBase = "master";

            // The shared connection is closed if it is open, so IniConnect can re-initialise it
            // against master on the local server.
            if (base_db.dbFunction.DbConnect1 != null)
                if (base_db.dbFunction.DbConnect1.State == ConnectionState.Open)
                    base_db.dbFunction.DbConnect1.Close();

            if (!base_db.dbFunction.IniConnect(ConnectMsg))
            {
                MessageBox.Show("SQLSERVER数据库加载错误!");
                return;
            }

            DataSet ds = null;

            // The column is aliased to 名称, which the combo box below uses as both DisplayMember
            // and ValueMember.
            string str_表名称 = "Select name as 名称 from master..sysdatabases";

            try
            {
                ds = base_db.dbFunction.GetDataSet(str_表名称);
            }
            catch
            {
                MessageBox.Show("SQLSERVER数据库加载错误!");
                return;
            }

            if (ds == null)
                return;

            this.cb_数据库名称.DataSource = ds.Tables[0];
            this.cb_数据库名称.DisplayMember = "名称";
            this.cb_数据库名称.ValueMember = "名称";
            this.cb_数据库名称.SelectedIndex = 0;

            // A name already chosen or preset takes precedence; otherwise the global default
            // database is selected.
            if (_str_数据库名称 != "")
            {
                this.cb_数据库名称.Text = _str_数据库名称;
                return;
            }

            this.cb_数据库名称.Text = global_Set.sIniDataBase;
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_新海卡号 = new System.Windows.Forms.TextBox();
            this.btn_测试 = new System.Windows.Forms.Button();
            this.txt_新海密码 = new System.Windows.Forms.TextBox();
            this.txt_卡号测试 = new System.Windows.Forms.TextBox();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.cb_数据库名称 = new System.Windows.Forms.ComboBox();
            this.lb_数据库名称 = new System.Windows.Forms.Label();
            this.btn_刷新数据库名称列表 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(45, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "密码";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(45, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 54;
            this.label5.Text = "卡号";
            // 
            // txt_新海卡号
            // 
            this.txt_新海卡号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海卡号.Location = new System.Drawing.Point(81, 72);
            this.txt_新海卡号.Name = "txt_新海卡号";
            this.txt_新海卡号.Size = new System.Drawing.Size(151, 23);
            this.txt_新海卡号.TabIndex = 63;
            this.txt_新海卡号.TextChanged += new System.EventHandler(this.txt_新海卡号_TextChanged);
            // 
            // btn_测试
            // 
            this.btn_测试.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试.BackColor = System.Drawing.Color.Transparent;
            this.btn_测试.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试.Location = new System.Drawing.Point(238, 98);
            this.btn_测试.Name = "btn_测试";
            this.btn_测试.Size = new System.Drawing.Size(128, 25);
            this.btn_测试.TabIndex = 66;
            this.btn_测试.Text = "测试";
            this.btn_测试.UseVisualStyleBackColor = false;
            this.btn_测试.Click += new System.EventHandler(this.btn_测试_Click);
            // 
            // txt_新海密码
            // 
            this.txt_新海密码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_新海密码.Location = new System.Drawing.Point(81, 99);
            this.txt_新海密码.Name = "txt_新海密码";
            this.txt_新海密码.PasswordChar = '*';
            this.txt_新海密码.Size = new System.Drawing.Size(151, 23);
            this.txt_新海密码.TabIndex = 64;
            this.txt_新海密码.TextChanged += new System.EventHandler(this.txt_新海密码_TextChanged);
            // 
            // txt_卡号测试
            // 
            this.txt_卡号测试.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_卡号测试.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_卡号测试.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_卡号测试.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_卡号测试.Location = new System.Drawing.Point(4, 129);
            this.txt_卡号测试.Multiline = true;
            this.txt_卡号测试.Name = "txt_卡号测试";
            this.txt_卡号测试.ReadOnly = true;
            this.txt_卡号测试.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_卡号测试.Size = new System.Drawing.Size(399, 100);
            this.txt_卡号测试.TabIndex = 65;
            this.txt_卡号测试.Text = "";
            // 
            // lb_Caption
            // 
            this.lb_Caption.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(153, 13);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(93, 20);
            this.lb_Caption.TabIndex = 81;
            this.lb_Caption.Text = "编辑云备份账户";
            // 
            // btn_取消
            // 
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_取消.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_取消.Location = new System.Drawing.Point(296, 235);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(107, 30);
            this.btn_取消.TabIndex = 83;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            // 
            // btn_确定
            // 
            this.btn_确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_确定.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_确定.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_确定.Location = new System.Drawing.Point(183, 235);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(107, 30);
            this.btn_确定.TabIndex = 82;
            this.btn_确定.Text = "确定";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // cb_数据库名称
            // 
            this.cb_数据库名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数据库名称.FormattingEnabled = true;
            this.cb_数据库名称.Location = new System.Drawing.Point(81, 44);
            this.cb_数据库名称.Name = "cb_数据库名称";
            this.cb_数据库名称.Size = new System.Drawing.Size(151, 22);
            this.cb_数据库名称.TabIndex = 85;
            // 
            // lb_数据库名称
            // 
            this.lb_数据库名称.AutoSize = true;
            this.lb_数据库名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_数据库名称.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_数据库名称.Location = new System.Drawing.Point(6, 46);
            this.lb_数据库名称.Name = "lb_数据库名称";
            this.lb_数据库名称.Size = new System.Drawing.Size(77, 14);
            this.lb_数据库名称.TabIndex = 84;
            this.lb_数据库名称.Text = "数据库名称";
            // 
            // btn_刷新数据库名称列表
            // 
            this.btn_刷新数据库名称列表.BackColor = System.Drawing.Color.Transparent;
            this.btn_刷新数据库名称列表.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_刷新数据库名称列表.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_刷新数据库名称列表.Location = new System.Drawing.Point(238, 43);
            this.btn_刷新数据库名称列表.Name = "btn_刷新数据库名称列表";
            this.btn_刷新数据库名称列表.Size = new System.Drawing.Size(128, 25);
            this.btn_刷新数据库名称列表.TabIndex = 86;
            this.btn_刷新数据库名称列表.Text = "刷新数据库列表";
            this.btn_刷新数据库名称列表.UseVisualStyleBackColor = false;
            this.btn_刷新数据库名称列表.Click += new System.EventHandler(this.btn_刷新数据库名称列表_Click);
            // 
            // FrmD_编辑卡号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(405, 277);
            this.Controls.Add(this.btn_刷新数据库名称列表);
            this.Controls.Add(this.cb_数据库名称);
            this.Controls.Add(this.lb_数据库名称);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.lb_Caption);
            this.Controls.Add(this.txt_新海卡号);
            this.Controls.Add(this.btn_测试);
            this.Controls.Add(this.txt_新海密码);
            this.Controls.Add(this.txt_卡号测试);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_编辑卡号";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmD_编辑卡号_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_测试;
        private System.Windows.Forms.TextBox txt_卡号测试;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_取消;
        private System.Windows.Forms.Button btn_确定;
        public System.Windows.Forms.TextBox txt_新海卡号;
        public System.Windows.Forms.TextBox txt_新海密码;
        public System.Windows.Forms.ComboBox cb_数据库名称;
        private System.Windows.Forms.Label lb_数据库名称;
        private System.Windows.Forms.Button btn_刷新数据库名称列表;

        #endregion
    }
}
