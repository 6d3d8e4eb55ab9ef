/*
 * Lists products and computes running stock balances for the goods purchase-and-sales report. The
 * product list is filtered by getCond plus an optional barcode or name substring. In per-product
 * mode, making a product row current loads that product's movements in the date range into
 * dgv_Main and _dt. refresh_dgv结余库存 then walks those rows and adds each row's in and out amounts
 * to an opening balance summed from movements before the start date. The query button, the mode
 * switch and the category tree all reload through RefreshData.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;

using Parameters;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : Frame.FrmBaseFrame
    {
        #region 刷新商品列表
        private void refresh_商品列表()
        {
            // With an empty main grid the product list is cleared and no query runs.
            if (dgv_Main.Rows.Count == 0) { dgv_商品列表.DataSource = null; return; }
            string cond = getCond();
            if (txt_编码.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal; it is
                // matched as a substring of either barcode or name.
                string code = txt_编码.Text.Replace("'", "''");
                cond = cond + " and (barcode like '%" + code + "%' or name like '%" + code + "%')";
            }
            DataSet ds = new Parameters.db_Goods().GetDataSet_GoodsBase(cond);//数据查询部分
            if (ds == null) { dgv_商品列表.DataSource = null; return; }
            dgv_商品列表.DataSource = ds.Tables[0];
        }
        #endregion
        #region 结余库存表格

        private void refresh_dgv结余库存()
        {
            if (dgv_Main.RowCount == 0) { return; }

            // Reset on every call, so the opening balance is narrowed to one product only in
            // per-product mode with a current product row.
            _oGoods = null;
            if (rb_商品统计.Checked && dgv_商品列表.CurrentRow != null)
            {
                _oGoods = Parameters.o_Goods.GetByOid(dgv_商品列表.CurrentRow.Cells["oid"].Value.ToString());
            }

            // Opening movements are strictly before the start date; movements on the start date
            // itself are in the grid rows, not the opening.
            string cond = "datee<'" + dtp_日期.StartDate.ToString("yyyy-MM-dd") + "'";
            if (_oGoodsType != null)
            {
                cond = cond + " and factory='" + _oGoodsType.Oid + "'";
            }
            if (_oGoods != null)
            {
                cond = cond + " and goodOid=" + _oGoods.Oid.ToString();
            }

            DataSet ds = new Parameters.db_Goods().GetDataSet_进销明细(cond);

            // Opening balances are recomputed only when the product changes, so a product's rows
            // must be adjacent to carry one balance. For example, with rows for goods 5, 5, 7 the
            // opening for 5 is computed once and carried across both rows, then reset for 7.
            string old = "";
            decimal qty_stock = 0;
            decimal qty_stock_副 = 0;
            decimal mon_stock = 0;

            progressBar.Visible = true;
            progressBar.Maximum = dgv_Main.RowCount;
            progressBar.Value = progressBar.Step = 1;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow) { continue; }

                string goodOid = dgv_Main.Rows[i].Cells["商品ID"].Value.ToString();
                #region 计算期初
                if (old != goodOid)
                {
                    old = goodOid;
                    if (ds == null)
                    {
                        qty_stock = 0;
                        qty_stock_副 = 0;
                        mon_stock = 0;
                    }
                    else
                    {
                        DataView view = new DataView(ds.Tables[0]);
                        view.RowFilter = "goodOid=" + goodOid;
                        view.Sort = "goodOid ,datee";
                        // Opening is total in minus total out for that product. For example,
                        // earlier in 10 and out 4 gives 6, and a following row with in 3 and out 1
                        // shows 8.
                        qty_stock = Common.DataTableHelper.Sum(view.ToTable(), "入库数量") - Common.DataTableHelper.Sum(view.ToTable(), "出库数量");
                        qty_stock_副 = Common.DataTableHelper.Sum(view.ToTable(), "入库副数量") - Common.DataTableHelper.Sum(view.ToTable(), "出库副数量");
                        mon_stock = Common.DataTableHelper.Sum(view.ToTable(), "入库金额") - Common.DataTableHelper.Sum(view.ToTable(), "出库金额");
                    }
                }
                #endregion

                #region 显示
                // decimal.Parse requires the cell text to be numeric, while the money columns go
                // through Convert.ToDecimal.
                decimal qty_in = decimal.Parse(dgv_Main.Rows[i].Cells["入库数量"].Value.ToString());
                decimal qty_out = decimal.Parse(dgv_Main.Rows[i].Cells["出库数量"].Value.ToString());
                qty_stock = qty_stock + qty_in - qty_out;
                // The "0.##" format keeps at most two decimals and drops trailing zeros, so 8.50
                // is written as "8.5"; the same text goes to the grid and to _dt at the same row
                // index.
                dgv_Main.Rows[i].Cells["结余库存"].Value = qty_stock.ToString("0.##");
                _dt.Rows[i]["结余库存"] = qty_stock.ToString("0.##");

                // The cost balance is written to _dt only with the cost-viewing permission.
                if (_IsHave_进价利润查看权)
                {
                    decimal mon_in = Convert.ToDecimal(dgv_Main.Rows[i].Cells["入库金额"].Value);
                    decimal mon_out = Convert.ToDecimal(dgv_Main.Rows[i].Cells["出库金额"].Value);
                    mon_stock = mon_stock + mon_in - mon_out;
                    _dt.Rows[i]["进价成本"] = mon_stock.ToString("0.##");
                }

                // Secondary-unit balances run only when the global setting equals "是".
                if (Frame.global_Set.Is_启用副单位 == "是")
                {
                    decimal qty_in_副 = decimal.Parse(dgv_Main.Rows[i].Cells["入库副数量"].Value.ToString());
                    decimal qty_out_副 = decimal.Parse(dgv_Main.Rows[i].Cells["出库副数量"].Value.ToString());
                    qty_stock_副 = qty_stock_副 + qty_in_副 - qty_out_副;
                    dgv_Main.Rows[i].Cells["结余副库存"].Value = qty_stock_副.ToString("0.##");
                    _dt.Rows[i]["结余副库存"] = qty_stock_副.ToString("0.##");
                }
                #endregion

                // The bar's maximum is the row count with a step of 1, so it advances once per
                // row.
                progressBar.PerformStep();
            }
            progressBar.Visible = false;
        }
        #endregion
        #region 清空数据
        private void ClearData()
        {
            _oGoodsType = null;
            _oGoods = null;
            txt_合计.Text = "";

            dgv_Main.DataSource = null;
        }
        #endregion
        #region 工具条-打印
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing is skipped until a product's movements have been loaded.
            if (_dt == null) { return; }
            this.Cursor = Cursors.WaitCursor;
            Common.Frm_PrintBase frm = new Common.Frm_PrintBase("商品盘点单", "", Common.printType.excel);
            frm.print_更新表格数据(_dt);
            frm.SetParameter("合计", "合计：" + txt_合计.Text);
            frm.Is_显示工具条 = true;
            frm.ShowDialog();
            this.Cursor = Cursors.Default;
        }
        #endregion
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {

            // Both branches reload; they differ only in showing or hiding the product-list panel
            // and its splitter.
            if (rb_商品统计.Checked)
            {
                this.splitter_Left.Visible = true;
                this.panel5.Visible = true;
                RefreshData();
            }
            else
            {
                this.splitter_Left.Visible = false;
                this.panel5.Visible = false;
                RefreshData();
            }
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A root node (level 0) or an untagged node leaves no category filter.
            _oGoodsType = null;
            if (Tree_Goods_明细.SelectedNode != null
                && Tree_Goods_明细.SelectedNode.Level != 0
                && Tree_Goods_明细.SelectedNode.Tag != null)
            {
                _oGoodsType = (Parameters.o_GoodsType)Tree_Goods_明细.SelectedNode.Tag;
            }

            RefreshData();
        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            DataSet ds = null;
            string cond;
            // Movements load only in per-product mode with a current product row.
            if (!rb_商品统计.Checked) return;
            if (dgv_商品列表.CurrentRow == null) return;

            // The date range includes both the start date and the end date.
            cond = "datee>='" + dtp_日期.StartDate.ToString("yyyy-MM-dd") + "' and datee<='" + dtp_日期.EndDate.ToString("yyyy-MM-dd") + "'";
            cond = cond + " and goodOid=" + dgv_商品列表.CurrentRow.Cells["oid"].Value.ToString();

            ds = new Parameters.db_Goods().GetDataSet_进销明细(cond);

            // Grid stays empty when the product has no movements in the range; _dt is then
            // cleared as well.
            dgv_Main.DataSource = null;
            _dt = null;
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgv_Main.DataSource = ds.Tables[0];
                    _dt = ds.Tables[0];
                    // Balances are computed only when there is at least one movement row.
                    refresh_dgv结余库存();
                }
            }
        }

        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            refresh_商品列表();
        }

      }
}
