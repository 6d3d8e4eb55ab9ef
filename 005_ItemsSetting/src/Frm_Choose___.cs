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
			// With no box ticked the click does nothing, so no warning or update runs.
			if (!this.chk_积分.Checked && !this.chk_累计积分.Checked && !this.chk_累计消费额.Checked)
			{
				return;
			}
			// Any answer but Yes cancels, because the reset cannot be undone.
			if (MessageBox.Show("注意：清空后不可恢复，请\u3000谨慎操作？", "提醒", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			string text = "";
			if (this.chk_积分.Checked)
			{
				text = "清空项：清空所有顾客的积分";
			}
			else
			{
				text = "清空项：\n顾客是否可用；所有顾客的积分";
			}
			if (this.chk_累计积分.Checked)
			{
				text += "顾客可用";
			}
			else
			{
				text += "累计积分、";
			}
			if (this.chk_累计消费额.Checked)
			{
				text += "以及正在使用的储值卡\\超市卡内剩余金额。";
			}
			else
			{
				text += "累计消费额";
			}
			// The ticked choice reaches Update_顾客 only through text; on failure the dialog stays
			// open for another try.
			if (!local.Update_顾客(text, " "))
			{
				MessageBox.Show("操作失败！");
				return;
			}
			MessageBox.Show("操作成功！");
			Close();
		}
	}
}
