/*
 * Resets the ticked customer totals to zero: after a Yes confirmation, the click handler joins
 * them into assignments for local.Update_顾客 and closes the form on success.
 */
using System;
using Frame;
using System.Windows.Forms;
using Parameters;
using Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using local = Parameters.biz_Customer;

namespace ItemsSetting
{
	public partial class Frm_Choose清空项 : FrmBaseFrame
	{
		public Frm_Choose清空项()
		{
			InitializeComponent();
		}

		private void btn_积分清零_Click(object sender, EventArgs e)
		{
			// With nothing ticked, the click does nothing, not even ask.
			if (!this.chk_积分.Checked && !this.chk_累计积分.Checked && !this.chk_累计消费额.Checked)
			{
				return;
			}
			if (MessageBox.Show("注意：清空后不可恢复，请\u3000谨慎操作？", "提醒", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			// The ticked items become the SET list of one update over every customer row.
			string text = "";
			if (this.chk_积分.Checked)
			{
				text = "积分=0";
			}
			if (this.chk_累计积分.Checked)
			{
				// A comma goes in only after an earlier item, so ticking the last two gives
				// "累计积分=0,累计消费金额=0".
				text += (text == "" ? "" : ",") + "累计积分=0";
			}
			if (this.chk_累计消费额.Checked)
			{
				text += (text == "" ? "" : ",") + "累计消费金额=0";
			}
			if (!local.Update_顾客(text, "顾客ID"))
			{
				// On failure the form stays open, keeping the ticks for another try.
				MessageBox.Show("操作失败！");
				return;
			}
			MessageBox.Show("操作成功！");
			Close();
		}
	}
}
