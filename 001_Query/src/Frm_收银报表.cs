/*
 * Shows a cashier report for one chosen date inside this form. On load the date picker is set to
 * today, and each date change rebuilds the report: the embedded print form is replaced, filled
 * with that day's data from db_YingSF_rec and given the date as its query-date text.
 * InitializeComponent lays out the base frame's panel_Top, panel_Main, lb_Caption and panel_Close
 * around the date bar and the report container.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters  ;

namespace Query
{
    public class Frm_收银报表 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_报表日期;
        private System.Windows.Forms.Panel panel_报表容器;

        public Frm_收银报表()
        {
            this.InitFormData();
            InitializeComponent();
        }

        /// <summary>The form's only data field, the component container, starts empty.</summary>
        private void InitFormData()
        {
            components = null;
        }

        /// <summary>
        /// Releases the container only when called with disposing true and it exists, then lets the
        /// base frame dispose its own parts.
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtp_报表日期 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_报表容器 = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(803, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(713, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(803, 40);
            this.lb_Caption.Text = "收银报表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_报表容器);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(803, 448);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtp_报表日期);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(803, 33);
            this.panel1.TabIndex = 0;
            // 
            // dtp_报表日期
            // 
            this.dtp_报表日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_报表日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_报表日期.Location = new System.Drawing.Point(53, 3);
            this.dtp_报表日期.Name = "dtp_报表日期";
            this.dtp_报表日期.Size = new System.Drawing.Size(100, 23);
            this.dtp_报表日期.TabIndex = 29;
            this.dtp_报表日期.ValueChanged += new System.EventHandler(this.dtp_报表日期_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "日期";
            // 
            // panel_报表容器
            // 
            this.panel_报表容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_报表容器.Location = new System.Drawing.Point(0, 33);
            this.panel_报表容器.Name = "panel_报表容器";
            this.panel_报表容器.Size = new System.Drawing.Size(803, 415);
            this.panel_报表容器.TabIndex = 2;
            // 
            // Frm_收银报表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 488);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_收银报表";
            this.Text = "收银报表";
            this.Load += new System.EventHandler(this.Frm_收银报表_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_收银报表_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, so refresh runs here and again on the next line
            // whenever the date differs from today.
            dtp_报表日期.Value = DateTime.Now.Date;
            refresh();
        }

        /// <summary>
        /// Fires for both user picks and code assignments of Value, so each change rebuilds the
        /// report.
        /// </summary>
        private void dtp_报表日期_ValueChanged(object sender, EventArgs e)
        {
            refresh();
        }

        #region 重载
        private void refresh()
        {
            Common.Frm_PrintBase frm = null;
            // DateTimePicker.Value is never DateTime.MinValue, since MinDate is 1753-01-01, so
            // this else branch does not run.
            if (this.dtp_报表日期.Value != DateTime.MinValue)
            {
                // Clearing first keeps each refresh from stacking another report form over the
                // last one.
                panel_报表容器.Controls.Clear();
                
                frm = new Common.Frm_PrintBase("收银现金缴款报表", "", Common.printType.打印);
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                // A Form can be added to another control's Controls only when TopLevel is false;
                // adding a top-level form throws.
                frm.TopLevel = false;
                frm._IsShowButton = false;

                // Only the first table of the result is used, so a non-null DataSet must hold at
                // least one table.
                DataSet ds = new db_YingSF_rec().Select_收银报表(dtp_报表日期.Value);
                System.Data.DataTable dt = null;
                // A null DataSet passes a null table to the report.
                if (ds != null)
                {
                    dt = ds.Tables[0];
                }
                frm._SetReportDataTable(dt);

                // The date is passed as text in the same yyyy-MM-dd pattern the picker shows, so
                // both display the same day.
                frm.set_控件赋值("查询日期", dtp_报表日期.Value.ToString("yyyy-MM-dd"));

                // A non-top-level form starts hidden, and Show makes it visible inside the panel.
                frm.Show();
                panel_报表容器.Controls.Add(frm);
            }
            else
            {
                MessageBox.Show("日期不能为空");
                return;
            }
        }
        #endregion

    }
}
