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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In e = new o_Soldalix_In();
            bool o;
            int num = 0;
            // Empty cells become "" here, and Convert.ToInt32("") throws FormatException, so
            // Stlid, 核算方式, GDsID and 销售单号 must hold numbers.
            e.Stlid = Convert.ToInt32(getCellText(row.Cells["Stlid"]));
            e.Ptid = Convert.ToInt32(getCellText(row.Cells["核算方式"]));
            e.商品ID = Convert.ToInt32(getCellText(row.Cells["GDsID"]));
            // Convert.ToDecimal on a null Value returns 0, so a blank quantity or price saves as
            // zero instead of failing.
            e.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            e.BJ = Convert.ToDecimal(row.Cells["结算价"].Value);
            // Money is rounded to 2 decimals after multiplying, e.g. Num 3 × BJ 12.345 = 37.035,
            // stored as 37.04 (banker's rounding would give 37.04 here; 0.125 would go to 0.12).
            e.金额 = Math.Round(e.数量 * e.BJ, 2);
            e.LsPrice = Convert.ToDecimal(row.Cells["零售价"].Value);
            e.SFXdh = Convert.ToInt32(getCellText(row.Cells["销售单号"]));
            e.Sdate = SystemParam.GetWorkDate();
            e.Mark = getCellText(row.Cells["Mark"]);
            Console.WriteLine(e.Stlid + "," + e.商品ID);
            o = false;
            if (editType.Equals("增加"))
            {
                num = 0;
                o = biz_Soldalix_In.Add(e, ref num);
                // Stlid is overwritten with the id returned by Add, so a later save of this row
                // can use that id; this happens even when Add fails.
                row.Cells["Stlid"].Value = num;
                if (!o)
                {
                    return "保存失败。";
                }
            }
            // The result of Update is not checked, so an update always reports success and marks
            // the row saved.
            if (editType.Equals("修改"))
            {
                o = biz_Soldalix_In.Update(e);
            }
            row.Cells["状态"].Value = "已保存";
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // Returns "" for a missing cell or empty value so callers never see null.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            o_GoodsType o_goodsType2;
            if (oGoods == null)
            {
                return;
            }
            // When the cursor sits on the new-row placeholder, a real row is added and focus moves
            // to it; RowCount - 2 skips the placeholder at the end.
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                this.dgv_Main.Rows.Add();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2].Cells["条形码"];
            }
            this.dgv_Main.CurrentRow.Cells["GDsID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["条形码"].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells["货号"].Value = oGoods.Code;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["颜色"].Value = oGoods.Color;
            this.dgv_Main.CurrentRow.Cells["尺码"].Value = oGoods.Size;
            this.dgv_Main.CurrentRow.Cells["计量单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            this.dgv_Main.CurrentRow.Cells["批发价"].Value = oGoods.默认进价;
            this.dgv_Main.CurrentRow.Cells["零售价"].Value = oGoods.零售价;
            this.dgv_Main.CurrentRow.Cells["备注"].Value = "";
            // Single quotes are doubled so a type code containing ' stays inside the SQL string
            // literal.
            o_goodsType2 = (o_GoodsType) SystemParam.GetObject("select * from o_GoodsType where Code='" + (oGoods.TpCode ?? "").Replace("'", "''") + "'");
            if (o_goodsType2 != null)
            {
                this.dgv_Main.CurrentRow.Cells["类型"].Value = o_goodsType2.Name;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
