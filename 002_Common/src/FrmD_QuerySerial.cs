/*
 * Shows a comma-separated list as a read-only, single-column grid with one row per non-empty item.
 * The caller assigns _str_序列号 before the form loads. The Load handler then splits it into a
 * DataTable, and the grid column picks up that table's column through its DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public class FrmD_QuerySerial : FrmBaseDialog
    {
        /// <summary>
        /// Read only once, in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string _str_序列号;

        private IContainer components = null;
        private DataGridViewX dgv_Main;
        private DataGridViewTextBoxColumn 序列号;

        public FrmD_QuerySerial()
        {
            InitializeComponent();
            // Starting empty lets Split run even if the caller never assigns it; the result is an
            // empty grid.
            _str_序列号 = "";
        }

        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            DataTable _dt = new DataTable();
            _dt.Columns.Add("序列号");

            string[] strValues = _str_序列号.Split(',');

            foreach (string value in strValues)
            {
                // Gaps are dropped, so "A,,B," gives the rows A and B. Items that contain only
                // spaces still become rows.
                if (value != "")
                {
                    DataRow _dr = _dt.NewRow();
                    _dr["序列号"] = value;
                    _dt.Rows.Add(_dr);
                }                
            }

            dgv_Main.DataSource = _dt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dgv_Main = new DataGridViewX();
            this.序列号 = new DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(129, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 190);
            this.panel_Bottom.Size = new Size(320, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(79, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(320, 40);
            this.lb_Caption.Text = "序列号查询";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(223, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(320, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new Size(320, 234);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
            this.序列号});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(320, 190);
            this.dgv_Main.TabIndex = 34;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // FrmD_QuerySerial
            // 
            this.ClientSize = new Size(320, 274);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_QuerySerial";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_QuerySerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
