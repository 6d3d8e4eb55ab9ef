/*
 * Fills the salesperson commission report's grids. ComputeDgv_销售提成 writes a percentage into each
 * commission row, using a formula chosen by the form's _Type_提成方式 value. The refresh methods and
 * the selection handler each build a SQL condition string from the dtp_日期1 range and the selected
 * grid row. Each passes that string to a Parameters data class, binds the first table of the
 * returned DataSet and writes totals into a text box. All of them clear the grid and text when no
 * DataSet comes back. SumColumn is the shared totalling helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.Editors;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_业务员报表:Frame.FrmBaseFrame
    {
        /// <summary>
        /// Commission calculation modes. ComputeDgv_销售提成 compares _Type_提成方式 against four of them.
        /// </summary>
        enum Type_提成计算
        {
            按购进成本,
            按开单价格,
            按成交价格,
            按收款后单据的利润,
            按已发货进项单的成本,
            按成交单的成本,
            按优惠后利润,


            按盈利比,
            按提成比,
            按商品品牌,
            按商品类别,
            按商品,
            按单据,
            按总金额,
            
            按盈利金额,
            按提成金额,
            按商品普通限价

        }

        /// <summary>
        /// Walks every row of dgv_销售提成, reads four cells as decimals and writes a percentage into
        /// that row's col开单比例 cell. The divisor, held in the local 成本, is read from the col成交比例
        /// cell. Modes other than the four tested leave the cell as it was. Convert.ToDecimal gives
        /// 0 for a null cell but throws on DBNull.
        /// </summary>
        private void ComputeDgv_销售提成()
            {
                for (int i = 0; i < dgv_销售提成.RowCount; i ++ )
                {
                    decimal 开单金额 = Convert.ToDecimal(dgv_销售提成[col开单金额.Name, i].Value);
                    decimal 成交金额 = Convert.ToDecimal(dgv_销售提成[col成交金额.Name, i].Value);
                    decimal 成本 = Convert.ToDecimal (dgv_销售提成[col成交比例.Name ,i].Value);
                    decimal 单价 = Convert.ToDecimal(dgv_销售提成[col开单单价比例.Name, i].Value);

                    // A zero divisor yields 0 instead of a DivideByZeroException, whatever the
                    // mode.
                    if (成本 == 0)
                    {
                        dgv_销售提成[col开单比例.Name , i].Value = 0;
                    }
                    else if (_Type_提成方式 == Type_提成计算.按优惠后利润 )
                    {
                        // Example: 成交金额 1200 with a divisor of 1000 gives 120.
                        dgv_销售提成[col开单比例.Name , i].Value = 成交金额 / 成本 * 100;
                    }
                    else if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
                    {
                        dgv_销售提成[col开单比例.Name , i].Value = 成交金额 / 成本 * 100;
                    }
                    else if (_Type_提成方式 == Type_提成计算.按购进成本 )
                    {
                        // This mode divides the billed amount instead. Example: 开单金额 500 over 400
                        // gives 125.
                        dgv_销售提成[col开单比例.Name , i].Value = 开单金额 / 成本 * 100;
                    }
                    else if (_Type_提成方式 == Type_提成计算.按商品普通限价)
                    {
                        // This mode divides the price-ratio cell read into 单价.
                        dgv_销售提成[col开单比例.Name, i].Value = 单价 / 成本 * 100;
                    }
                }
            }

        /// <summary>
        /// Reloads the single-item detail grid whenever the selected row of dgv_单品提成 changes. The
        /// condition combines the date range with the selected row's commission method. The totals
        /// line shows the row count, the commission sum and the gross profit sum.
        /// </summary>
        private void dgv_单品提成_SelectionChanged(object sender, EventArgs e)
            {
                string condition = "";
                // With no current row, the detail grid and its total are cleared so stale data is
                // not shown.
                if (dgv_单品提成.CurrentRow == null)
                {
                    dgv_单品提成明细.DataSource = null;
                    txt_单品合计.Text = "";
                    return;
                }
                string[] s = new string[5];
                s[0] = " and 商品提成_setting.商品类型='";
                s[1] = dtp_日期1.Value.ToString ("yyyy-MM-dd");
                s[2] = "' and '";
                s[3] = dtp_日期1.Value2.ToString("yyyy-MM-dd");
                s[4] = "'";
                condition = String.Concat(s);
                // Single quotes are doubled so the cell value stays inside the SQL string literal.
                // A null cell makes ToString throw here.
                condition += " and 商品提成_setting.提成方式 in ('" + dgv_单品提成.CurrentRow.Cells[col单明细提成方式.Name].Value.ToString().Replace("'", "''") + "')";

                DataSet dataSet = new Parameters.db_TiCheng_Setting().get_商品提成_setting_销售员姓名(condition);
                if (dataSet == null)
                {
                    dgv_单品提成明细.DataSource = null;
                    txt_单品合计.Text = "";
                    return;
                }
                dgv_单品提成明细.DataSource = dataSet.Tables[0];
                txt_单品合计.Text = "数量：" + dataSet.Tables[0].Rows.Count.ToString() + "   提成金额：" + SumColumn(dgv_单品提成明细, col明细提成金额.Name).ToString("0.00") + "   毛利润：" + SumColumn(dgv_单品提成明细, col总进销毛利.Name).ToString("0.00");
            }

        /// <summary>
        /// Totals one column of a grid. It returns 0 when the column does not exist, so callers can
        /// pass names the bound table may lack. The placeholder new row is skipped, and every other
        /// cell goes through parseDecimal.
        /// </summary>
        private static decimal SumColumn(DataGridView grid, string columnName)
            {
                decimal sum = 0.00M;
                if (!grid.Columns.Contains(columnName))
                    return sum;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    sum += Common.FuncHelper.MyConvert.parseDecimal(row.Cells[columnName].Value);
                }
                return sum;
            }

        #region 刷新表格
        /// <summary>
        /// Builds the 销售票.单据类型 in (...) clause from seven string pieces: both picker dates as
        /// yyyy-MM-dd and the selected salesperson ID, quote-escaped. It reads CurrentRow without a
        /// null check, so callers must check it first.
        /// </summary>
        private string getCond_销售票()
            {
                string cond = "";
                string[] s1 = new string[7];
                s1[0] = "销售票.单据类型 in ('";
                s1[1] = dtp_日期1.Value.ToString("yyyy-MM-dd");
                s1[2] = "'费用单如何处理,'";
                s1[3] = dtp_日期1.Value2.ToString("yyyy-MM-dd");
                s1[4] = "','";
                s1[5] = dgv_销售提成.CurrentRow.Cells[col业务员ID.Name].Value.ToString().Replace("'", "''");
                s1[6] = "')";

                cond = String.Concat(s1);
                return cond;
            }

            /// <summary>
            /// Rebinds dgv_销售票 for the selected salesperson. It returns early when there is no
            /// current row or no ID value, because getCond_销售票 depends on both.
            /// </summary>
            private void Refresh_销售票()
            {
                if (dgv_销售提成.CurrentRow == null)
                    return;
                if (dgv_销售提成.CurrentRow.Cells[col业务员ID.Name].Value == null)
                    return;
                Parameters.db_Piao_Out t_piao_Out = new Parameters.db_Piao_Out();
                DataSet ds = t_piao_Out.get_销售票_view(getCond_销售票());
                if (ds == null)
                {
                    dgv_销售票.DataSource = null;
                    txt_销售票.Text = "";
                    return;
                }
                dgv_销售票.DataSource = ds.Tables[0];
                txt_销售票.Text = "单据数：" + dgv_销售票.RowCount.ToString()
                    + "    开单金额：" + SumColumn(dgv_销售票, "开单金额").ToString("0.00")
                    + "    成交金额：" + SumColumn(dgv_销售票, "成交金额").ToString("0.00")
                    + "    成本：" + SumColumn(dgv_销售票, "成本").ToString("0.00")
                    + "    毛利：" + SumColumn(dgv_销售票, "毛利").ToString("0.00");
                // This compares object references, so the extra per-item commission total is added
                // for every combo selection except the ci_按总金额 item itself.
                if (this.cb_提成计算方式.SelectedItem != this.ci_按总金额)
                txt_销售票.Text = txt_销售票.Text + "|  按单品提成总额：" + SumColumn(dgv_销售票, col提成金额.Name).ToString("0.00");

            }

         /// <summary>
         /// Works like Refresh_销售票, but builds an eleven-piece condition on 综合查询.单据类型 that repeats
         /// the date range twice. It then queries get_销售票_效益表.
         /// </summary>
         private void Refresh销售票_按收款后单据的利润()
        {
            if (dgv_销售提成.CurrentRow == null)
            {
                return;
            }
            if (dgv_销售提成.CurrentRow.Cells[col业务员ID.Name].Value == null)
            {
                return;
            }
            Parameters.db_Piao_Out t_piao_Out = new Parameters.db_Piao_Out();

           string[] s2 = new string[11];
            s2[0] = " 综合查询.单据类型 in ('";
            s2[1] = dtp_日期1.Value.ToString("yyyy-MM-dd");
            s2[2] = "','";
            s2[3] = dtp_日期1.Value2.ToString("yyyy-MM-dd");
            s2[4] = "','";
            s2[5] = dtp_日期1.Value.ToString("yyyy-MM-dd");
            s2[6] = "'费用单如何处理,'";
            s2[7] = dtp_日期1.Value2.ToString("yyyy-MM-dd");
            s2[8] = "','";
            s2[9] = dgv_销售提成.CurrentRow.Cells[col业务员ID.Name].Value.ToString().Replace("'", "''");
            s2[10] = "')";
            String 最终赋值 = String.Concat(s2);

            DataSet ds =t_piao_Out.get_销售票_效益表(最终赋值 );
            if (ds == null)
            {
                dgv_销售票.DataSource = null;
                txt_销售票.Text = "";
                return;
            }
            dgv_销售票.DataSource = ds.Tables[0];
            
            txt_销售票.Text = "单据数：" + dgv_销售票.RowCount.ToString()
                + "    开单金额：" + SumColumn(dgv_销售票, "开单金额").ToString("0.00")
                + "    成交金额：" + SumColumn(dgv_销售票, "成交金额").ToString("0.00")
                + "    成本：" + SumColumn(dgv_销售票, "成本").ToString("0.00")
                + "    毛利：" + SumColumn(dgv_销售票, "毛利").ToString("0.00");

            if (this.cb_提成计算方式.SelectedItem != this.ci_按总金额)
            {
                txt_销售票.Text = txt_销售票.Text + "|  按单品提成总额：" + SumColumn(dgv_销售票, col提成金额.Name).ToString("0.00");
            }
         }

        /// <summary>
        /// Reuses the sales-ticket condition unchanged, so both grids filter on the same dates and
        /// salesperson.
        /// </summary>
        private string getCond_销售明细()
            {
                return getCond_销售票();
            }

        /// <summary>
        /// Rebinds dgv_销售明细 from getYingSFData_Cond, called with false as its second argument. The
        /// guards are the same as in Refresh_销售票. The totals line sums the 数值 and 毛利润额 columns.
        /// </summary>
        private void Refresh_销售明细()
            {
                if (dgv_销售提成.CurrentRow == null)
                    return;
                if (dgv_销售提成.CurrentRow.Cells[col业务员ID.Name].Value == null)
                    return;
                DataSet ds = new Parameters.db_YingSF_rec().getYingSFData_Cond(getCond_销售明细(), false);

                if (ds == null)
                {
                    dgv_销售明细.DataSource = null;
                    txt_销售明细.Text = "";
                    return;
                }
                else
                {
                    dgv_销售明细.DataSource = ds.Tables[0];
                }
                txt_销售明细.Text = "数量：" + dgv_销售明细.RowCount.ToString() + "    数值：" + SumColumn(dgv_销售明细, "数值").ToString("0.00") + "    毛利润额：" + SumColumn(dgv_销售明细, "毛利润额").ToString("0.00");
            }
            #endregion
    }
}
