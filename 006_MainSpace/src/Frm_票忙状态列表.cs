/*
 * A dialog that lists busy-state rows (本机号, 功能, 票号) from db_BusyState and lets the user
 * force-delete one machine's row from the BusyState table. The Load event and the 刷新 button both
 * go through RefreshData, which rebinds the grid from a fresh query. The 清除忙状态 button takes 本机号
 * from the current row, asks for confirmation, runs the delete and refreshes only if it succeeds.
 * The panels and close button it lays out come from FrmBaseFrame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public class Frm_票忙状态列表 : Frame.FrmBaseFrame
    {
        public Frm_票忙状态列表()
        {
            _strObjectName = "Frm_忙状态列表";

            InitializeComponent();
        }

        private void Frm_ZiChan_Load(object sender, EventArgs e)
        {
            // Only the three designer columns are shown, bound by DataPropertyName; other columns
            // in the result set stay hidden.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            // Gives the grid keyboard focus so arrow keys move between rows straight after
            // loading.
            dgv_Main.Select();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            // Unbinds the old table first, so if the query returns null the grid is left empty
            // rather than showing stale tickets.
            dgv_Main.DataSource = null;

            Parameters.db_BusyState obj_BusyState = new Parameters.db_BusyState();
            DataSet dsData = obj_BusyState.get_忙状态票列表();

            if (dsData != null)
            {
                // Only the first table of the returned set is bound.
                dgv_Main.DataSource = dsData.Tables[0];
            }
        }

        private void btn_清除忙状态_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty, for instance after a null query result, or
            // when no row is current.
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null) return;

            int iTicketID = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells["本机号"].Value);
            // Stops here on a zero or negative ID, which covers an empty or non-numeric 本机号 cell,
            // so the delete never runs for it.
            if (iTicketID < 1) return;

            try
            {
                // Button2 (Cancel) is the default, so pressing Enter dismisses the prompt without
                // deleting; the return still passes through finally.
                if (MessageBox.Show(string.Concat("将强制清除", iTicketID.ToString(), "号票的忙状态？"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;

                // The ID is built into the SQL text; only int_from_obj's integer output, already
                // checked to be at least 1, reaches it, so no raw cell text does.
                string sSql = "delete from parameters_data..BusyState where 本机号 = " + iTicketID.ToString();
                // On failure the method returns before RefreshData, so the grid keeps its rows; on
                // success the refresh removes the cleared row from view.
                if (!Frame.Database.base_db.dbFunction.ExecuteSQL(sSql))
                {
                    MessageBox.Show("清除忙状态失败：" + iTicketID.ToString());
                    return;
                }
                else
                {
                    MessageBox.Show("清除忙状态成功");
                }

                RefreshData();
            }
            catch
            {
            }
            finally
            {
                // Keeps the form open after the message boxes: an OK result from a dialog would
                // otherwise let ShowDialog return and close it.
                this.DialogResult = DialogResult.None;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本机号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 功能;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private DevComponents.DotNetBar.ButtonX btn_清除忙状态;
        private string _strObjectName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single full-row selection, so CurrentRow names exactly one
        /// machine for the clear button. btn_Close returns Cancel and is the form's CancelButton,
        /// so Esc closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle idColumnCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.本机号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.功能 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_清除忙状态 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            this.panel_Close.Size = new System.Drawing.Size(134, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(126, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "票忙状态列表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_清除忙状态);
            this.panel_Main.Controls.Add(this.btn_刷新);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.Location = new System.Drawing.Point(530, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(100, 23);
            this.btn_刷新.TabIndex = 29;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.本机号,
            this.功能,
            this.票号});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 19;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(508, 265);
            this.dgv_Main.TabIndex = 1;
            // 
            // 本机号
            // 
            this.本机号.DataPropertyName = "本机号";
            idColumnCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.本机号.DefaultCellStyle = idColumnCellStyle;
            this.本机号.HeaderText = "本机号";
            this.本机号.Name = "本机号";
            this.本机号.ReadOnly = true;
            // 
            // 功能
            // 
            this.功能.DataPropertyName = "功能";
            this.功能.HeaderText = "功能";
            this.功能.Name = "功能";
            this.功能.ReadOnly = true;
            this.功能.Width = 130;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.Width = 150;
            // 
            // btn_清除忙状态
            // 
            this.btn_清除忙状态.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清除忙状态.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清除忙状态.Location = new System.Drawing.Point(530, 56);
            this.btn_清除忙状态.Name = "btn_清除忙状态";
            this.btn_清除忙状态.Size = new System.Drawing.Size(100, 23);
            this.btn_清除忙状态.TabIndex = 29;
            this.btn_清除忙状态.Text = "清除忙状态";
            this.btn_清除忙状态.Click += new System.EventHandler(this.btn_清除忙状态_Click);
            // 
            // Frm_票忙状态列表
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Name = "Frm_票忙状态列表";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_ZiChan_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
