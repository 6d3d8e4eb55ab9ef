/*
 * Fills rows of the outbound-stock grid `dgv_Main` from a goods record, its stock record and,
 * optionally, a serial-number record. There are two public entry points: the goods picker and
 * serial-number entry. Both go through `Add_一行商品`, which writes goods fields, the customer price
 * and stock or warehouse fields into the current row. Separately, the form keeps a rolling log of
 * user actions, capped at 100 entries. `return_最近用户操作` turns that log, along with bill and grid
 * state, into one summary string.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using RightManage;
using Frame;

using Parameters;

namespace Stock {
    /// <summary>
    /// 出库窗体
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame {
        /// <summary>
        /// 获取单元格文本
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell) {
            // A null cell and a null value both give "", so callers can compare text without null
            // checks.
            if (cell == null) {
                return "";
            }
            if (cell.Value == null) {
                return "";
            }
            return cell.Value.ToString();
        }
        /// <summary>
        /// 手动新增（商品选择）
        /// </summary>
        /// <param name="oGoods"></param>
        public void Add_一行商品_用商品选择窗口(o_Goods oGoods, o_NowLib oNowLib) {
            // No serial and false: a row is appended only when the current row is the grid's
            // new-row placeholder; otherwise the current row is overwritten.
            Add_一行商品(oGoods, oNowLib, null, false);
        }
        /// <summary>
        /// 手动新增（序列号）
        /// </summary>
        /// <param name="oNowLib_serial"></param>
        /// <param name="oNowLib"></param>
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib) {
            // Returns "" on success and a message text otherwise, so callers test the result for
            // emptiness.
            if (oNowLib_serial == null) {
                return "录入的序列号重复，请重新录入";
            }
            else {
                int oGoods_id = oNowLib_serial.商品ID;
                o_Goods oGoods = biz_Goods.Query_oByID(oGoods_id.ToString());
                if (oGoods == null) {
                    return "录入的序列号重复，请重新录入[" + oNowLib_serial.商品ID;
                }
                // Passing true makes `Add_一行商品` always append a fresh row, so each scanned serial
                // gets its own line.
                Add_一行商品(oGoods, oNowLib, oNowLib_serial, true);
                return ("");
            }
        }
        /// <summary>
        /// 新增出库商品明细行
        /// </summary>
        /// <param name="oGoods">商品</param>
        /// <param name="oNowLib">出库库影</param>
        /// <param name="oNowLib_serial">序列号信息</param>
        /// <param name="is_通过序列号批量新增">是：通过序列号批量操作</param>
        private void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib,
            o_NowLib_serial oNowLib_serial, bool is_通过序列号批量新增) {
            decimal 批发换算;
            decimal 客户价格;
            int customer_id;
            o_GoodsType oGoodsType;

            if (oGoods == null) return;
            // Needs a current row. After `Rows.Add`, the new row sits just above the trailing
            // placeholder, e.g. 3 rows plus placeholder gives 4, `Add` makes 5, and index 3 is
            // selected.
            if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增) {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["条码"];
            }
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            // This first receives the category number; it is replaced by the type name further
            // down when that type is found.
            dgv_Main.CurrentRow.Cells["分类"].Value = oGoods.分类编号;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["普通限价"].Value = oGoods.普通限价;
            dgv_Main.CurrentRow.Cells["最低限价"].Value = oGoods.最低限价;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;

            // "F" gives fixed-point text with the culture's default number of decimals, so these
            // price cells hold strings.
            string value = oGoods.零售价.ToString("F");
            dgv_Main.CurrentRow.Cells["零售价"].Value = value;
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价.ToString("F");

            customer_id = _oCustomer.顾客ID;
            // The selling price depends on the customer, so `_oCustomer` must be set before rows
            // are added.
            客户价格 = Parameters.ShangPin.售价.Compute_销售价格(customer_id.ToString(), oGoods.商品ID.ToString());

            // Bulk price is the per-sub-unit price, e.g. customer price 120 with ratio 12 gives
            // 10. A zero ratio avoids division and yields 1.
            if ((oGoods.副单位比率) != 0) 批发换算 = 客户价格 / oGoods.副单位比率;
            else 批发换算 = 1;
            dgv_Main.CurrentRow.Cells["卖价"].Value = (double)客户价格;
            dgv_Main.CurrentRow.Cells["bulk_price"].Value = 批发换算;
            // Every new line starts with quantity 1.
            dgv_Main.CurrentRow.Cells["数量"].Value = 1;
            dgv_Main.CurrentRow.Cells["不计算库存"].Value = oGoods.不计算库存;

            oGoodsType = biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (oGoodsType != null) {
                dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType.名称;
            }

            // When 不计算库存 is nonzero, the stock fields are reset to zeros and empty text and the
            // method returns before reading oNowLib, so oNowLib may be null only on this path.
            if (oGoods.不计算库存 != 0) {
                dgv_Main.CurrentRow.Cells["库存量"].Value = 0;
                dgv_Main.CurrentRow.Cells["批号"].Value = "";
                dgv_Main.CurrentRow.Cells["仓库ID"].Value = 0;
                dgv_Main.CurrentRow.Cells["仓库"].Value = "";
                dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = 0;
                return;
            }
            // Stock quantity is stored as formatted text, like the prices above.
            dgv_Main.CurrentRow.Cells["库存量"].Value = oNowLib.数量.ToString("F");
            dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
            // Only the serial-number path carries a serial; the picker path clears the cell.
            dgv_Main.CurrentRow.Cells["序列号"].Value = (oNowLib_serial != null) ? oNowLib_serial.序列号 : "";
            dgv_Main.CurrentRow.Cells["仓库ID"].Value = oNowLib.仓库ID;
            // DateTime.MinValue marks no expiry date. In that case the cell is not written and
            // keeps its previous value.
            if (oNowLib.有效期 != DateTime.MinValue) {
                dgv_Main.CurrentRow.Cells["有效期"].Value = oNowLib.有效期;
            }
            // The warehouse name is looked up from the stock row's warehouse.
            o_Lib oLib = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
            dgv_Main.CurrentRow.Cells["仓库"].Value = oLib == null ? "" : oLib.仓库名称;
            dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
        }
        /// <summary>
        /// 记录操作：用户操作
        /// </summary>
        /// <param name="steps"></param>
        private void Write_用户操作(string steps) {
            // Each entry is prefixed with a local timestamp and a trailing space.
            list_用户操作.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + steps);
            // Keeps at most 100 entries: adding the 101st drops the oldest.
            if (list_用户操作.Count > 100) {
                list_用户操作.RemoveAt(0);
            }
        }
        /// <summary>
        /// 返回最近用户操作
        /// </summary>
        /// <returns></returns>
        private string return_最近用户操作() {
            // The summary starts with the cost-accounting setting and, if a bill exists, its sale
            // mode.
            string steps = "库存单据" + Frame.global_Set.str_成本核算 + "; ";
            if (this._oPiaoOut != null) {
                steps = steps + "代码" + this._oPiaoOut.销售方式 + "; ";
            }
            // Subtracting 1 leaves out the placeholder new row from the count.
            steps = steps + "行数" + (dgv_Main.Rows.Count - 1) + "; ";
            // Walks backwards so the newest actions come first.
            for (int i = list_用户操作.Count - 1; i >= 0; i--) {
                steps += list_用户操作[i] + "; ";
            }
            return steps;
        }
    }
}
