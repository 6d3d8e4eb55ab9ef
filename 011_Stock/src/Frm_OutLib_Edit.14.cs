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
            Add_一行商品(oGoods, oNowLib, null, false);
        }
        /// <summary>
        /// 手动新增（序列号）
        /// </summary>
        /// <param name="oNowLib_serial"></param>
        /// <param name="oNowLib"></param>
        public string Add_一行商品_用序列号选择商品(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib) {
            // A null serial is reported as a duplicate entry. A non-empty return value is the
            // error text, and an empty string means the line was added.
            if (oNowLib_serial == null) {
                return "录入的序列号重复，请重新录入";
            }
            else {
                int oGoods_id = oNowLib_serial.goods_id;
                o_Goods oGoods = (o_Goods)DataChange.GetObject(oGoods_id.ToString());
                if (oGoods == null) {
                    return "录入的序列号重复，请重新录入[" + oNowLib_serial.goods_id;
                }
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
            // A new row is added when the cursor is on the grid's placeholder row, or always in
            // serial mode so each serial gets its own line. Otherwise the current row is
            // overwritten in place.
            if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增) {
                dgv_Main.Rows.Add();
                // After Rows.Add the placeholder row is last, so RowCount - 2 is the row just
                // added. Example: with 3 rows shown plus the placeholder, RowCount is 5 after the
                // add, and index 3 is the new row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["goods_Bar"];
            }
            dgv_Main.CurrentRow.Cells["goods_id"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["goods_Bar"].Value = oGoods.bar;
            dgv_Main.CurrentRow.Cells["goods_Name"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["goods_Type_id"].Value = oGoods.goods_type_id;
            dgv_Main.CurrentRow.Cells["bar特"].Value = oGoods.bar特;
            dgv_Main.CurrentRow.Cells["jgd_价1"].Value = oGoods.jgd_价1;
            dgv_Main.CurrentRow.Cells["jgd_价2"].Value = oGoods.jgd_价2;
            dgv_Main.CurrentRow.Cells["is_批准文号"].Value = oGoods.is_批准文号;
            dgv_Main.CurrentRow.Cells["goods_Spec"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["goods_Unit"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["bulk_ratio"].Value = oGoods.副单位比率.ToString("F");

            string value = oGoods.sale_Piao.ToString("F");
            dgv_Main.CurrentRow.Cells["sale_price"].Value = value;
            dgv_Main.CurrentRow.Cells["priceCost"].Value = oGoods.Piao_Cost.ToString("F");

            customer_id = _oCustomer.顾客ID;
            客户价格 = DataChange.Get_客户价格(customer_id.ToString(), oGoods.商品ID.ToString());

            // The bulk price is the customer price divided by the bulk ratio. Example: price 12.00
            // with ratio 4 gives 3.00. A zero ratio would divide by zero, so the bulk price falls
            // back to 1.
            if ((oGoods.副单位比率) != 0) 批发换算 = 客户价格 / oGoods.副单位比率;
            else 批发换算 = 1;
            dgv_Main.CurrentRow.Cells["base_price"].Value = (double)客户价格;
            dgv_Main.CurrentRow.Cells["bulk_price"].Value = 批发换算;
            dgv_Main.CurrentRow.Cells["base_count"].Value = 1;
            dgv_Main.CurrentRow.Cells["is_Open"].Value = oGoods.is_Open;

            oGoodsType = (o_GoodsType)DataChange.GetObject_GoodsType("物价体系套餐种类_" + oGoods.goods_type_code);
            if (oGoodsType != null) {
                dgv_Main.CurrentRow.Cells["损溢进销底价"].Value = oGoodsType.floor_sale_rate;
            }

            // When is_Open is nonzero, the stock fields are reset to zeros and empty text and the
            // method returns before reading oNowLib, so oNowLib may be null only on this path.
            if (oGoods.is_Open != 0) {
                dgv_Main.CurrentRow.Cells["NowLibCount"].Value = 0;
                dgv_Main.CurrentRow.Cells["jgd_价3"].Value = "";
                dgv_Main.CurrentRow.Cells["serial_son_id"].Value = 0;
                dgv_Main.CurrentRow.Cells["归属"].Value = "";
                dgv_Main.CurrentRow.Cells["StockCheck_id"].Value = 0;
                return;
            }
            dgv_Main.CurrentRow.Cells["NowLibCount"].Value = oNowLib.数量.ToString("F");
            dgv_Main.CurrentRow.Cells["jgd_价3"].Value = oNowLib.pb_Done;
            dgv_Main.CurrentRow.Cells["serial"].Value = (oNowLib_serial != null) ? oNowLib_serial.serial : "";
            dgv_Main.CurrentRow.Cells["serial_son_id"].Value = oNowLib.serial_son_id;
            // DateTime.MinValue marks no production date. In that case the cell is not written and
            // keeps its previous value.
            if (oNowLib.produce_date != DateTime.MinValue) {
                dgv_Main.CurrentRow.Cells["produce_Date"].Value = oNowLib.produce_date;
            }
            // The ownership text is looked up from the serial record by serial_son_id, not from
            // the serial object passed in.
            dgv_Main.CurrentRow.Cells["归属"].Value = zTool.Get_归属(DataChange.GetObject_Serial(oNowLib.serial_son_id.ToString()));
            dgv_Main.CurrentRow.Cells["StockCheck_id"].Value = oNowLib.StockCheck_id;
        }
        /// <summary>
        /// 记录操作：用户操作
        /// </summary>
        /// <param name="steps"></param>
        private void Write_用户操作(string steps) {
            list_用户操作.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + steps);
            // Only the most recent 100 actions are kept. The oldest entry is dropped first.
            if (list_用户操作.Count > 100) {
                list_用户操作.RemoveAt(0);
            }
        }
        /// <summary>
        /// 返回最近用户操作
        /// </summary>
        /// <returns></returns>
        private string return_最近用户操作() {
            string steps = "库存单据" + Frame.global_Set.str_成本核算 + "; ";
            if (this._oPiaoOut != null) {
                steps = steps + "代码" + this._oPiaoOut.ViewType + "; ";
            }
            // The count subtracts 1 to leave out the grid's placeholder row.
            steps = steps + "行数" + (dgv_Main.Rows.Count - 1) + "; ";
            // Actions are listed newest first.
            for (int i = list_用户操作.Count - 1; i >= 0; i--) {
                steps += list_用户操作[i] + "; ";
            }
            return steps;
        }
    }
}
