/*
 * Saves and fills rows of an inbound stock grid. saveRow reads a grid row into an o_Soldalix_In
 * record and computes its amount. Depending on an edit-type string, it adds or modifies that
 * record through biz_Soldalix_In and marks the row when the call succeeds. getCellText supplies
 * the null-tolerant cell text that saveRow compares against "". Add_一行商品 copies a goods record
 * into the current grid row, adding a row first when the cursor is on the new-row placeholder.
 * Dispose releases the form's components.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns "" on success, or "保存失败。" when the business call reports false; an editType that
        /// is neither "增加" nor "修改" skips both calls but still marks the row and returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In e = new o_Soldalix_In();
            bool o;
            int num = 0;
            // Empty cells become "" here, and Convert.ToInt32("") throws FormatException, so
            // 入库票ID and 商品ID must hold numbers; a new row's 入库帐ID is still empty and stays 0.
            e.入库帐ID = getCellText(row.Cells["入库帐ID"]) == "" ? 0 : Convert.ToInt32(getCellText(row.Cells["入库帐ID"]));
            e.入库票ID = Convert.ToInt32(getCellText(row.Cells["入库票ID"]));
            e.商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
            // 数量, 进价, 副数量 and 序号 convert the raw Value, so a null Value gives 0 rather than going
            // through getCellText as the ids above do.
            e.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            e.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            // Money is rounded to 2 decimals after multiplying, e.g. 数量 3 × 进价 12.345 = 37.035,
            // stored as 37.04 (banker's rounding would give 37.04 here; 0.125 would go to 0.12).
            e.金额 = Math.Round(e.数量 * e.进价, 2);
            e.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            e.序号 = Convert.ToInt32(row.Cells["序号"].Value);
            // 时间 is set to the moment of saving, so each save of a row refreshes it.
            e.时间 = DateTime.Now;
            e.帐备注 = getCellText(row.Cells["备注"]);
            o = false;
            if (editType.Equals("增加"))
            {
                num = 0;
                o = biz_Soldalix_In.Add(e, ref num);
                // 入库帐ID is overwritten with the id returned by Add, so a later save of this row
                // can use that id; this happens even when Add fails.
                row.Cells["入库帐ID"].Value = num;
                if (!o)
                {
                    return "保存失败。";
                }
            }
            if (editType.Equals("修改"))
            {
                o = biz_Soldalix_In.Modify(e);
                if (!o)
                {
                    return "保存失败。";
                }
            }
            // The 空白 cell is set only after neither branch returned a failure message.
            row.Cells["空白"].Value = "已审核";
            return "";
        }

        /// <summary>
        /// Never returns null: a missing cell or a null Value both give "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
        /// A null goods record leaves the grid unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            o_GoodsType o_goodsType2;
            if (oGoods == null)
            {
                return;
            }
            // When the cursor is on the placeholder row, a real row is added and made current
            // through its 条码 cell; the placeholder stays last, so RowCount - 2 is the added row,
            // e.g. index 3 when RowCount becomes 5.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["条码"];
            }
            this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            // 进价 starts from 默认进价, and the quantity cells are not touched here.
            this.dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
            this.dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // 备注 is cleared so a note already in this row does not carry over to the new goods.
            this.dgv_Main.CurrentRow.Cells["备注"].Value = "";
            // 分类 is filled from the category found by 分类1ID; when the lookup returns null, the
            // cell keeps its previous value.
            o_goodsType2 = biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            if (o_goodsType2 != null)
            {
                this.dgv_Main.CurrentRow.Cells["分类"].Value = o_goodsType2.名称;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and base.Dispose runs in every
            // case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
