namespace Finance
{
    partial class FrmD_CustomerPay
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMoney = new System.Windows.Forms.DataGridView();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblShouldPayed = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gridColumnMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridColumnProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bvBankProperty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sbtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.sbtnAdd = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoney)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMoney
            // 
            this.dgvMoney.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMoney.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridColumnMoney,
            this.gridColumnFee,
            this.gridColumnProperty,
            this.bvBankProperty});
            this.dgvMoney.Location = new System.Drawing.Point(3, 6);
            this.dgvMoney.Name = "dgvMoney";
            this.dgvMoney.Size = new System.Drawing.Size(710, 445);
            this.dgvMoney.TabIndex = 0;
            // 
            // gridColumnMoney
            // 
            this.gridColumnMoney.DataPropertyName = "money";
            dataGridViewCellStyle3.Format = "N2";
            this.gridColumnMoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridColumnMoney.HeaderText = "付款金额";
            this.gridColumnMoney.Name = "gridColumnMoney";
            // 
            // gridColumnFee
            // 
            this.gridColumnFee.DataPropertyName = "fee";
            this.gridColumnFee.HeaderText = "手续费";
            this.gridColumnFee.Name = "gridColumnFee";
            // 
            // gridColumnProperty
            // 
            this.gridColumnProperty.DataPropertyName = "methord";
            this.gridColumnProperty.HeaderText = "付款方式";
            this.gridColumnProperty.Name = "gridColumnProperty";
            // 
            // bvBankProperty
            // 
            this.bvBankProperty.DataPropertyName = "bankProperty";
            this.bvBankProperty.HeaderText = "支票性质";
            this.bvBankProperty.Name = "bvBankProperty";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(14, 464);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 21);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "应付金额：";
            // 
            // lblShouldPayed
            // 
            // 
            // 
            // 
            this.lblShouldPayed.Border.Class = "TextBoxBorder";
            this.lblShouldPayed.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShouldPayed.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShouldPayed.ForeColor = System.Drawing.Color.Blue;
            this.lblShouldPayed.Location = new System.Drawing.Point(95, 467);
            this.lblShouldPayed.Name = "lblShouldPayed";
            this.lblShouldPayed.ReadOnly = true;
            this.lblShouldPayed.Size = new System.Drawing.Size(100, 13);
            this.lblShouldPayed.TabIndex = 2;
            this.lblShouldPayed.Text = "1000.00";
            this.lblShouldPayed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.sbtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.sbtnCancel.Location = new System.Drawing.Point(240, 457);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(120, 28);
            this.sbtnCancel.TabIndex = 25;
            this.sbtnCancel.Text = "取消(ESC)";
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // sbtnAdd
            // 
            this.sbtnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.sbtnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.sbtnAdd.Location = new System.Drawing.Point(377, 457);
            this.sbtnAdd.Name = "sbtnAdd";
            this.sbtnAdd.Size = new System.Drawing.Size(120, 28);
            this.sbtnAdd.TabIndex = 24;
            this.sbtnAdd.Text = "确认(F5)";
            this.sbtnAdd.Click += new System.EventHandler(this.sbtnAdd_Click);
            // 
            // FrmD_CustomerPay
            // 
            this.AcceptButton = this.sbtnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 490);
            this.Controls.Add(this.sbtnCancel);
            this.Controls.Add(this.sbtnAdd);
            this.Controls.Add(this.lblShouldPayed);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dgvMoney);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FrmD_CustomerPay";
            this.Text = "FrmD_CustomerPay";
            this.Load += new System.EventHandler(this.FrmD_CustomerPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoney)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMoney;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX lblShouldPayed;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumnMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumnFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridColumnProperty;
        private System.Windows.Forms.DataGridViewTextBoxColumn bvBankProperty;
        private DevComponents.DotNetBar.ButtonX sbtnCancel;
        private DevComponents.DotNetBar.ButtonX sbtnAdd;
    }
}
