/*
 * Fills a checklist with a grid's column names, pre-checking each column that is currently hidden
 * and leaving out names found in the comma-separated exclusion list. Callers set dgv_Main and
 * _NoShowColumns before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
	public class Frm_dgvHideCol : FrmBaseDialog
	{
		public Frm_dgvHideCol()
		{
			InitializeComponent();
		}

		private IContainer components;
		public CheckedListBox clst_columns;
		private Label lb_Prompt;
		public DataGridView dgv_Main;
		public string _NoShowColumns;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			clst_columns = new CheckedListBox();
			lb_Prompt = new Label();
			panel_Bottom.SuspendLayout();
			panel_BottomBtn.SuspendLayout();
			panel_Main.SuspendLayout();
			panel_Close.SuspendLayout();
			this.SuspendLayout();
			btn_Cancel.Location = new Point(129, 8);
			btn_Cancel.Size = new Size(100, 24);
			btn_Ok.Location = new Point(23, 8);
			btn_Ok.Size = new Size(100, 24);
			panel_Bottom.Location = new Point(0, 286);
			panel_Bottom.Size = new Size(346, 44);
			panel_BottomBtn.Location = new Point(105, 0);
			btn_Close.Location = new Point(105, 9);
			lb_Caption.Size = new Size(346, 40);
			lb_Caption.Text = "要隐藏的列";
			panel_Main.Controls.Add(lb_Prompt);
			panel_Main.Controls.Add(clst_columns);
			panel_Main.Size = new Size(346, 330);
			panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
			panel_Main.Controls.SetChildIndex(clst_columns, 0);
			panel_Main.Controls.SetChildIndex(lb_Prompt, 0);
			panel_Close.Location = new Point(249, 0);
			clst_columns.CheckOnClick = true;
			clst_columns.FormattingEnabled = true;
			clst_columns.Location = new Point(14, 22);
			clst_columns.Name = "clst_columns";
			clst_columns.Size = new Size(320, 260);
			clst_columns.TabIndex = 7;
			lb_Prompt.AutoSize = true;
			lb_Prompt.Location = new Point(12, 4);
			lb_Prompt.Name = "lb_Prompt";
			lb_Prompt.Size = new Size(125, 12);
			lb_Prompt.TabIndex = 8;
			lb_Prompt.Text = "请勾选下面要隐藏的列：";
			base.ClientSize = new Size(346, 370);
			base.Name = "Frm_dgvHideCol";
			this.Text = "要隐藏的列";
			base.Load += new EventHandler(Frm_dgvHideCol_Load);
			panel_Bottom.ResumeLayout(false);
			panel_BottomBtn.ResumeLayout(false);
			panel_Main.ResumeLayout(false);
			panel_Main.PerformLayout();
			panel_Close.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		private void Frm_dgvHideCol_Load(object sender, EventArgs e)
		{
			if (dgv_Main == null)
			{
				return;
			}
			for (int i = 0; i < dgv_Main.Columns.Count; i++)
			{
				string text = dgv_Main.Columns[i].Name;
				if (!IsCanEditColumn(text))
				{
					continue;
				}
				// A check means the column is hidden, so the list starts out matching the grid's
				// current visibility.
				bool flag = !dgv_Main.Columns[i].Visible;
				clst_columns.Items.Add(text, flag);
			}
		}
		private bool IsCanEditColumn(string columnName)
		{
			string[] array = _NoShowColumns.Split(',');
			for (int i = 0; i < array.Length; i++)
			{
				string text = array[i];
				// Matching is exact and case-sensitive with no trimming, so "A, B" excludes "A"
				// but not "B".
				if (columnName == text)
				{
					return false;
				}
			}
			return true;
		}
	}
}
