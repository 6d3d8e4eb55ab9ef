/*
 * A query form loads purchase documents into a grid over a date range and shows totals for them.
 * On load it removes grid columns according to global settings and the operator's rights, then
 * calls myInit. myInit sets the warehouse filter, the flow type and a default date range, then
 * runs the first query. RefreshData_Piao sends the condition text built by getPiaoCond to
 * db_Piao_In.SelectPiaoInfoByCond, binds the first table it returns, and builds a totals line from
 * the visible amount columns.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Query
{
	public partial class FrmQ_采购查询 : FrmBaseFrame
	{
		/// <summary>
		/// _flowType starts at -1 and keeps that value unless myInit finds a non-blank
		/// FunctionName.
		/// </summary>
		public FrmQ_采购查询()
		{
			_flowType = -1;
			InitializeComponent();
		}

		/// <summary>
		/// Columns are removed here, before myInit binds any data source. Each name passed to
		/// Columns.Remove must exist in its grid.
		/// </summary>
		private void FrmQ_采购查询_Load(object sender, EventArgs e)
		{
			cb_票状态.SelectedIndex = 0;
			cb_明细票状态.SelectedIndex = 0;
			if (global_Set.Is_启用副单位 != "Text_12578")
			{
				dgv_明细.Columns.Remove("Col_9322");
				dgv_明细.Columns.Remove("Col_11878");
				dgv_全部明细.Columns.Remove("Col_11868");
				dgv_全部明细.Columns.Remove("Col_9312");
			}
			if (!global_Set.Is_启用有效期)
			{
				dgv_明细.Columns.Remove("Col_11912");
				dgv_全部明细.Columns.Remove("Col_1820");
			}
			// Both rights are read once and kept in fields, which myInit uses later.
			_IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
			_ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权");
			if (!_IsHave_进价利润查看权)
			{
				dgv_明细.Columns.Remove("Col_8366");
				dgv_明细.Columns.Remove("Col_11848");
				dgv_全部明细.Columns.Remove("Col_1522");
				dgv_全部明细.Columns.Remove("Col_596");
				dgv_票.Columns.Remove("Col_11524");
			}
			dgvToolButton_采购明细.Read_RegSetting();
			myInit();
		}

		private void myInit()
		{
			string functionName = null;
			cb_仓库.Text = cb_仓库_明细.Text = "<全部>";
			// Both warehouse combos are locked only when all three checks hold. Both then select
			// LimitLibID in place of "<全部>".
			if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
			{
				cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
				cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = global_Set.LimitLibID;
			}
			// If FunctionName is blank, _flowType stays -1. Any non-blank text must be an integer,
			// or Convert.ToInt32 throws.
			functionName = FunctionName.Trim();
			if (functionName != "")
			{
				_flowType = Convert.ToInt32(functionName);
			}
			Show_分组查询(_flowType);
			dgv_票.AutoGenerateColumns = false;
			dgv_明细.AutoGenerateColumns = false;
			dgv_全部明细.AutoGenerateColumns = false;
			// The range starts at midnight one month back. At 14:30 on 15 March, for example, it
			// runs from 15 February 00:00 to the current moment.
			dtp_日期_采购单._BeginDate = dtp_日期_采购明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00");
			dtp_日期_采购单._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;
			RefreshData_Piao();
			RefreshData_AllMingXi();
			Query_采购单.refresh_Dgv所有列();
			Query_采购明细.refresh_Dgv所有列();
		}

		private void RefreshData_Piao()
		{
			db_Piao_In db_Piao_In = new db_Piao_In();
			DataSet obj = (DataSet)db_Piao_In.SelectPiaoInfoByCond(getPiaoCond());
			// A null result clears the document grid and the detail grid, and empties the totals
			// text.
			if (obj != null)
			{
				dgv_票.DataSource = obj.Tables[0];
				// The count is the grid's RowCount. Each visible amount column then adds its own
				// sum: the first sum is unformatted, the others use two decimals.
				txt_票合计.Text = "Text_8402" + dgv_票.RowCount.ToString() + "Text_12584";
				if (dgv_票.Columns.Contains("Col_11494") && dgv_票.Columns["Col_11494"].Visible)
				{
					txt_票合计.Text = txt_票合计.Text + "采购开单:" + CommFun.GetSumFrom_Dgv(dgv_票, "Col_11494", "").ToString();
				}
				if (dgv_票.Columns.Contains("Col_11524") && dgv_票.Columns["Col_11524"].Visible)
				{
					txt_票合计.Text = txt_票合计.Text + "零售开单:" + CommFun.GetSumFrom_Dgv(dgv_票, "Col_11524", "").ToString("0.00") + " 付款:";
				}
				if (dgv_票.Columns.Contains("Col_11580") && dgv_票.Columns["Col_11580"].Visible)
				{
					txt_票合计.Text = txt_票合计.Text + "Text_12630" + CommFun.GetSumFrom_Dgv(dgv_票, "Col_11580", "").ToString("0.00") + " 付款:";
				}
				if (dgv_票.Columns.Contains("Col_11562") && dgv_票.Columns["Col_11562"].Visible)
				{
					txt_票合计.Text = txt_票合计.Text + "车销开单(预订单):" + CommFun.GetSumFrom_Dgv(dgv_票, "Col_11562", "").ToString("0.00") + " 订金:";
				}
				if (dgv_票.Columns.Contains("Col_11544") && dgv_票.Columns["Col_11544"].Visible)
				{
					txt_票合计.Text = txt_票合计.Text + "零售/赠送金额:" + CommFun.GetSumFrom_Dgv(dgv_票, "Col_11544", "").ToString("0.00") + " 付款:";
				}
			}
			else
			{
				dgv_票.DataSource = null;
				dgv_明细.DataSource = null;
				txt_票合计.Text = "";
			}
			// This runs even after a null result. In that case the tool button's end text is
			// empty.
			string title = "Text_8490" + dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd") + "Text_8498" + dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
			dgvToolButton_采购查询.TheHeaderText = title;
			dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
		}

		private string getPiaoCond()
		{
			string cond;
			string[] array = new string[5];
			array[0] = "Text_12678";
			array[1] = dtp_日期_采购单._BeginDate.ToString("yyyy-MM-dd");
			array[2] = " 23:59:59";
			array[3] = dtp_日期_采购单._EndDate.ToString("yyyy-MM-dd");
			array[4] = "'";
			cond = string.Concat(array);
			if (chk_供应商.Checked && txt_供应商.Text.Trim() != "")
			{
				// The supplier ID comes from _oSupplier_采购单, but only when the checkbox is ticked
				// and the supplier text is not blank.
				cond = cond + " and RefID=" + _oSupplier_采购单.供应商ID.ToString();
			}
			if (txt_拼音码.Text.Trim() != "")
			{
				// The typed code is matched as a prefix, and any single quotes in it are doubled
				// before it goes into the literal.
				cond = cond + " and " + "Text_8724" + " like '" + txt_拼音码.Text.Replace("'", "''") + "%'";
			}
			if (cb_仓库.Text.Trim() != "<全部>")
			{
				cond = cond + " and 库房ID=" + Convert.ToString(cb_仓库.SelectedValue);
			}
			// AddCond's fragment is added before the status clause from Query_采购单.getWhere.
			cond = cond + AddCond();
			cond = cond + " and 单据状态=" + Query_采购单.getWhere();
			if (cb_票状态.SelectedItem != null && cb_票状态.SelectedItem.ToString() != "全部")
			{
				cond = cond + " and 单据日期 between '" + cb_票状态.SelectedItem.ToString() + "' and '";
			}
			return cond;
		}
	}
}
