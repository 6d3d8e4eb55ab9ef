/*
 * Builds the daily and monthly closing reports on this form and queries the net profit list. A
 * daily report ("查询日报表") covers the single day picked in dtp_报表日期, while a closing report
 * ("查询结账表") covers a month taken from the year and month combo boxes. Refresh_报表分页 fills a main
 * report from the summary and per-store detail tables and attaches two subreports, for payments
 * and for net profit. It then stores the loaded report in ReportObject, which the print buttons
 * print. The net profit grid instead queries a month range chosen in its own combo boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Common;

using grproLib;					//报表生成组件
using DevComponents.DotNetBar;

namespace Query
{
	public partial class FrmQ_日报表 : Frame.FrmBaseFrame
	{
		#region 查询条件生成
		/// <summary>
		/// 把界面上的时间生成标准的用于查询的条件
		/// </summary>
		/// <returns></returns>
		private string getSQLCond_报表_日期()
		{
			DateTime _DateTime;
			string _Result = "";

			if (CurrentReportType == "查询结账表")
			{
				// The combo texts end in a one-character unit that is cut off before parsing, so
				// "12月" gives month 12; the date starts on day 1.
				_DateTime = new DateTime(Convert.ToInt32(cb_报表年.Text.Substring(0, cb_报表年.Text.Length - 1)),
					Convert.ToInt32(cb_报表月.Text.Substring(0, cb_报表月.Text.Length - 1)), 1);

				string[]  _Condition = new string[5]; 
				_Condition[0] = " AND [计价日期] >= '";
				_Condition[1] = _DateTime.ToString("yyyy-MM-dd");
				_Condition[2] = "' AND [计价日期] <= '";
				// The lower bound is day 1 of the month and the upper bound is the date
				// GetMonthDays returns for that month; both are compared inclusively.
				_Condition[3] = Get_Frame.GetMonthDays(_DateTime).ToString("yyyy-MM-dd");
				_Condition[4] = "'";
				_Result = string.Concat(_Condition);
			}
			else
			{
				// Any report type other than the closing report uses the same day for both bounds,
				// so the range covers one day.
				DateTime DT = dtp_报表日期.Value;

				string[] Cond = new string[5];
				Cond[0] = " AND [计价日期] >= '";
				Cond[1] = DT.ToString("yyyy-MM-dd");
				Cond[2] = "' AND [计价日期] <= '";
				Cond[3] = DT.ToString("yyyy-MM-dd");
				Cond[4] = "'";
				_Result = string.Concat(Cond);
			}

			return _Result;
		}
		#endregion
		#region 查询报表显示数据的查询
		/// <summary>
		/// 查询分库详细统计数据
		/// </summary>
		/// <returns>分库详细统计数据</returns>
		private DataTable getDataTable_分库详细统计()
		{
			DataSet _Result = null;

			// If the report type is neither value, _Result stays null and the method returns null.
			if (CurrentReportType == "查询日报表")
			{
				_Result = new db_NowLib().Get_日报表_分库详细统计(getSQLCond_报表_日期());
			}
			else if (CurrentReportType == "查询结账表")
			{
				_Result = new db_NowLib().Get_月报表_分库详细统计(getSQLCond_报表_日期());
			}

			if (_Result == null)
			{
				return null;
			}
			// Only the first table of the returned set is used.
			return _Result.Tables[0];
		}

		/// <summary>
		/// 查询汇总统计数据
		/// </summary>
		/// <returns>汇总统计数据</returns>
		private DataTable getDataTable_汇总统计()
		{
			DataSet _Result = null;

			if (CurrentReportType == "查询日报表")
			{
				_Result = new db_NowLib().Get_日报表_汇总统计(getSQLCond_报表_日期());
			}
			else if (CurrentReportType == "查询结账表")
			{
				_Result = new db_NowLib().Get_月报表_汇总统计(getSQLCond_报表_日期());
			}
	
			if (_Result == null)
			{
				return null;
			}
			return _Result.Tables[0];
		}

		/// <summary>
		/// 查询前后台收付款数据
		/// </summary>
		/// <returns>前后台收付款数据</returns>
		private DataTable getDataTable_前后台收付款统计()
		{
			DataSet _Result = null;

			if (CurrentReportType == "查询日报表")
			{
				_Result = new db_NowLib().Get_日报表_前后台收付款统计(getSQLCond_报表_日期(), true, "[date]");
			}
			else if (CurrentReportType == "查询结账表")
			{
				_Result = new db_NowLib().Get_月报表_前后台收付款统计(getSQLCond_报表_日期(), true, "[date]");
			}

			if (_Result == null)
			{
				return null;
			}
			return _Result.Tables[0];
		}
		#endregion

		#region 生成报表
		private void Refresh_报表分页()
		{
			Frm_PrintBase fF = null;
			DataTable _DataTable_汇总;

			Frm_PrintBase fF2 = null;
			DataTable _DataTable_前台收付款;

			Frm_PrintBase fF3 = null;
			DataSet _DataTable_日报表;

			DateTime _DateTime;
			string _Title;

			// Both panels are cleared so that repeated previews do not stack report forms.
			panel_日报表.Controls.Clear();
			panel_月报表.Controls.Clear();

			fF = new Frm_PrintBase("查询结账表日报表.grf", "", printType.报表结账查询);
			fF.FormBorderStyle = FormBorderStyle.None;
			fF.Dock = DockStyle.Fill;
			// A Form must have TopLevel set to false before it can be added to a panel as a child
			// control.
			fF.TopLevel = false;
			fF._IsShowButton = false;

			_DataTable_汇总 = getDataTable_汇总统计();

			if (CurrentReportType == "查询日报表")
			{
				_DateTime = dtp_报表日期.Value;
				_Title = _DateTime.ToString("yyyy年MM月dd日") + "日报表";
			}
			else
			{
				_Title = string.Concat(cb_报表年.Text, cb_报表月.Text, "月份收支差价平衡结帐表");
			}
			fF._SetParameter("dt_表名", _Title);

			// Summary parameters are set only when the summary has a row; otherwise the template
			// keeps its own values.
			if (_DataTable_汇总 != null && _DataTable_汇总.Rows.Count > 0)
			{
				fF._SetParameter("dt_总计成本", _DataTable_汇总.Rows[0]["clcbz"].ToString());
				fF._SetParameter("dt_总实收金额", _DataTable_汇总.Rows[0]["scsjjg"].ToString());
				fF._SetParameter("dt_差异", _DataTable_汇总.Rows[0]["差异"].ToString());
				fF._SetParameter("授权委托书份数", _DataTable_汇总.Rows[0]["xnzlsmc"].ToString());
				fF._SetParameter("租赁号牌份数", _DataTable_汇总.Rows[0]["PriceYear"].ToString());
				fF._SetParameter("车辆号牌份数", "0");
			}

			fF._SetReportDataTable(getDataTable_分库详细统计());

			fF2 = new Frm_PrintBase("查询结账表第一次收款统计.grf", "", printType.报表结账查询);
			fF2._SetParameter("dt_表名", "前后台收付款统计");
			_DataTable_前台收付款 = getDataTable_前后台收付款统计();
			fF2._SetReportDataTable(_DataTable_前台收付款);

			// If a subreport cannot be attached, the method stops before loading the report, so
			// ReportObject keeps its earlier value.
			if (!fF._ConnectSubReport(fF2, "detail_收付款统计"))
			{
				Frame.frmMessageBox.Show("报表生成失败！");
				return;
			}

			fF3 = new Frm_PrintBase("查询结账表缴款统计.grf", "", printType.报表结账查询);
			fF3._SetParameter("dt_表名", "净利润");

			// Every type other than the closing report is passed on as the daily report.
			_DataTable_日报表 = new db_NowLib().Get_净利润(getSQLCond_报表_日期(), CurrentReportType == "查询结账表" ? "查询结账表" : "查询日报表");

			// When no data set comes back, the subreport is still attached, just without a data
			// table.
			if (_DataTable_日报表 != null)
			{
				fF3._SetReportDataTable(_DataTable_日报表.Tables[0]);
			}

			if (!fF._ConnectSubReport(fF3, "detail_净利润"))
			{
				Frame.frmMessageBox.Show("报表生成失败！");
				return;
			}

			fF._LoadReport();
			// The print handlers print whatever report this line last stored.
			ReportObject = fF._Report;

			// The selected tab decides which panel hosts the report.
			if (tab_Main.SelectedTab.ToString().Equals("日报表"))
			{
				panel_日报表.Controls.Add(fF);
			}
			else
			{
				panel_月报表.Controls.Add(fF);
			}
		}
		#endregion

		#region 按钮事件
		private void btn_打印预览_Click(object sender, EventArgs e)
		{
			Refresh_报表分页();
		}

		private void btn_打印_Click(object sender, EventArgs e)
		{
			if (Frame.frmMessageBox.Show("打印结账表", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				ReportObject.Print(false);
			}
		}

		private void btn_打印预览月_Click(object sender, EventArgs e)
		{
			Refresh_报表分页();
		}

		private void btn_打印月_Click(object sender, EventArgs e)
		{
			if (Frame.frmMessageBox.Show("打印结账表", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				ReportObject.Print(false);
			}
		}
		#endregion

		#region 净利润
		private void bnt_净利润_Click(object sender, EventArgs e)
		{
			query_净利润();
		}

		/// <summary>
		/// A null result empties both the grid and the total text.
		/// </summary>
		private void refresh_净利润()
		{
			DataSet _DataSet = get_净利润();

			if (_DataSet == null)
			{
				this.dgv_净利润.DataSource = null;
				this.txt_净利润合计.Text = "";
				return;
			}

			this.dgv_净利润.DataSource = _DataSet.Tables[0];

			// The summary shows the row count and the value returned for each named column,
			// formatted as currency with two decimals.
			this.txt_净利润合计.Text = "查询结果：共" + this.dgv_净利润.RowCount + "条记录，营业额合计：" +
				                    this.dgv_净利润.GetDataGridViewColumn("营业额之和", "").ToString("C2") + "元；毛利合计：" +
				                    this.dgv_净利润.GetDataGridViewColumn("毛利之和", "").ToString("C2") + "元；主营成本合计：" +
				                    this.dgv_净利润.GetDataGridViewColumn("主营成本之和", "").ToString("C2") + "元；费用合计：" +
				                    this.dgv_净利润.GetDataGridViewColumn("费用之和", "").ToString("C2") + "元；净利润合计：" +
				                    this.dgv_净利润.GetDataGridViewColumn("净利润", "").ToString("C2") + "元。";
		}
		private DataSet get_净利润()
		{
			// The start year and month give day 1 of the start month; the end fields are parsed
			// the same way by dropping their last character.
			DateTime _DateTime = new DateTime(Convert.ToInt32(this.cb_净利润起始年.Text.Substring(0, this.cb_净利润起始年.Text.Length - 1)),
							Convert.ToInt32(this.cb_净利润起始月.Text.Substring(0, this.cb_净利润起始月.Text.Length - 1)), 1);
			DateTime _DateTime2 = new DateTime(Convert.ToInt32(this.cb_净利润截止年.Text.Substring(0, this.cb_净利润截止年.Text.Length - 1)),
							Convert.ToInt32(this.cb_净利润结束月.Text.Substring(0, this.cb_净利润结束月.Text.Length - 1)), 1);

			//计价日期
			string[] _Condition = new string[5];
			_Condition[0] = " AND [计价日期] >= '";
			_Condition[1] = _DateTime.ToString("yyyy-MM-dd");
			_Condition[2] = "' AND [计价日期] <= '";
			// The upper bound is the GetMonthDays date of the end month, so the range runs across
			// whole months.
			_Condition[3] = Get_Frame.GetMonthDays(_DateTime2).ToString("yyyy-MM-dd");
			_Condition[4] = "'";
			string _Condition_1 = string.Concat(_Condition);  

			// This query always uses the closing report type, whatever CurrentReportType is.
			DataSet _DataSet =  new db_NowLib().Get_净利润(_Condition_1, "查询结账表");
			return _DataSet;
		}

		private void cb_形状_SelectedIndexChanged(object sender, EventArgs e)
		{
			query_净利润();
		}
		#endregion
	}
}
