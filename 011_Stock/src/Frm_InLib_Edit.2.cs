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
        /// Returns an empty string for a null cell or null value, so callers can test for ""
        /// instead of null.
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

        private string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In inDeal = new Parameters.o_Soldalix_In();
            // The ID cells must hold integer text; an empty cell yields "" and makes
            // Convert.ToInt32 throw.
            inDeal.入库帐ID = Convert.ToInt32(this.getCellText(row.Cells["SoldalixInID"]));
            inDeal.入库票ID = Convert.ToInt32(this.getCellText(row.Cells["PiaoInID"]));
            inDeal.商品ID = Convert.ToInt32(this.getCellText(row.Cells["GoodsID"]));
            inDeal.GoodsNumber = Convert.ToDecimal(row.Cells["GoodsNumber"].Value);
            inDeal.进价 = Convert.ToDecimal(row.Cells["GoodsPrice"].Value);
            // The stored amount is always recomputed from quantity times price and rounded to two
            // decimals, ignoring the grid's GoodsMoney cell; e.g. 3 × 1.235 = 3.705 becomes 3.70
            // under banker's rounding.
            inDeal.金额 = Math.Round(inDeal.GoodsNumber * inDeal.进价, 2);
            inDeal.进价 = Convert.ToDecimal(row.Cells["GoodsFactPrice"].Value);
            inDeal.HuoWei = this.getCellText(row.Cells["huowei"]);
            inDeal.GysName = this.getCellText(row.Cells["gysname"]);
            inDeal.GoodsPropertyID = Convert.ToInt32(this.getCellText(row.Cells["GoodsPropertyID"]));
            inDeal.EditDate = DateTime.Now;
            inDeal.帐备注 = this.getCellText(row.Cells["Remark"]);
            inDeal.帐供应商ID = Convert.ToInt32(row.Cells["gysID"].Value);
            string dateInput = this.getCellText(row.Cells["rkdate"]);
            Console.WriteLine(inDeal.商品ID + "," + inDeal.GoodsNumber);
            // An empty date leaves RkDate unset; a non-empty one that fails to parse aborts the
            // save with a message naming the bad text.
            if (dateInput != "")
            {
                try
                {
                    inDeal.RkDate = Convert.ToDateTime(dateInput);
                }
                catch
                {
                    return "入库日期输入错误：" + dateInput;
                }
            }
            bool isEnd = false;
            if (editType == "添加")
            {
                int inputId = 0;
                isEnd = Parameters.biz_Soldalix_In.Add(inDeal, ref inputId);
                // The new ID is written back even when Add fails, so the row carries whatever Add
                // left in inputId.
                row.Cells["SoldalixInID"].Value = inputId;
                if (!isEnd)
                {
                    return "保存失败！";
                }
            }
            // The result of Alter is not checked, so an update is marked saved regardless of its
            // outcome.
            if (editType == "修改")
            {
                isEnd = Parameters.biz_Soldalix_In.Alter(inDeal);
            }
            // Any editType other than the two handled values also reaches here and marks the row
            // saved without writing anything.
            row.Cells["RowState"].Value = "已保存";
            return "";
        }

        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            // A supplier discount of zero is treated as no discount (factor 1), so an unset
            // discount never zeroes the price; e.g. price 100 with discount 0.9 gives 90.
            decimal zhekou = (this._oSupplier.Dis_zhekou == 0M) ? 1M : this._oSupplier.Dis_zhekou;
            dec_入库价格 = dec_入库价格 * zhekou;
            // An empty quantity cell counts as 0, so the amount becomes 0 rather than failing the
            // conversion.
            object numberText = (this.dgv_Main.Rows[rowIndex].Cells["GoodsNumber"].Value == null) ? "0" : this.dgv_Main.Rows[rowIndex].Cells["GoodsNumber"].Value.ToString();
            decimal goodsNumber = Convert.ToDecimal(numberText);
            // The amount is not rounded here; saveRow later recomputes and rounds it to two places
            // from quantity and price.
            decimal goodsMoney = dec_入库价格 * goodsNumber;
            this.dgv_Main.Rows[rowIndex].Cells["GoodsPrice"].Value = dec_入库价格;
            this.dgv_Main.Rows[rowIndex].Cells["GoodsMoney"].Value = goodsMoney;
        }

        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            // When the cursor is on the new-row placeholder, a real row is added and the cursor
            // moved onto it, since the placeholder sits last and the added row is at RowCount - 2.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["GoodsCode"];
            }
            this.dgv_Main.CurrentRow.Cells["GoodsID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["GoodsCode"].Value = oGoods.code;
            this.dgv_Main.CurrentRow.Cells["GoodsFullName"].Value = oGoods.fullName;
            this.dgv_Main.CurrentRow.Cells["GoodsName"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["GoodsSpec"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["goodsunit"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["cheweixinghao"].Value = oGoods.cheweixinghao;
            this.dgv_Main.CurrentRow.Cells["GoodsBrand"].Value = oGoods.品牌;
            this.dgv_Main.CurrentRow.Cells["GoodsArea"].Value = oGoods.area;
            this.dgv_Main.CurrentRow.Cells["apartGoods"].Value = oGoods.apartGoods;
            this.dgv_Main.CurrentRow.Cells["gysname"].Value = "";
            Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType) Parameters.biz_GoodsType.GetModel("GoodsTypeID='" + oGoods.typeID + "'");
            if (oGoodsType != null)
            {
                this.dgv_Main.CurrentRow.Cells["GoodsTypeName"].Value = oGoodsType.typeName;
            }
            // Return, loss and transfer documents take price, location, supplier and date from
            // current stock; receipts take the goods' purchase price instead.
            if ((this._PiaoType == "退货单") || (this._PiaoType == "报损单") || (this._PiaoType == "调拨单"))
            {
                if (oNowLib != null)
                {
                    this.dgv_Main.CurrentRow.Cells["GoodsPrice"].Value = oNowLib.进价;
                    this.dgv_Main.CurrentRow.Cells["huowei"].Value = oNowLib.huoWei;
                    this.dgv_Main.CurrentRow.Cells["gysname"].Value = oNowLib.gysName;
                    // DateTime.MinValue marks a missing stock date, so the cell is left as it was.
                    if (oNowLib.入库日期 != DateTime.MinValue)
                    {
                        this.dgv_Main.CurrentRow.Cells["rkdate"].Value = oNowLib.入库日期;
                    }
                    this.dgv_Main.CurrentRow.Cells["gysID"].Value = oNowLib.供应商ID;
                }
            }
            else if (this._PiaoType == "入库单")
            {
                this.dgv_Main.CurrentRow.Cells["GoodsPrice"].Value = oGoods.默认进价;
                // In sell-price input mode the purchase price just set is replaced by the sell
                // price times the supplier discount, and only when a supplier is set.
                if ((Frame.global_Set.type_入库价格输入 == "输入在售价") && (this._oSupplier != null))
                {
                    this.set_采购折扣核算进价及金额(this.dgv_Main.CurrentRow.Index, oGoods.zaishouPrize);
                }
            }
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().Grid_column_sort(this.dgv_Main);
            this.ReLoad();
        }

        // Properties
        public Parameters.o_Piao_In _oPiaoInA
        {
            get
            {
                return this._oPiaoIn;
            }
        }
    }
}
