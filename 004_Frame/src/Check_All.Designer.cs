using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Check_All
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox1;

        #region 继承类方法

        private System.Windows.Forms.DataGridView _dgv_Using;
        public System.Windows.Forms.DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set 
            {
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.CellMouseDown += DataGridView_cellClick;
                    _dgv_Using.DataSourceChanged += new EventHandler(_dgvUing_DataSourceChanged);
                    _dgv_Using.Scroll += new ScrollEventHandler(dgv_Scoll);
                    _dgv_Using.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv_columnwidthChang);
                    _dgv_Using.RowHeadersWidthChanged += new EventHandler(dgv_RowHeadersWidthChanged);
                    this.Click += new EventHandler(checkBox1_Click);
                }
            }
        }
        private string _ColumnName;
        public string dgv_ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }

        #endregion
    }
}
