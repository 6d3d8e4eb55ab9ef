#region

using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace MainSpace
{
    partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewX dgv_账套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_账套 = new DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_账套
            // 
            this.帐套名称.Width = 200;
            this.dgv_账套.AllowUserToAddRows = false;
            this.帐套名称.DataPropertyName = "DatabaseName";
            this.帐套名称.ReadOnly = true;
            this.dgv_账套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.dgv_账套.AllowUserToDeleteRows = false;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称});
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_账套.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            // 
            // Frm_帐套
            // 
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.panel_Main.Controls.Add(this.dgv_账套);
            this.Name = "Frm_帐套";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.lb_Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "账套设置";
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_账套, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Main.Size = new System.Drawing.Size(308, 160);
            this.panel_Main.Location = new System.Drawing.Point(0, 20);
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.Alignment = System.Drawing.StringAlignment.Center;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.BackColor1.Color = System.Drawing.Color.White;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Top)).Style.GradientAngle = 90;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.Alignment = System.Drawing.StringAlignment.Center;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            ((DevComponents.DotNetBar.PanelEx)(base.panel_Main)).Style.GradientAngle = 90;
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
