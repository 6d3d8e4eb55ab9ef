/*
 * Backs the line-item grid of a stock-in or purchase-return bill editor. Add_一行商品 fills the
 * current grid row from a goods record, and for returns also from a stock record; set_采购折扣核算进价及金额
 * applies the supplier discount to the row's price and amount. saveRow turns one row into a ledger
 * record and passes it to the business layer as an add or a modify, returning an error text or ""
 * on success. The load handler settles the bill type and edit mode, refreshes the warehouse and
 * buyer lists, then calls ReLoad.
 */
namespace Stock
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        // Methods
        public Frm_InLib_Edit()
        {
            // Every collection and string field gets a value before InitializeComponent, so the
            // load handler can test _PiaoType and _WindowState against "" instead of null.
            this.deleted_帐 = new ArrayList();
            this._PiaoType = "";
            this._WindowState = "";
            this._PiaoInID = "";
            this.lst_回收项 = new List<DataGridViewRow>();
            this.InitializeComponent();
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xc6, 0xdf, 0xfe);
        }

        /// <summary>
        /// Turns a missing cell or a null value into "", so callers can compare with "" and never
        /// call ToString on null.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        /// <summary>
        /// editType selects the call: "添加" calls Add and "修改" calls Modify. A failed call returns
        /// "保存失败！" before the row is marked.
        /// </summary>
        private string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In inDeal = new Parameters.o_Soldalix_In();
            inDeal.入库帐ID = Convert.ToInt32(this.getCellText(row.Cells["入库帐ID"]));
            inDeal.入库票ID = Convert.ToInt32(this.getCellText(row.Cells["入库票ID"]));
            inDeal.商品ID = Convert.ToInt32(this.getCellText(row.Cells["商品ID"]));
            // These reads pass the raw Value to Convert, which turns a null value into 0, so an
            // empty quantity or price saves as 0.
            inDeal.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            inDeal.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            // The stored amount is always recomputed from quantity times price and rounded to two
            // decimals, ignoring the grid's 金额 cell; e.g. 3 × 1.235 = 3.705 becomes 3.70
            // under banker's rounding.
            inDeal.金额 = Math.Round(inDeal.数量 * inDeal.进价, 2);
            inDeal.序号 = Convert.ToInt32(row.Cells["序号"].Value);
            inDeal.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            inDeal.批号 = this.getCellText(row.Cells["批号"]);
            inDeal.序列号 = this.getCellText(row.Cells["序列号"]);
            // 时间 is stamped with the moment of saving, not taken from any cell.
            inDeal.时间 = DateTime.Now;
            inDeal.帐备注 = this.getCellText(row.Cells["备注"]);
            inDeal.帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value);
            string dateInput = this.getCellText(row.Cells["有效期"]);
            // An empty date leaves 有效期 unset; a non-empty one that fails to parse aborts the
            // save with a message naming the bad text.
            if (dateInput != "")
            {
                try
                {
                    inDeal.有效期 = Convert.ToDateTime(dateInput);
                }
                catch
                {
                    return "有效期输入错误：" + dateInput;
                }
            }
            bool isEnd = false;
            if (editType == "添加")
            {
                int inputId = 0;
                isEnd = Parameters.biz_Soldalix_In.Add(inDeal, ref inputId);
                // The ID from Add is written into the row before the success check, so it is
                // stored even when Add reports failure.
                row.Cells["入库帐ID"].Value = inputId;
                if (!isEnd)
                {
                    return "保存失败！";
                }
            }
            if (editType == "修改")
            {
                isEnd = Parameters.biz_Soldalix_In.Modify(inDeal);
                if (!isEnd)
                {
                    return "保存失败！";
                }
            }
            // "√" in 要保存吗 marks the row as saved, and it is set only on the success path.
            row.Cells["要保存吗"].Value = "√";
            return "";
        }

        /// <summary>
        /// A supplier discount of 0 counts as 1, meaning no discount. With price 10, discount 0.9
        /// and quantity 3, 进价 becomes 9 and 金额 27. An empty quantity counts as 0. Unlike saveRow,
        /// this amount is not rounded. Callers must make sure _oSupplier is non-null.
        /// </summary>
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            decimal zhekou = (this._oSupplier.采购折扣 == 0M) ? 1M : this._oSupplier.采购折扣;
            dec_入库价格 = dec_入库价格 * zhekou;
            object numberText = (this.dgv_Main.Rows[rowIndex].Cells["数量"].Value == null) ? "0" : this.dgv_Main.Rows[rowIndex].Cells["数量"].Value.ToString();
            decimal goodsNumber = Convert.ToDecimal(numberText);
            decimal goodsMoney = dec_入库价格 * goodsNumber;
            this.dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
            this.dgv_Main.Rows[rowIndex].Cells["金额"].Value = goodsMoney;
        }

        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            // On the grid's placeholder row, a real row is added first. The placeholder then sits
            // last, so RowCount - 2 is the new row, and the cursor moves to it.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["品名"];
            }
            this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            this.dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            this.dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            this.dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // With no supplier chosen, the row's supplier ID is 0.
            this.dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = this._oSupplier == null ? 0 : this._oSupplier.供应商ID;
            // If the category lookup returns null, the 分类 cell keeps whatever it held.
            Parameters.o_GoodsType oGoodsType = Parameters.biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (oGoodsType != null)
            {
                this.dgv_Main.CurrentRow.Cells["分类"].Value = oGoodsType.名称;
            }
            // For returns, price, batch, expiry and supplier come from the stock record, so its
            // 供应商ID replaces the bill's supplier written above. With a null stock record those
            // cells stay untouched.
            if (this._PiaoType == "采购退货")
            {
                if (oNowLib != null)
                {
                    this.dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价;
                    this.dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
                    // DateTime.MinValue marks a missing date, so the cell is left as it was.
                    if (oNowLib.有效期 != DateTime.MinValue)
                    {
                        this.dgv_Main.CurrentRow.Cells["有效期"].Value = oNowLib.有效期;
                    }
                    this.dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
                }
            }
            else if (this._PiaoType == "采购入库")
            {
                // When the setting is "输入在售价" and a supplier exists, the default price is
                // replaced: retail price times the discount becomes 进价, and 金额 is computed from
                // it.
                this.dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
                if ((Frame.global_Set.type_入库价格输入 == "输入在售价") && (this._oSupplier != null))
                {
                    this.set_采购折扣核算进价及金额(this.dgv_Main.CurrentRow.Index, oGoods.零售价);
                }
            }
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // Opened from the main window's rights entry, the editor starts a new bill of its
            // FunctionName (采购入库, 采购退货, ...).
            if (this._PiaoType == "")
            {
                this._PiaoType = FunctionName;
                if (this._WindowState == "")
                    this._WindowState = "添加";
            }
            // The warehouse and buyer lists are filled before ReLoad selects the bill's values.
            this.cb_仓库.refresh_data();
            this.cb_采购员.refresh_data();
            this.ReLoad();
        }

        // Properties
        public Parameters.o_Piao_In _oPiaoInA
        {
            get
            {
                // Read-only access to the bill object held in _oPiaoIn.
                return this._oPiaoIn;
            }
        }
    }
}
