/*
 * Loads three tabs of the stock-query form and handles serial-number lookup and a product-picture
 * window. One tab lists goods whose stock is above a threshold and whose creation date is older
 * than a given number of days. Another tab lists stock rows by product name or by supplier. Each
 * refresh writes a totals line and passes it to the tab's toolbar through SetTotal. Switching tabs
 * runs a tab's query only while its grid is empty. The picture window is created once and owned by
 * this form, and row changes refresh it only while it is visible.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        /// <summary>
        /// 积压商品
        /// </summary>
        private void refreshData_积压商品()
        {
            // Both thresholds are read from text boxes, and Convert throws on non-numeric text, so
            // the refresh stops before any query runs.
            decimal decNumStock = Convert.ToDecimal(txt_库存数.Text);
            int decDay = Convert.ToInt32(txt_天数积压.Text);

            // The cutoff is today minus the day count, formatted yyyy-MM-dd. With 30 days and a
            // stock value of 0, only goods created more than 30 days ago with stock strictly above
            // 0 are listed.
            string str =
                "select 库存表.dec_库存数,库存表.dec_库存成本价,商品表._create_date,商品表._create_date as 入库时间,datediff(d,商品表._create_date,getdate()) as 天数,商品批发表.dec_批发价1,商品批发表.dec_批发价2,商品批发表.dec_批发价3,商品批发表.dec_批发价4,商品批发表.dec_批发价5, 商品表.*,供应商表.str_供应商名称 from 库存表,商品表,商品批发表"
                + " left join 供应商表 on 商品批发表.int_供应商ID=供应商表.ID"
                + " where 库存表.int_商品ID=商品表.ID and 商品批发表.int_MainID=商品表.ID and 商品表._create_date<'"
                + DateTime.Now.AddDays(-decDay).ToString("yyyy-MM-dd")
                + "' and 库存表.dec_库存数>" + decNumStock.ToString();

            // An empty warehouse box adds no filter, so rows from every warehouse are returned.
            if (cb_仓库.Text != "")
                str = str + " and 库存表.int_仓库ID=" + Convert.ToInt32(cb_仓库.SelectedValue);

            DataSet u = new Parameters.db_NowLib().DataSet_Query(str);

            if (u != null)
            {
                dgv_积压商品.DataSource = u.Tables[0];

                // The quantity total is always shown with six decimals, and the cost total is
                // appended only for operators holding the named right.
                txt_合计积压.Text = "共" + dgv_积压商品.Rows.Count + "条记录，合计库存数：×" +
                    dgv_积压商品.get_decSum("库存表.dec_库存数", "").ToString("#0.000000");

                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权"))
                {
                    txt_合计积压.Text = txt_合计积压.Text + ";合计成本价：¥" +
                        dgv_积压商品.get_decSum("库存表.dec_库存成本价", "").ToString("#0.000000");
                }
            }
            else
            {
                // When the query returns no data set, the grid and totals are cleared so that rows
                // from an earlier run are not left on screen.
                dgv_积压商品.DataSource = null;
                txt_合计积压.Text = null;
            }

            btn_工具积压.SetTotal(txt_合计积压.Text);
        }

        /// <summary>
        /// 按分组统计
        /// </summary>
        private void refreshData_分组统计()
        {
            dgv_分组统计.Columns[0].HeaderCell.Value = cb_分组.SelectedItem.ToString();

            string str = "select 商品表.str_商品名称 as 商品名称,库存表.dec_库存数 as 库存数,库存表.dec_库存成本价 as 库存成本均价" +
                " from 库存表 inner join 商品表 on 库存表.int_商品ID=商品表.ID";
            // This is the supplier variant. Its left outer joins keep goods that have no wholesale
            // or supplier row, and those rows show an empty supplier name.
            string str供应商 = "select 供应商表.str_供应商名称 as 供应商名称,库存表.dec_库存数 as 库存数,库存表.dec_库存成本价 as 库存成本均价" +
                " from 库存表 inner join 商品表 on 库存表.int_商品ID=商品表.ID" +
                " left outer join 商品批发表 on 商品表.ID=商品批发表.int_MainID" +
                " left outer join 供应商表 on 商品批发表.int_供应商ID=供应商表.ID";

            DataTable dt;

            #region  == 连锁版:库存查询
            // In chain mode, an operator without the all-warehouse right is limited to the
            // configured warehouse. The same filter is applied to both queries, whichever grouping
            // is chosen.
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                //设置查询库效果
                str = str.set_Where_I("库存表.int_仓库ID", global_Set.LimitLibID.ToString());
                str供应商 = str供应商.set_Where_I("库存表.int_仓库ID", global_Set.LimitLibID.ToString());
            }
            #endregion

            dt = null;
            // Only the two listed group choices load data. Any other choice leaves dt null, and
            // the else branch then clears the grid and totals.
            if (cb_分组.SelectedItem.ToString() == "供应商")
            {
                dt = str供应商.get_DataTable();
            }
            else if (cb_分组.SelectedItem.ToString() == "商品名称")
            {
                DataSet u = new Parameters.db_NowLib().DataSet_Query(str);

                if (u != null)
                    dt = u.Tables[0];
            }

            if (dt != null)
            {
                dgv_分组统计.DataSource = dt;

                txt_合计分组.Set_Text(
                    dgv_分组统计.get_RowsCount().ToString() + "条记录，合计库存数：×" +
                    dgv_分组统计.get_decSum("库存数", "").ToString("#0.000000") +
                    ";合计成本价：¥" +
                    dgv_分组统计.get_decSum("库存成本均价", "").ToString("#0.000000")
                    );

                dgv_分组统计.set_SumColumn("库存数");
            }
            else
            {
                dgv_分组统计.DataSource = null;
                txt_合计分组.Text = null;
            }

            btn_工具.SetTotal(txt_合计分组.Text);
        }

		private void cb_分组_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.refreshData_分组统计();
		}

		private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			// Each tab runs its query only when its grid has no rows, so coming back to a tab
			// keeps the rows it already shows.
			if (tabControl1.SelectedTab == this.tabItem1)
			{
				if (dgv_明细.Rows.Count < 1)
				{
					RefreshData();
				}
			}
			else if (tabControl1.SelectedTab == this.tabItem2)
			{
				if (dgv_积压商品.Rows.Count < 1)
				{
					refreshData_积压商品();
				}
			}
			else if (tabControl1.SelectedTab == this.tabItem3)
			{
				if (dgv_分组统计.Rows.Count < 1)
				{
					// The grouping tab does not call refreshData_分组统计 directly. It selects the
					// first group choice instead.
					cb_分组.set_Index(0);
				}
			}
		}

		private void btn_序列号_Click(object sender, System.EventArgs e)										//查看序列号
		{
			string str = "";
			int int商品ID = 0;
			int int订单编号 = 0;
			string strKey = "";

			// In detail mode the key combines product and order, so it matches serials of one
			// order line. In summary mode it matches every serial of the product.
			if (radio_明细查询.Checked)
			{
				dgv_明细.Focus();
				if (dgv_明细.get_RowsCount() < 1)
					return;
				if (dgv_明细.Get_currentRowHandle() == null)
					return;
				int商品ID = Convert.ToInt32(dgv_明细.Get_currentRowHandle().Cells["商品ID"].Value);
				int订单编号 = Convert.ToInt32(dgv_明细.Get_currentRowHandle().Cells["订单编号"].Value);
				if (int订单编号 > 0 || int商品ID > 0)
					strKey = "int_商品ID=" + int商品ID + " and int_订单ID=" + int订单编号;
			}
			else
			{
				dgv_汇总.Focus();
				if (dgv_汇总.get_RowsCount() < 1)
					return;
				if (dgv_汇总.Get_currentRowHandle() == null)
					return;
				int商品ID = Convert.ToInt32(dgv_汇总.Get_currentRowHandle().Cells["商品ID"].Value);
				if (int商品ID > 0)
					strKey = "int_商品ID=" + int商品ID;
			}

			// Each returned serial is added to str through set_Where_I. With no key or no data,
			// str stays empty and the dialog still opens.
			if (strKey != "")
			{
				Parameters.os_NowLib_serial nls = Parameters.biz_NowLib.os_商品serial2(strKey);
				if (nls != null)	//也许这一次没有数据；
				{
					Parameters.o_NowLib_serial[] os = nls.objs;
					for (int i = 0; i < os.Length; i++)
					{
						Parameters.o_NowLib_serial o = os[i];
						str = str.set_Where_I("序列号", o.序列号);
					}
				}
			}

			FrmD_QuerySerial frm = new FrmD_QuerySerial();
			frm._str_序列号 = str;
			frm.ShowDialog();
		}

		private void dgv_明细_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Moving to another row re-runs the picture button only while the picture window is
			// open, so a closed window is not reopened.
			if (_FrmD_商品图片 != null)
			{
				if (_FrmD_商品图片.Visible)
				{
					btn_显示图片.PerformClick();
				}
			}
		}

        private void dgv_汇总_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if (_FrmD_商品图片 != null)
			{
				if (_FrmD_商品图片.Visible)
				{
					btn_显示图片.PerformClick();
				}
			}
		}

		private void btn_显示图片_Click(object sender, System.EventArgs e)
		{
			if (_FrmD_商品图片 == null)
			{
				_FrmD_商品图片 = new FrmD_商品图片();
				_FrmD_商品图片._groupName = this.ParentForm.GetType().FullName;
				this.AddOwnedForm(_FrmD_商品图片);
			}

			if (radio_汇总查询.Checked)
			{
				// With no current row the id is empty, and the window is still shown.
				_FrmD_商品图片._groupId = dgv_汇总.Get_currentRowHandle() == null
					? ""
					: dgv_汇总.Get_currentRowHandle().Cells["商品ID"].Value.ToString();
			}
			else
			{
				_FrmD_商品图片._groupId = dgv_明细.Get_currentRowHandle() == null
					? ""
					: dgv_明细.Get_currentRowHandle().Cells["商品ID"].Value.ToString();
			}

			_FrmD_商品图片.Visible = true;
			// Activating this form again puts focus back on the grid after the owned picture
			// window is shown.
			this.Activate();
		}
	}
}
