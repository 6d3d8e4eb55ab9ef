/*
 * Handles the goods-selection dialog's context menu, keyboard and grid events around the goods
 * grid (dgv_Goods) and the stock grid (dgv_NowLib). Split and merge both check the selected goods
 * row, look up the goods and the optional current stock record, then open a child dialog and
 * reload the goods list only when it returns OK. The quantity check subtracts draft quantities
 * from the row total. Key and settings handlers feed into Refresh_商品资料列表, with _queryStyle and
 * _KeyEnter_Num deciding whether Enter searches or confirms. Stock rows are recoloured by expiry
 * date as they paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Data.SqlClient;
using Parameters;
using Common;


namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 变量
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体;
        #endregion

        #region 窗体_菜单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            int GoodsID = Convert.ToInt32(this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            // IDs below 1 are treated as no real goods and the click does nothing.
            if (GoodsID < 1)
            {
                return;
            }
            // The shared _商品ID is updated before the stock and lookup checks, so it keeps the
            // selection even if the split is later refused.
            _商品ID = GoodsID;
            #region 检查是否为负的库存

            decimal db货柜库存 = Convert.ToDecimal(this.dgv_Goods.SelectedRows[0].Cells["总数量"].Value);
            // The sign check runs only when negative stock is disallowed: a total of -2 stops here
            // with a message, but if negative stock is allowed the same row goes on to the split
            // dialog.
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (db货柜库存 < 0)
                {
                    Frame.MyMessageBox.ShowInformation("当前库存小于0, \r\n\r\n系统不允许产生负库存的情况, \r\n\r\n修正正库存后再执行此操作.");
                    return;
                }
            }
            #endregion
            o_Goods oGoods = Parameters.biz_Goods.Query_oByID(GoodsID.ToString());
            if (oGoods == null)
            {
                Frame.MyMessageBox.ShowInformation("没有找到该商品, ID: " + GoodsID.ToString());
                return;
            }
            FrmD_拆分 fNew = new FrmD_拆分();
            fNew._oLib = _oLib;
            fNew._oGoods_当前商品 = oGoods;
            // The stock record is optional: with no current stock row the dialog gets no nowLib,
            // but a selected row whose record cannot be found aborts the whole operation.
            if (dgv_NowLib.CurrentRow != null)
            {
                o_NowLib oNowLib = biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                if (oNowLib == null)
                {
                    Frame.MyMessageBox.ShowInformation("没有找到当前库存记录.");
                    return;
                }
                fNew.nowLib = oNowLib;
            }
            // Cancelling the dialog leaves the goods list as it is; only OK triggers the reload
            // that shows the changed quantities.
            if (fNew.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Refresh_商品资料列表();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            int GoodsID = Convert.ToInt32(this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            if (GoodsID < 1)
            {
                return;
            }
            _商品ID = GoodsID;
            #region 检查是否为负的库存

            decimal db货柜库存 = Convert.ToDecimal(this.dgv_Goods.SelectedRows[0].Cells["总数量"].Value);
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (db货柜库存 < 0)
                {
                    Frame.MyMessageBox.ShowInformation("当前库存小于0, 系统不允许产生负库存的情况, 无法合并.");
                    return;
                }
            }
            #endregion
            o_Goods oGoods = Parameters.biz_Goods.Query_oByID(GoodsID.ToString());
            if (oGoods == null)
            {
                Frame.MyMessageBox.ShowInformation("没有找到该商品, ID: " + GoodsID.ToString());
                return;
            }
            FrmD_合并 fNew = new FrmD_合并();
            fNew._oLib = _oLib;
            fNew._oGoods_当前商品 = oGoods;
            if (dgv_NowLib.CurrentRow != null)
            {
                o_NowLib oNowLib = biz_NowLib.Query_oByID(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                if (oNowLib == null)
                {
                    Frame.MyMessageBox.ShowInformation("没有找到当前库存记录.");
                    return;
                }
                fNew.nowLib = oNowLib;
            }
            if (fNew.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Refresh_商品资料列表();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            string str_where = this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            decimal dc = Convert.ToDecimal(this.dgv_Goods.SelectedRows[0].Cells["总数量"].Value);
            string date2 = "";
            string data1 = "";
            // The warehouse filter is added only for the transfer (调库) type with a known
            // warehouse, so other types count drafts across all warehouses.
            if (_oLib != null && _rule.thisType == enum_选择商品类型.调库)
            {
                date2 = " and t1.仓库ID = " + _oLib.仓库ID.ToString();
                data1 = " and t1.仓库ID = " + _oLib.仓库ID.ToString();
            }
            decimal db = new Parameters.db_Piao_In().Get_草稿数量(str_where, date2, data1);
            // Shows the total minus draft quantities, e.g. a total of 10 with 3.5 in drafts
            // displays "6.5", formatted to one decimal place.
            dc = dc - db;
            Frame.MyMessageBox.ShowInformation(dc.ToString("f1"));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._Refresh_商品树();
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press in the code box, not just Enter, so the list follows the
            // typing.
            this.Refresh_商品资料列表();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 f = new FrmD_设置查询方式();
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // After a new mode is chosen, the code-search radio is selected and relabelled with
            // the mode name, so the next refresh uses the new _queryStyle.
            rb_按编码.Checked = true;
            rb_按编码.Text = f._str_查询模式 + "快速查询";
            _queryStyle = f._queryStyle;
            this.Refresh_商品资料列表();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // With query style 1, Enter works in two steps: the first press refreshes the list and
            // arms _KeyEnter_Num for selection, and a later press then picks the goods.
            if (Number == KeyEnterNumber.Refresh && this._queryStyle == 1)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }
            // In batch mode Enter adds goods in bulk instead of confirming the dialog through the
            // OK button.
            if (this.chk_批量添加商品.Checked)
            {
                this.Begin_批量添加商品();
                return;
            }
            this.btn_Ok.PerformClick();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Colouring is skipped entirely when expiry tracking is turned off.
            if (!Frame.global_Set.Is_启用有效期)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = this.dgv_NowLib.Rows[e.RowIndex];
            if (row == null)
            {
                return;
            }
            if (row.Cells["有效期"].Value == null)
            {
                return;
            }
            DateTime dt有效期 = Convert.ToDateTime(row.Cells["有效期"].Value.ToString());
            // DateTime.MinValue is treated as "no expiry date" and leaves the row uncoloured.
            if (dt有效期 == DateTime.MinValue)
            {
                return;
            }
            // Expired rows turn red, and the selection colour is set too so highlighting keeps the
            // warning visible.
            if (dt有效期 < System.DateTime.Now.Date)
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                return;
            }
            // Rows expiring within the near-expiry window turn orange: with a 30-day window, a
            // date 10 days ahead is orange, 40 days ahead stays default, and yesterday was already
            // caught as red.
            if (dt有效期 >= System.DateTime.Now.Date && dt有效期 < System.DateTime.Now.Date.AddDays(Frame.global_Set.i商品近效期天数))
            {
                row.DefaultCellStyle.ForeColor = Color.FromArgb(255, 128, 0);
                row.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 128, 0);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Goods_Scroll(object sender, ScrollEventArgs e)
        {
            // Only a one-step upward scroll clears the selection, and all other scroll types keep
            // it.
            if (e.Type != ScrollEventType.SmallDecrement)
            {
                return;
            }
            this.dgv_Goods.ClearSelection();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
