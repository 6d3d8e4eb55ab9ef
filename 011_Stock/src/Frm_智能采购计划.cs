/*
 * Builds an estimated purchase plan from sales history. The query button validates the two day
 * fields, warns when outbound records cover fewer days than asked, then rebuilds dgv_Main through
 * Refresh_Dgv_Main and swaps the explanation panel for the main panel. The two price buttons load
 * purchase-price data and write the proposed price, the price gap (proposed minus sale price) and
 * the supplier into each main row. Selecting a main row loads that goods' purchase history into
 * dgv_单品历史采购, and a double-click or button copies one history price into the main row. Any edit to
 * a price recomputes the gap and the totals line.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Common;

namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// 显示说明
        /// </summary>
        /// <param name="isShow"></param>
        private void show_说明(bool isShow)
        {
            // When showing, the controls of panel_条件 and the panel itself are made visible. When
            // hiding, !isShow is true, so every control in panel_Main becomes visible. In both
            // cases the explanation panel's visibility follows isShow.
            if (isShow == true)
            {
                foreach (Control ctl in this.panel_条件.Controls)
                {
                    ctl.Visible = true;
                }
                this.panel_条件.Visible = true;
            }
            else
            {
                foreach (Control ctl in this.panel_Main.Controls)
                {
                    ctl.Visible = !isShow;
                }
            }
            this.panel_说明.Visible = isShow;

        }
        #region 商品分类

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsType dlg = new Common.FrmD_SelectGoodsType();
            dlg._CheckBoxes = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The category and its displayed name change only on OK, so cancelling keeps the
                // earlier selection.
                this._oGoodsType = dlg._oGoodsType;
                this.txt_商品分类.Text = dlg._GoodsTypeName;
            }


        }
        #endregion

        private void btn_查询_Click(object sender, EventArgs e)
        {
            int iDay = 0;
            iDay = LocalUtil.Tools.IntParse(this.txt_够卖多少天.Text);
            // Example: 够卖多少天 30 and 可销天数 45 is rejected and focus moves to 可销天数.
            if (iDay < LocalUtil.Tools.IntParse(this.txt_可销天数.Text))
            {
                //可销天数不能大于够卖多少天
                MessageBox.Show("够卖多少天不能小于可销天数");
                this.txt_可销天数.Focus();
                return;
            }
            //预估
            if (dgv_Main.Rows.Count >0)
            {
                // The prompt appears only when the grid already has rows. Cancel leaves the grid
                // unchanged.
                if (MessageBox.Show("预估条件数据即将被清除重新计算,是否继续,点击取消前往说明", "警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }

            DateTime dt_最早 = DBAccess.GetMinDate(new db_Piao_Out());
            DateTime dt_End = DateTime.Now;
            DateTime dt_Sart = dt_End.AddDays(-iDay);
            // Example: with iDay 30 the window starts 30 days before now. If the earliest outbound
            // record is later than that, the user is warned, but the estimate still runs.
            if (dt_最早 > dt_Sart)
            {
                MessageBox.Show("出库记录不足" + iDay + "天,预估结果仅供参考");
            }

            Refresh_Dgv_Main(iDay);

            show_说明(false);
            this.btn_生成采购订单.Visible = true;
        }


        //查询最近价格
        private void btn_最近价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("拟采购价将被重新设置,是否继续?", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DataSet ds_商品进价 = DBAccess.GetDataSet(new db_NowLib(), 3650, "进货");

                set_All价格(ds_商品进价, "最近价格");
            }

        }

        //最低价格,按选择的日期到今天的范围查询
        private void btn_最低价格_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("拟采购价将被重新设置,是否继续?", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The range runs from the picker date to today, both passed as yyyy-MM-dd strings.
                string dtpStr = this.dtp_日期.Value.ToString("yyyy-MM-dd");
                string endStr = DateTime.Now.ToString("yyyy-MM-dd");

                DataSet ds_商品进价 = DBAccess.GetDataSet(new db_NowLib(), dtpStr, endStr, "进货");

                set_All价格(ds_商品进价, "最低价格");
            }
        }
        //设置一组中价格
        private void set_All价格(DataSet ds_商品进价, string Type_价格)
        {
            decimal 价格差;
            decimal 拟采购价;
            string 供应商;
            // With a null data set no row changes, but the totals are still refreshed and the
            // completion message is still shown.
            if (ds_商品进价 != null)
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    string 商品ID = this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString();
                    // The ref values are reset for every row so that a row with no match cannot
                    // inherit the previous row's price or supplier. Rows with no match keep their
                    // current values.
                    拟采购价 = 0m;
                    供应商 = "";
                    bool 是否找到进价 = get_拟采购进价和供应商(ds_商品进价, 商品ID, Type_价格, ref 拟采购价, ref 供应商);

                    if (!是否找到进价)
                    {
                        continue;
                    }
                    decimal 销售价 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["销售价"].Value);
                    // Example: proposed price 8 and sale price 10 give a gap of -2.
                    价格差 = 拟采购价 - 销售价;

                    this.dgv_Main.Rows[i].Cells["拟采购价"].Value = 拟采购价;
                    this.dgv_Main.Rows[i].Cells["价格差"].Value = 价格差;
                    this.dgv_Main.Rows[i].Cells["供应商"].Value = 供应商;
                }
            }
            refresh_合计();
            MessageBox.Show("价格设置完成");
        }

        //刷新合计
        private void refresh_合计()
        {
            int 可采购数 = 0;
            // Column sums are formatted to two decimals. The count of rows marked purchasable is
            // added afterwards.
            this.txt_合计.Text = "商品数:" + this.dgv_Main.RowCount.ToString()
                + "  采购数量:" + this.dgv_Main.GetSum("采购数量", "").ToString("0.00")
                + "  库存数量:" + this.dgv_Main.GetSum("库存数量", "").ToString("0.00")
                + "  销售价:" + this.dgv_Main.GetSum("销售价", "").ToString("0.00")
                + "  价格差:" + this.dgv_Main.GetSum("价格差", "").ToString("0.00");
            foreach (DataGridViewRow item in this.dgv_Main.Rows)
            {
                // Convert.ToString turns a null cell into an empty string before parsing. Only a
                // value that parses to 1 is counted.
                if (LocalUtil.Tools.IntParse(Convert.ToString(item.Cells["可采购"].Value)) == 1)
                {
                    ++可采购数;
                }
            }
            this.txt_合计.Text = this.txt_合计.Text + "  可采购:" + 可采购数;
        }

        private void btn_修改单价_Click(object sender, EventArgs e)
        {
            Modif_当前行单价();
        }

        /// <summary>
        /// 双击修改当前行单价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_单品历史采购_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Modif_当前行单价();

        }

        /// <summary>
        /// 修改当前行单价
        /// </summary>
        private void Modif_当前行单价()
        {
            decimal 拟采购价;
            decimal 销售价;
            if (dgv_单品历史采购.CurrentRow == null)
            {
                return;
            }
            // The presence check is on 单价, but the value copied is 含税单价.
            if (this.dgv_单品历史采购.CurrentRow.Cells["单价"].Value == null)
            {
                return;
            }
            拟采购价 = LocalUtil.Tools.DecimalParse(this.dgv_单品历史采购.CurrentRow.Cells["含税单价"].Value.ToString());
            // The main row is checked only after the history price has been read. If there is no
            // current main row, nothing is written.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            销售价 = LocalUtil.Tools.DecimalParse(this.dgv_Main.CurrentRow.Cells["销售价"].Value.ToString());
            this.dgv_Main.CurrentRow.Cells["拟采购价"].Value = 拟采购价;
            this.dgv_Main.CurrentRow.Cells["价格差"].Value = 拟采购价 - 销售价;
            // The supplier cell value is copied as the raw object from the history row.
            this.dgv_Main.CurrentRow.Cells["供应商"].Value = this.dgv_单品历史采购.CurrentRow.Cells["供应商名称"].Value;

        }


        /// <summary>
        /// 用户点中了某个商品,同时查看此商品的历史记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            int 商品ID;
            int BackDay;
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.Cells["商品ID"].Value == null)
            {
                return;
            }
            商品ID = LocalUtil.Tools.IntParse(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            // IDs below 1 are ignored, so the history grid keeps whatever it showed before.
            if (商品ID < 1)
            {
                return;
            }
            BackDay = LocalUtil.Tools.IntParse(this.txt_采购记录天数.Text);
            refresh_单品历史价(商品ID, BackDay);
        }

        private void txt_采购记录天数_TextChanged(object sender, EventArgs e)
        {
            // Reuses the selection handler with null arguments, so changing the day count reloads
            // the history of the current goods.
            this.dgv_Main_SelectionChanged(null, null);
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal 拟采购价;
            decimal 销售价;

            string colName = this.dgv_Main.Columns[e.ColumnIndex].Name;
            // Only the two price columns affect the gap. Edits to any other column return without
            // recomputing.
            if (colName != "拟采购价" && colName != "销售价")
            {
                return;
            }
            拟采购价 = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["拟采购价"].Value);
            销售价 = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["销售价"].Value);
            this.dgv_Main.Rows[e.RowIndex].Cells["价格差"].Value = 拟采购价 - 销售价;

            refresh_合计();
        }
    }
}
