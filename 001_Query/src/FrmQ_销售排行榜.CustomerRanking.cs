/*
 * Builds the customer ranking on the sales-ranking form. RefreshDgv_顾客排行 loads per-customer totals
 * for the chosen range through db_Customer, using the WHERE text from get_顾客排行_票条件. When
 * requested, it loads the same totals for an earlier range of equal length and fills a
 * previous-amount column and a percentage-change column for each customer. It then binds the grid,
 * writes a summary line and shades the ratio cells, and the shading is applied again after header
 * clicks. Refresh_DGV明细 loads the selected customer's records into the detail grid, using a
 * separate date picker.
 */
using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;


using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;

using Parameters;
using Common;
using System.Drawing.Design;
using DevComponents.Editors;




namespace Query
{
	/// <summary>
	/// ③顾客排行榜
	/// </summary>
	public partial class FrmQ_销售排行榜 : FrmBaseFrame
	{

		private string get_顾客排行_票条件(bool is推算)
		{
			string sqlstr = "";

			string[] str = new string[5];

			str[0] = " where a";
			str[1] = dtp_顾客排行.GetDate().ToString("yyyy-MM-dd");
			str[2] = " and e<'";
			str[3] = dtp_顾客排行.GetDateEnd().ToString("yyyy-MM-dd");
			str[4] = "'";
			sqlstr = string.Concat(str);

			// When is推算 is true, the text is rebuilt for the earlier range. That range ends the
			// day before the chosen start and spans the same whole-day count. For example, start
			// day 20 and end day 29 give s.Days 9, so the range runs from day 10 to day 19.
			if (is推算)
			{
				DateTime date;
				DateTime endTime = dtp_顾客排行.GetDate().AddDays(-1);

				TimeSpan s = dtp_顾客排行.GetDateEnd() - dtp_顾客排行.GetDate();
				date = endTime.AddDays(-s.Days);

				string[] str推算 = new string[5];

				str推算[0] = " where a";
				str推算[1] = date.ToString("yyyy-MM-dd");
				str推算[2] = " and e<'";
				str推算[3] = endTime.ToString("yyyy-MM-dd");
				str推算[4] = "'";
				sqlstr = string.Concat(str推算);
			}


			// Both variants exclude rows whose type equals type_客户期初.
			sqlstr = sqlstr + " and (a!='" + Parameters.db_YingSF_rec_Row.type_客户期初 + "')";


			return sqlstr;

		}




		private void RefreshDgv_顾客排行()
		{
			string sqlstr_keyword = " and 1=1";

			bool is范围0 = false;

			if (this.txt_拼音码.Text.Trim() != "")
			{
				// Single quotes are doubled so the keyword stays inside the SQL string literal,
				// where it is matched as a substring against bb, cc and dd.
				string keyword = this.txt_拼音码.Text.Trim().Replace("'", "''");

				sqlstr_keyword = sqlstr_keyword + " and (bb like '%" + keyword + "%'";
				sqlstr_keyword = sqlstr_keyword + " or cc like '%" + keyword + "%'";
				sqlstr_keyword = sqlstr_keyword + " or dd like '%" + keyword + "%')";
			}

			// is范围0 is true only when the combo shows 是, and it is passed unchanged to both
			// queries.
			if (cb_是否考虑优惠额.Text == "是") is范围0 = true;

			DataSet dataSet = new Parameters.db_Customer().Get_dataTable(get_顾客排行_票条件(false), sqlstr_keyword, is范围0);

			// A null result clears the grid and the summary, then returns before any columns are
			// added.
			if (dataSet == null)
			{
				this.dgv_顾客排行.Set_DataSource(null);
				this.txt_顾客排行.Text = "";
				return;
			}

			// Both columns are added even when the earlier range is not computed. They stay DBNull
			// in that case, and the shading treats DBNull as 0.
			dataSet.Tables[0].Columns.Add("cl_前期金额", typeof(decimal));
			dataSet.Tables[0].Columns.Add("cl_毛利率", typeof(decimal));

			if (chk_计算前期.Checked)
			{
				DataSet dataSet_前期 = new Parameters.db_Customer().Get_dataTable(get_顾客排行_票条件(true), sqlstr_keyword, is范围0);

				Frm_进度条 frm_进度条 = null;

				// The progress form appears only above 100 rows.
				if (dataSet.Tables[0].Rows.Count > 100)
				{
					frm_进度条 = new Frm_进度条();
					frm_进度条.lb_Caption.Text = "正在统计:";
					frm_进度条.Show();
					frm_进度条.Refresh();
				}

				decimal ratio = 0; decimal 原合计额 = 0; decimal 前期合计额 = 0;

				for (int cnt = 0; cnt < dataSet.Tables[0].Rows.Count; cnt++)
				{
					DataRow dr = dataSet.Tables[0].Rows[cnt];

					string rowFilter = "cl_客户_id=" + dr[Parameters.db_Customer_Row.cl_客户_id].ToString();

					前期合计额 = 0;

					// Each customer is looked up in the earlier set by filtering on cl_客户_id, and
					// only the first match is used. A null set or no match leaves the earlier
					// amount at 0.
					if (dataSet_前期 != null)
					{
						System.Data.DataView dv = new System.Data.DataView(dataSet_前期.Tables[0]);
						dv.RowFilter = rowFilter;
						System.Data.DataTable dt = dv.ToTable();

						if (dt != null && dt.Rows.Count != 0)
						{
							前期合计额 = Convert.ToDecimal(dt.Rows[0]["cl_原合计额"].ToString());
						}
					}

					原合计额 = Convert.ToDecimal(dr["cl_原合计额"].ToString());

					dr["cl_前期金额"] = 前期合计额;

					// For example, 150 now against 100 before gives 50. An earlier amount of 0
					// divides by 1, so 80 now gives 8000.
					ratio = (原合计额 - 前期合计额) / (前期合计额 == 0 ? 1 : 前期合计额);
					ratio = ratio * 100;

					dr["cl_毛利率"] = ratio;

					if (frm_进度条 != null)
					{
						frm_进度条.Setbar_show(dataSet.Tables[0].Rows.Count, cnt);
					}
				}

				if (frm_进度条 != null)
				{
					frm_进度条.Close();
					frm_进度条 = null;
				}
			}

			this.dgv_顾客排行.Set_DataSource(dataSet.Tables[0]);

			this.txt_顾客排行.Text = "  合计  " + dgv_顾客排行.Get_RowsCount().ToString() + "行" + "  总金额" + dgv_顾客排行.GetSum("cl_合计金额", "").ToString("#,###.00") + "  优惠额" + dgv_顾客排行.GetSum("cl_优惠额", "").ToString("#,###.00") + "元";

			// Profit is appended only for operators holding this right.
			if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权"))
			{
				Frame.TextBoxLine textBoxLine = this.txt_顾客排行;
				textBoxLine.Text = textBoxLine.Text + "  毛利" + dgv_顾客排行.GetSum("cl_毛利", "").ToString("0.00") + "元";
			}

			setDGV商品排行背景色_顾客排行();

		}





		private void dgv_顾客排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			setDGV商品排行背景色_顾客排行();
		}

		private void setDGV商品排行背景色_顾客排行()
		{

			foreach (DataGridViewRow   dgv_顾客排行_Row in this.dgv_顾客排行.Rows)
			{
				decimal numer = 0;

				object value = dgv_顾客排行_Row.Cells[Parameters.db_Customer_Row.cl_毛利率].Value;
				// Null, DBNull and empty values count as 0, so only negative values get the
				// light-yellow background and all others get the skin mask color.
				numer = (value == null || value == DBNull.Value || value.ToString() == "") ? 0 : Convert.ToDecimal(value.ToString());
				if (numer < 0)
				{
					dgv_顾客排行_Row.Cells[Parameters.db_Customer_Row.cl_毛利率].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
				}
				else
				{
					dgv_顾客排行_Row.Cells[Parameters.db_Customer_Row.cl_毛利率].Style.BackColor = Frame.Skin_Color.MaskColor();
				}

			}
		}




		private void Refresh_DGV明细()
		{
			// With no selected row, nothing happens and the detail grid keeps its previous
			// contents.
			if (this.dgv_顾客排行.CurrentRow == null) return;

			String sqlstr = "";

			string[] str = new string[5];

			str[0] = " where  '";
			str[1] = this.dtp_顾客排行_票.GetDate().ToString("yyyy-MM-dd");
			str[2] = "'<=cl_日期 and cl_日期<='";
			str[3] = this.dtp_顾客排行_票.GetDateEnd().ToString("yyyy-MM-dd");
			str[4] = "'";
			sqlstr = string.Concat(str);

			// The range is inclusive at both ends on cl_日期, and quotes in the customer id are
			// doubled.
			sqlstr = sqlstr + " and cl_客户_id= '" + this.dgv_顾客排行.CurrentRow.Cells[Parameters.db_Customer_Row.cl_客户_id].Value.ToString().Replace("'", "''");
			sqlstr = sqlstr + "'";


			DataSet dataSet = new Parameters.db_YingSF_rec().Get_dataTable(sqlstr);

			if (dataSet == null)
			{
				this.dgv_明细.Set_DataSource(null);
				this.txt_合计票.Text = "";
				return;

			}

			//绑定数据源
			this.dgv_明细.Set_DataSource(dataSet.Tables[0]);


			txt_合计票.Text = "  合计  " + dgv_明细.Get_RowsCount().ToString() + "行" + "  总金额" + dgv_明细.GetSum("fd_金额", "").ToString("#,###.00") + "  余额" + dgv_明细.GetSum("fd_余额", "").ToString("#,###.00") + "元";
		}

	}
}
