using System;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the other pieces of Frm_OutLib_Edit call and no file holds, written from their
    /// callers.
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Fills the warehouse box with the warehouses and shows the chosen one.
        /// </summary>
        private void refresh_仓库显示()
        {
            cb_仓库.ContentType = EnumContentType.仓库;
            cb_仓库.refresh_data();
            if (cb_仓库.SelectedIndex < 0 && cb_仓库.Items.Count > 0)
                cb_仓库.SelectedIndex = 0;
            txt_仓库.Text = cb_仓库.Text;
        }

        /// <summary>
        /// Puts the focus where the bill is taken up: the customer box while no customer is
        /// chosen, otherwise the goods grid.
        /// </summary>
        private void SetFirstFocus()
        {
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
                txt_顾客IME.Focus();
            else
                dgv_Main.Focus();
        }

        /// <summary>
        /// 刷新合计: kinds, quantity and amount of the bill's lines.
        /// </summary>
        private void set_刷新合计()
        {
            int rows = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
                if (!r.IsNewRow) rows++;
            txt_品种.Text = rows.ToString();
            txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.00");
            txt_销售金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "销售金额").ToString("0.00");
        }

            /// <summary>
        /// Checks the prices of the saved bill's lines: "卖价" runs the sale-price check of each
        /// non-gift line with this operator's rights; "进价" refuses a negative buying price.
        /// Returns "" when all pass.
        /// </summary>
        private string check_价格(int int_票ID, string str_价格类型)
        {
            string err = "";
            os_Soldalix_Out lines = biz_Soldalix_Out.Query_osByCond(" 销售票ID = " + int_票ID);
            if (lines == null) return err;
            foreach (o_Soldalix_Out o in lines.objs)
            {
                o_Goods g = biz_Goods.Query_oByID(o.商品ID.ToString());
                if (g == null) continue;
                if (str_价格类型 == "进价")
                {
                    if (o.进价 < 0) err += g.品名 + " (进价为负); ";
                    continue;
                }
                err += Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(o.进价, o.卖价, g.普通限价, g.最低限价,
                    o.赠品标志 == 1, g.品名 + " " + g.规格, g.不计算库存 == 1, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
            }
            return err;
        }

        /// <summary>
        /// A bill can be paid only while it exists and is not audited yet.
        /// </summary>
        private bool isOk_收款(string str_票ID)
        {
            o_Piao_Out o = biz_Piao_Out.Query_oByID(str_票ID);
            if (o == null || o.票状态 == "已审核")
            {
                global_Set_Show(o == null ? "票据不存在！" : "单据已审核！");
                return false;
            }
            return true;
        }

        private static void global_Set_Show(string msg)
        {
            Frame.global_Set.FrmShowBox_Ok(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The lines of the bill whose buying price differs from the goods' default buying price.
        /// </summary>
        private static System.Data.DataTable get_价格变动(int int_票ID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("品名"); dt.Columns.Add("原进价", typeof(decimal)); dt.Columns.Add("进价", typeof(decimal));
            os_Soldalix_Out lines = biz_Soldalix_Out.Query_osByCond(" 销售票ID = " + int_票ID);
            if (lines == null) return dt;
            foreach (o_Soldalix_Out o in lines.objs)
            {
                o_Goods g = biz_Goods.Query_oByID(o.商品ID.ToString());
                if (g != null && g.默认进价 != o.进价) dt.Rows.Add(g.品名, g.默认进价, o.进价);
            }
            return dt;
        }

        /// <summary>
        /// The customer's receivable before this bill: the receivable now less this bill's debt.
        /// </summary>
        private static decimal get_原应收款(o_Piao_Out oPiao)
        {
            o_Customer c = biz_Customer.Query_oByID(oPiao.顾客ID.ToString());
            return c == null ? 0 : c.应收额 - oPiao.欠款额;
        }

        /// <summary>
        /// The deposit the customer holds (预收款).
        /// </summary>
        private static decimal get_订金(o_Piao_Out oPiao)
        {
            o_Customer c = biz_Customer.Query_oByID(oPiao.顾客ID.ToString());
            return c == null ? 0 : c.预收款;
        }

        /// <summary>
        /// Header, title and items set before a bill is printed; FMr_出库明细表 passes them to the
        /// report as parameters.
        /// </summary>
        internal static class PrintInfo
        {
            internal static string 标题 = "";
            internal static readonly System.Collections.Generic.List<string[]> 项目 = new System.Collections.Generic.List<string[]>();

            internal static void set_表头(string 表名, string 操作, string 项, string 值)
            {
                标题 = 表名;
                项目.Clear();
                项目.Add(new[] { 操作, 表名 });
                项目.Add(new[] { 项, 值 });
            }

            internal static void set_标题(string str_标题)
            {
                标题 = str_标题;
            }

            internal static void add_项目(string 项, string 值)
            {
                项目.Add(new[] { 项, 值 });
            }
        }
            /// <summary>
        /// 检查帐数据是否完整: every goods line has goods, quantity, price and warehouse.
        /// </summary>
        private string check_SoldalixInfo()
        {
            int i_帐目缺失行数 = 0;
            int i_完整行数 = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow) continue;
                if (getCellText(r.Cells["商品ID"]) == "" || getCellText(r.Cells["数量"]) == ""
                    || getCellText(r.Cells["卖价"]) == "" || getCellText(r.Cells["仓库ID"]) == "")
                    i_帐目缺失行数++;
                else
                    i_完整行数++;
            }
            if (i_帐目缺失行数 > 0 && i_完整行数 > 0)
                return "您有" + i_帐目缺失行数.ToString() + "行数据没有生成帐目。";
            if (i_完整行数 <= 0)
                return "没有可保存的商品数据。";
            return "";
        }

        /// <summary>
        /// 检查卖价: each goods line's sale price is a number.
        /// </summary>
        private string check_PriceOut()
        {
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow) continue;
                decimal d;
                if (!decimal.TryParse(getCellText(r.Cells["卖价"]), out d))
                    return getCellText(r.Cells["品名"]) + " 的卖价不正确！";
            }
            return "";
        }
            /// <summary>
        /// Moves the current cell by step visible columns; past the last column it goes on to the
        /// next row's first column when toNextRow is set.
        /// </summary>
        private static void MoveCurrentCell(DataGridView dgv, int step, bool toNextRow)
        {
            if (dgv.CurrentCell == null) return;
            int row = dgv.CurrentCell.RowIndex, col = dgv.CurrentCell.ColumnIndex;
            do
            {
                col += step;
                if (col < 0) return;
                if (col >= dgv.ColumnCount)
                {
                    if (!toNextRow || row + 1 >= dgv.RowCount) return;
                    row++;
                    col = 0;
                }
            } while (!dgv.Columns[col].Visible);
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
        }
            // The grid's columns as the line-calculation code names them (Frm_OutLib_Edit.CellValidation.cs).
        private const string COLUMN_GOODSID = "商品ID";
        private const string COLUMN_GOODSNAME = "品名";
        private const string COLUMN_SMALLCOUNT = "数量";
        private const string COLUMN_ASSISTCOUNT = "副数量";
        private const string COLUMN_SMALLPRICE = "卖价";
        private const string COLUMN_SMALLBASEPRICE = "零售价";
        private const string COLUMN_SMALLINPRICE = "进价";
        private const string COLUMN_SMALLSUM = "销售金额";
        private const string COLUMN_SMALLINSUM = "成本金额";
        private const string COLUMN_PROFIT = "利润";
        private const string COLUMN_DISCOUNT = "折扣";
        private const string COLUMN_LIMITPRICE = "普通限价";
        private const string COLUMN_MINPRICE = "最低限价";
        private const string COLUMN_ISGIFT = "赠品标志";
        private const string COLUMN_ISSPECIALPRICE = "不计算库存";
            /// <summary>
        /// The customer tip: name, phone and receivable.
        /// </summary>
        private string GetCustomerInfo()
        {
            return _oCustomer.顾客名称 + "\r\n电话：" + _oCustomer.联系电话 + "\r\n应收：" + _oCustomer.应收额.ToString("0.00");
        }
            /// <summary>
        /// The grid's columns as the serial and picture code names them (Frm_OutLib_Edit.GoodsMenu.cs).
        /// </summary>
        private static class Pub_StockOutLib
        {
            internal const string str_Col_行状态 = "要保存吗";
            internal const string str_Col_商品ID = "商品ID";
            internal const string str_Col_仓库 = "仓库ID";
            internal const string str_Col_数量 = "数量";
            internal const string str_Col_序列号s = "序列号";
            internal const string str_Col_成本价 = "进价";
        }
            private static int ToInt(object v)
        {
            int i;
            return int.TryParse(Convert.ToString(v), out i) ? i : 0;
        }

        private static decimal ToDec(object v)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(v), out d) ? d : 0;
        }

        // Grid column indexes as the price code (Frm_OutLib_Edit.EditState.cs) names them.
        private int _int_操作_index { get { return btn_删除行.Index; } }
        private int _int_商品序号_index { get { return 商品ID.Index; } }
        private int _int_是赠品_index { get { return 赠品标志.Index; } }
        private int _int_原价_index { get { return 零售价.Index; } }
        private int _int_数量_index { get { return 数量.Index; } }
        private int _int_卖价_index { get { return 卖价.Index; } }
        private int _int_单价折让_index { get { return dgv_Main.Columns["单价折让"].Index; } }
        private int _int_折让金额_index { get { return dgv_Main.Columns["折让金额"].Index; } }

        /// <summary>
        /// The goods' price of the chosen unified price type; 会员价 is the customer's price.
        /// </summary>
        private decimal Get_Price(FrmD_SetType SetType, FrmD_SetType.Type_销售价格 C_Type, o_Goods Goods)
        {
            switch (C_Type)
            {
                case FrmD_SetType.Type_销售价格.参考售价: return Goods.参考售价;
                case FrmD_SetType.Type_销售价格.参考价2: return Goods.参考价2;
                case FrmD_SetType.Type_销售价格.参考价3: return Goods.参考价3;
                case FrmD_SetType.Type_销售价格.会员价:
                    return Parameters.ShangPin.售价.Compute_销售价格(_oCustomer == null ? "0" : _oCustomer.顾客ID.ToString(), Goods.商品ID.ToString());
                default: return Goods.零售价;
            }
        }

        /// <summary>
        /// o_Goods holds no member-price flag, so every goods takes part in member pricing.
        /// </summary>
        private static bool 参与会员价(o_Goods Goods)
        {
            return true;
        }
            /// <summary>
        /// The grid's columns and row states as the save code (Frm_OutLib_Edit.Save.cs) names them;
        /// the columns carry hg_Soldalix_Out's names.
        /// </summary>
        private static class GlobalNames
        {
            internal const string RowState = "要保存吗";
            internal const string State_Saved = "已保存";
            internal const string State_Modified = "已修改";
            internal const string 占位符 = "{0}";
            internal const string AccountFlow = "销售帐ID";
            internal const string SellID = "销售票ID";
            internal const string Unit = "商品ID";
            internal const string BankID = "仓库ID";
            internal const string Income = "卖价";
            internal const string Outgo = "进价";
            internal const string Ratio = "折扣";
            internal const string ExRate = "数量";
            internal const string AccountNote = "备注";
            internal const string AccountMoney = "零售价";
            internal const string OperatorID = "帐供应商ID";
            internal const string AccountType = "批号";
            internal const string AccounterID = "赠品标志";
            internal const string BZ = "序列号";
            internal const string AccountDate = "有效期";
            internal const string StockID = "序号";
            internal const string Fee = "副数量";
        }
            /// <summary>
        /// 从Excel导入: the lines the sales-out import matched become lines of this bill.
        /// </summary>
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_销售出库商品导入 frm = new Frm_LoadExcel_销售出库商品导入();
            frm.ShowDialog();
            if (frm._oSoldalixOuts == null) return;
            foreach (o_Soldalix_Out o in frm._oSoldalixOuts)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.NewRowIndex].Cells["条码"];
                Add_一行商品_用商品选择窗口(biz_Goods.Query_oByID(o.商品ID.ToString()),
                    Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = o.商品ID, 仓库ID = o.仓库ID }));
                dgv_Main.CurrentRow.Cells["数量"].Value = o.数量;
                dgv_Main.CurrentRow.Cells["卖价"].Value = o.卖价;
                dgv_Main.CurrentRow.Cells["备注"].Value = o.帐备注;
                if (o.批号 != "") dgv_Main.CurrentRow.Cells["批号"].Value = o.批号;
                dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, 数量.Index);
            }
            set_刷新合计();
        }
    }
}
