namespace Query
{
    partial class Frm_近效期商品查询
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.C入库编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C商品编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C剂型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C生产厂家 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C计价单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C有效期至 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C入库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C批发金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C供应单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C货位库别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.ColumnHeadersHeight = 25;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C入库编号,
            this.C商品编码,
            this.C商品名称,
            this.C剂型,
            this.C规格,
            this.C生产厂家,
            this.C计价单位,
            this.C有效期至,
            this.C入库数量,
            this.C单价,
            this.C批发金额,
            this.C限价,
            this.C供应单位,
            this.C货位库别});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewX1.GridColor = System.Drawing.Color.White;
            this.dataGridViewX1.Location = new System.Drawing.Point(-2, 3);
            this.dataGridViewX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersWidth = 30;
            this.dataGridViewX1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.ShowCellToolTips = false;
            this.dataGridViewX1.Size = new System.Drawing.Size(1119, 487);
            this.dataGridViewX1.TabIndex = 21;
            this.dataGridViewX1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
            this.dataGridViewX1.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewX1_RowValidating);
            // 
            // C入库编号
            // 
            this.C入库编号.DataPropertyName = "INLINNO";
            this.C入库编号.HeaderText = "入库编号";
            this.C入库编号.Name = "C入库编号";
            this.C入库编号.ReadOnly = true;
            this.C入库编号.ToolTipText = "入库编号";
            this.C入库编号.Width = 200;
            // 
            // C商品编码
            // 
            this.C商品编码.DataPropertyName = "GOODSID";
            this.C商品编码.HeaderText = "商品编码";
            this.C商品编码.Name = "C商品编码";
            this.C商品编码.ReadOnly = true;
            this.C商品编码.ToolTipText = "商品编码";
            this.C商品编码.Width = 300;
            // 
            // C商品名称
            // 
            this.C商品名称.DataPropertyName = "GNAME";
            this.C商品名称.HeaderText = "商品名称";
            this.C商品名称.Name = "C商品名称";
            this.C商品名称.ReadOnly = true;
            this.C商品名称.ToolTipText = "商品名称";
            this.C商品名称.Width = 200;
            // 
            // C剂型
            // 
            this.C剂型.DataPropertyName = "DOSFORMNAME";
            this.C剂型.HeaderText = "剂型";
            this.C剂型.Name = "C剂型";
            this.C剂型.ReadOnly = true;
            this.C剂型.ToolTipText = "剂型";
            this.C剂型.Width = 200;
            // 
            // C规格
            // 
            this.C规格.DataPropertyName = "GPACKAGE";
            this.C规格.HeaderText = "规格";
            this.C规格.Name = "C规格";
            this.C规格.ReadOnly = true;
            this.C规格.ToolTipText = "规格";
            this.C规格.Width = 200;
            // 
            // C生产厂家
            // 
            this.C生产厂家.DataPropertyName = "MAKERID";
            this.C生产厂家.HeaderText = "生产厂家";
            this.C生产厂家.Name = "C生产厂家";
            this.C生产厂家.ReadOnly = true;
            this.C生产厂家.ToolTipText = "生产厂家";
            this.C生产厂家.Width = 250;
            // 
            // C计价单位
            // 
            this.C计价单位.DataPropertyName = "GMUNIT";
            this.C计价单位.HeaderText = "计价单位";
            this.C计价单位.Name = "C计价单位";
            this.C计价单位.ReadOnly = true;
            this.C计价单位.ToolTipText = "计价单位";
            this.C计价单位.Width = 60;
            // 
            // C有效期至
            // 
            this.C有效期至.DataPropertyName = "VALIDATE";
            this.C有效期至.HeaderText = "有效期至";
            this.C有效期至.Name = "C有效期至";
            this.C有效期至.ReadOnly = true;
            this.C有效期至.ToolTipText = "有效期至";
            this.C有效期至.Width = 70;
            // 
            // C入库数量
            // 
            this.C入库数量.DataPropertyName = "INNAMT";
            dataGridViewCellStyle1.Format = "c2";
            this.C入库数量.DefaultCellStyle = dataGridViewCellStyle1;
            this.C入库数量.HeaderText = "入库数量";
            this.C入库数量.Name = "C入库数量";
            this.C入库数量.ReadOnly = true;
            this.C入库数量.ToolTipText = "入库数量";
            this.C入库数量.Width = 120;
            // 
            // C单价
            // 
            this.C单价.DataPropertyName = "PRICE";
            this.C单价.HeaderText = "单价";
            this.C单价.Name = "C单价";
            this.C单价.ReadOnly = true;
            this.C单价.ToolTipText = "单价";
            this.C单价.Width = 120;
            // 
            // C批发金额
            // 
            this.C批发金额.DataPropertyName = "INAMTSUM";
            dataGridViewCellStyle2.Format = "c2";
            this.C批发金额.DefaultCellStyle = dataGridViewCellStyle2;
            this.C批发金额.HeaderText = "批发金额";
            this.C批发金额.Name = "C批发金额";
            this.C批发金额.ReadOnly = true;
            this.C批发金额.ToolTipText = "批发金额";
            this.C批发金额.Width = 120;
            // 
            // C限价
            // 
            this.C限价.DataPropertyName = "LIMITPRICE";
            this.C限价.HeaderText = "限价";
            this.C限价.Name = "C限价";
            this.C限价.ReadOnly = true;
            this.C限价.Width = 80;
            // 
            // C供应单位
            // 
            this.C供应单位.DataPropertyName = "COMPANYID";
            this.C供应单位.HeaderText = "供应单位";
            this.C供应单位.Name = "C供应单位";
            this.C供应单位.ReadOnly = true;
            this.C供应单位.ToolTipText = "供应单位";
            this.C供应单位.Width = 200;
            // 
            // C货位库别
            // 
            this.C货位库别.DataPropertyName = "HWTYPE";
            this.C货位库别.HeaderText = "货位库别";
            this.C货位库别.Name = "C货位库别";
            this.C货位库别.ReadOnly = true;
            this.C货位库别.ToolTipText = "货位库别";
            // 
            // Frm_近效期商品查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 455);
            this.Controls.Add(this.dataGridViewX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Frm_近效期商品查询";
            this.ShowInTaskbar = true;
            this.Text = "查询表名称";
            this.Load += new System.EventHandler(this.SubSystem_Query_Load);
            this.Controls.SetChildIndex(this.dataGridViewX1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C入库编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn C商品编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn C商品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn C剂型;
        private System.Windows.Forms.DataGridViewTextBoxColumn C规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn C生产厂家;
        private System.Windows.Forms.DataGridViewTextBoxColumn C计价单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn C有效期至;
        private System.Windows.Forms.DataGridViewTextBoxColumn C入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn C单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn C批发金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn C限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn C供应单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn C货位库别;
    }
}
