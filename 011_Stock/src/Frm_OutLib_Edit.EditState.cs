/*
 * Switches the form's editing controls between an unlocked and a locked state, and reprices the
 * main grid's rows. The two set_ methods toggle the same group of buttons, pickers, the operation
 * column and the grid; the locking one also empties _lst_回收项. set_卖价 applies one price to the
 * current row, while btn_按统一单价类型销售_Click applies a dialog-chosen price type to every eligible row.
 * Both write the per-unit and total discount from the original price.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Common;
using DevComponents.DotNetBar;
namespace Stock {
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame {
        private void set_销售单可编辑()
        {
            this.btn_从Excel导入.Enabled = true;
            this.dgv_Main.Columns[_int_操作_index].Visible = true;
            this.cb_业务员.Enabled = true;
            this.dtp_日期.Enabled = true;
            this.btn_用序列号选商品.Enabled = true;
            this.dgv_Main.ReadOnly = false;
            // Columns painted light grey (224, 224, 224) are set read-only again after the
            // grid-wide ReadOnly is cleared, so grey marks the columns users must not edit.
            for (int i = 0; i < this.dgv_Main.Columns.Count; i++)
            {
                if (this.dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    this.dgv_Main.Columns[i].ReadOnly = true;
                }
            }
            this.dgv_Main.Enabled = true;
            // The two gift menu items follow _IsHave_赠品销售权 instead of being enabled
            // unconditionally.
            this.ToolStripMenuItem_赠品.Enabled = _IsHave_赠品销售权;
            this.ToolStripMenuItem_非赠品.Enabled = _IsHave_赠品销售权;

            this.btn_商品菜单.Enabled = true;
            this.btn_选择商品.Enabled = true;
            this.btn_顾客.Enabled = true;
            this.btn_小资料.Enabled = true;
            this.btn_顾客.Enabled = true;
            this.txt_顾客IME.Enabled = true;
            this.btn_销售收款.Enabled = true;
            this.btn_删除单据.Enabled = true;
            this.cb_备注.Enabled = true;

            this.btn_回收站.Enabled = true;
            dgvToolButton_表格设置.Enabled = true;
        }

        private void set_销售单不可编辑()
        {
            this.btn_回收站.Text = "移入回收站";
            this.btn_回收站.Enabled = false;
            this.btn_商品菜单.Enabled = false;
            this.btn_选择商品.Enabled = false;
            this.btn_顾客.Enabled = false;
            this.btn_小资料.Enabled = false;
            this.dtp_日期.Enabled = false;
            this.cb_业务员.Enabled = false;
            this.dgv_Main.Columns[_int_操作_index].Visible = false;
            this.ToolStripMenuItem_赠品.Enabled = false;
            this.ToolStripMenuItem_非赠品.Enabled = false;
            this.btn_删除单据.Enabled = false;
            this.cb_备注.Enabled = false;
            this.btn_销售收款.Enabled = false;
            this.btn_从Excel导入.Enabled = false;
            this.txt_顾客IME.Enabled = false;
            this.btn_顾客.Enabled = false;
            this.btn_用序列号选商品.Enabled = false;
            // Locking also empties _lst_回收项, so nothing collected there survives into the
            // read-only state.
            _lst_回收项.Clear();
            this.dgvToolButton_表格设置.Enabled = false;
            this.dgv_Main.Enabled = false;
            this.dgv_Main.ReadOnly = true;
        }

        /// <summary>
        /// Expects sender to be a ToolStripMenuItem whose Tag holds the price, for example original
        /// 10, Tag 8, quantity 3 gives unit discount 2 and discount amount 6.
        /// </summary>
        private void set_卖价(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
                return;
            // Rows with a goods number below 1 hold no goods and are left unpriced.
            if (ToInt(this.dgv_Main.CurrentRow.Cells[_int_商品序号_index].Value) < 1)
                return;

                decimal dec_卖价 = ToDec(((ToolStripMenuItem)sender).Tag);
            decimal dec_原价 = ToDec(this.dgv_Main.CurrentRow.Cells[_int_原价_index].Value);
            decimal dec_数量 = ToDec(this.dgv_Main.CurrentRow.Cells[_int_数量_index].Value);

            // Unlike the bulk path, the price from the Tag is stored without rounding.
            this.dgv_Main.CurrentRow.Cells[_int_卖价_index].Value = dec_卖价;
            this.dgv_Main.CurrentRow.Cells[_int_单价折让_index].Value = Math.Round(dec_原价 - dec_卖价, 2);
            this.dgv_Main.CurrentRow.Cells[_int_折让金额_index].Value = Math.Round((dec_原价 - dec_卖价) * dec_数量, 2);
        }

        private void btn_按统一单价类型销售_Click(object sender, EventArgs e)
        {
            // Only the current row's goods number gates the dialog, and every row is then
            // processed.
            if (this.dgv_Main.Rows.Count == 0)
                return;
            if (ToInt(this.dgv_Main.CurrentRow.Cells[_int_商品序号_index].Value) < 1)
                return;

            Common.FrmD_SetType SetType = new Common.FrmD_SetType();
            if (SetType.ShowDialog() != DialogResult.OK)
                return;
            Common.FrmD_SetType.Type_销售价格 C_Type = SetType._type_销售价格;

            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow Row = this.dgv_Main.Rows[i];
                if (Row.IsNewRow)
                    continue;
                // Gift rows, where 是赠品 is 1, keep their existing price.
                if (ToInt(Row.Cells[_int_是赠品_index].Value) == 1)
                    continue;
                int int_商品序号 = ToInt(Row.Cells[_int_商品序号_index].Value);
                if (int_商品序号 < 1)
                    continue;

                o_Goods Goods = biz_Goods.Query_oByID(int_商品序号.ToString());
                if (Goods == null)
                    continue;
                // For the member-price type, goods for which 参与会员价 returns false keep their
                // current price.
                if (C_Type == Common.FrmD_SetType.Type_销售价格.会员价 && !参与会员价(Goods))
                    continue;

                decimal dec_卖价 = Get_Price(SetType, C_Type, Goods);
                decimal dec_原价 = ToDec(Row.Cells[_int_原价_index].Value);
                decimal dec_数量 = ToDec(Row.Cells[_int_数量_index].Value);

                // The stored price is rounded to 4 places, but the discounts use the unrounded
                // price, for example 9.87654 against original 12 and quantity 2 gives 9.8765, unit
                // discount 2.12 and amount 4.25.
                Row.Cells[_int_卖价_index].Value = Math.Round(dec_卖价, 4);
                Row.Cells[_int_单价折让_index].Value = Math.Round(dec_原价 - dec_卖价, 2);
                Row.Cells[_int_折让金额_index].Value = Math.Round((dec_原价 - dec_卖价) * dec_数量, 2);
            }
        }
    }
}
