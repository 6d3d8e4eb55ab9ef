namespace Frame
{
    partial class Frm_调试信息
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_复制类名 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Executesql = new System.Windows.Forms.Button();
            this.btn_刷重复 = new System.Windows.Forms.Button();
            this.btn_刷新 = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.dgv_Time = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重复组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sql = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.跟踪 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_调试信息 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_Sql = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tab_执行结果 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_跟踪信息 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_QueryResult = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_执行结果.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_复制类名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Executesql);
            this.panel1.Controls.Add(this.btn_刷重复);
            this.panel1.Controls.Add(this.btn_刷新);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.lb_Caption);
            this.panel1.Controls.Add(this.btn_Copy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 31);
            this.panel1.TabIndex = 4;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // btn_复制类名
            // 
            this.btn_复制类名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制类名.Location = new System.Drawing.Point(331, 5);
            this.btn_复制类名.Name = "btn_复制类名";
            this.btn_复制类名.Size = new System.Drawing.Size(75, 23);
            this.btn_复制类名.TabIndex = 12;
            this.btn_复制类名.Text = "复制类名";
            this.btn_复制类名.UseVisualStyleBackColor = true;
            this.btn_复制类名.Click += new System.EventHandler(this.btn_复制类名_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "_is_already_check";
            // 
            // btn_Executesql
            // 
            this.btn_Executesql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Executesql.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Executesql.Location = new System.Drawing.Point(517, 5);
            this.btn_Executesql.Name = "btn_Executesql";
            this.btn_Executesql.Size = new System.Drawing.Size(77, 23);
            this.btn_Executesql.TabIndex = 8;
            this.btn_Executesql.Text = "执行/F5";
            this.btn_Executesql.UseVisualStyleBackColor = true;
            this.btn_Executesql.Click += new System.EventHandler(this.btn_Executesql_Click);
            // 
            // btn_刷重复
            // 
            this.btn_刷重复.Location = new System.Drawing.Point(93, 5);
            this.btn_刷重复.Name = "btn_刷重复";
            this.btn_刷重复.Size = new System.Drawing.Size(75, 23);
            this.btn_刷重复.TabIndex = 7;
            this.btn_刷重复.Text = "刷重复";
            this.btn_刷重复.UseVisualStyleBackColor = true;
            this.btn_刷重复.Click += new System.EventHandler(this.btn_刷重复_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(12, 5);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 23);
            this.btn_刷新.TabIndex = 6;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.UseVisualStyleBackColor = true;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(681, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭/Esc";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Location = new System.Drawing.Point(183, 10);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(53, 12);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "caption";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Copy.Location = new System.Drawing.Point(600, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 0;
            this.btn_Copy.Text = "复制SQL";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // dgv_Time
            // 
            this.dgv_Time.AllowUserToAddRows = false;
            this.dgv_Time.AllowUserToDeleteRows = false;
            this.dgv_Time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.时间,
            this.显示时间,
            this.重复组,
            this.表名称,
            this.sql,
            this.跟踪});
            this.dgv_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Time.Location = new System.Drawing.Point(0, 0);
            this.dgv_Time.MultiSelect = false;
            this.dgv_Time.Name = "dgv_Time";
            this.dgv_Time.ReadOnly = true;
            this.dgv_Time.RowHeadersVisible = false;
            this.dgv_Time.RowHeadersWidth = 4;
            this.dgv_Time.RowTemplate.Height = 23;
            this.dgv_Time.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Time.Size = new System.Drawing.Size(236, 306);
            this.dgv_Time.TabIndex = 6;
            this.dgv_Time.CurrentCellChanged += new System.EventHandler(this.dgv_Time_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.时间.Visible = false;
            this.时间.Width = 90;
            // 
            // 显示时间
            // 
            this.显示时间.DataPropertyName = "显示时间";
            this.显示时间.HeaderText = "时间";
            this.显示时间.Name = "显示时间";
            this.显示时间.ReadOnly = true;
            this.显示时间.Width = 115;
            // 
            // 重复组
            // 
            this.重复组.DataPropertyName = "重复组";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.重复组.DefaultCellStyle = dataGridViewCellStyle1;
            this.重复组.HeaderText = "时间";
            this.重复组.Name = "重复组";
            this.重复组.ReadOnly = true;
            this.重复组.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.重复组.Visible = false;
            this.重复组.Width = 90;
            // 
            // 表名称
            // 
            this.表名称.DataPropertyName = "表名称";
            this.表名称.HeaderText = "表名称";
            this.表名称.Name = "表名称";
            this.表名称.ReadOnly = true;
            // 
            // sql
            // 
            this.sql.DataPropertyName = "sql";
            this.sql.HeaderText = "sql";
            this.sql.Name = "sql";
            this.sql.ReadOnly = true;
            this.sql.Visible = false;
            // 
            // 跟踪
            // 
            this.跟踪.DataPropertyName = "跟踪";
            this.跟踪.HeaderText = "跟踪";
            this.跟踪.Name = "跟踪";
            this.跟踪.ReadOnly = true;
            this.跟踪.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Time);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 338);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_调试信息);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 32);
            this.panel4.TabIndex = 7;
            // 
            // btn_调试信息
            // 
            this.btn_调试信息.Location = new System.Drawing.Point(12, 5);
            this.btn_调试信息.Name = "btn_调试信息";
            this.btn_调试信息.Size = new System.Drawing.Size(84, 23);
            this.btn_调试信息.TabIndex = 8;
            this.btn_调试信息.Text = "调试信息";
            this.btn_调试信息.UseVisualStyleBackColor = true;
            this.btn_调试信息.Click += new System.EventHandler(this.btn_调试信息_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_Sql);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.tab_执行结果);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(236, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 338);
            this.panel3.TabIndex = 9;
            // 
            // txt_Sql
            // 
            this.txt_Sql.AcceptsReturn = true;
            this.txt_Sql.AcceptsTab = true;
            this.txt_Sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sql.HideSelection = false;
            this.txt_Sql.Location = new System.Drawing.Point(0, 0);
            this.txt_Sql.Multiline = true;
            this.txt_Sql.Name = "txt_Sql";
            this.txt_Sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Sql.Size = new System.Drawing.Size(534, 194);
            this.txt_Sql.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 194);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(534, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // tab_执行结果
            // 
            this.tab_执行结果.Controls.Add(this.tabPage1);
            this.tab_执行结果.Controls.Add(this.tabPage2);
            this.tab_执行结果.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab_执行结果.Location = new System.Drawing.Point(0, 204);
            this.tab_执行结果.Name = "tab_执行结果";
            this.tab_执行结果.SelectedIndex = 0;
            this.tab_执行结果.Size = new System.Drawing.Size(534, 134);
            this.tab_执行结果.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_跟踪信息);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 108);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "跟踪信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_跟踪信息
            // 
            this.txt_跟踪信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_跟踪信息.Location = new System.Drawing.Point(3, 3);
            this.txt_跟踪信息.Multiline = true;
            this.txt_跟踪信息.Name = "txt_跟踪信息";
            this.txt_跟踪信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_跟踪信息.Size = new System.Drawing.Size(520, 102);
            this.txt_跟踪信息.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_QueryResult);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 108);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "执行结果";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_QueryResult
            // 
            this.dgv_QueryResult.AllowUserToAddRows = false;
            this.dgv_QueryResult.AllowUserToDeleteRows = false;
            this.dgv_QueryResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_QueryResult.Location = new System.Drawing.Point(3, 3);
            this.dgv_QueryResult.Name = "dgv_QueryResult";
            this.dgv_QueryResult.ReadOnly = true;
            this.dgv_QueryResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv_QueryResult.RowTemplate.Height = 23;
            this.dgv_QueryResult.Size = new System.Drawing.Size(520, 103);
            this.dgv_QueryResult.TabIndex = 9;
            // 
            // Frm_调试信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 369);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.ShowInTaskbar = false;
            this.Text = "Frm_调试信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_调试信息_Load);
            this.Shown += new System.EventHandler(this.Frm_调试信息_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab_执行结果.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.DataGridView dgv_Time;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txt_Sql;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox txt_跟踪信息;
        private System.Windows.Forms.Button btn_刷新;
        private System.Windows.Forms.Button btn_刷重复;
        private System.Windows.Forms.Button btn_Executesql;
        private System.Windows.Forms.DataGridView dgv_QueryResult;
        private System.Windows.Forms.TabControl tab_执行结果;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重复组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn sql;
        private System.Windows.Forms.DataGridViewTextBoxColumn 跟踪;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btn_调试信息;
        private System.Windows.Forms.Button btn_复制类名;
    }
}
