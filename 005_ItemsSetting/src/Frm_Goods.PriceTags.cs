/*
 * Turns rows of the product grid into price-tag rows and sends them to printing or to a shared
 * print list. Each tag handler reads the 条码 cell, strips enclosing parentheses when present,
 * splits the result on commas and adds one tag row per barcode, copying the other columns from the
 * same grid row. The add handler appends to the form-level _dt_价签 list, which the choice handler
 * hands to FrmD_价签打印. The single-row and all-row print handlers each build a fresh local table and
 * pass it to Data_OP.Print_价签. The picture window is refreshed on selection change only while it
 * is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using RightManage;
using ItemsSetting;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// Appends tags for the current grid row to the form-level list, so repeated clicks
        /// accumulate rows across products until the list is printed through the choice dialog.
        /// </summary>
        private void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e)
        {
            DataRow drNew;
            string cstr_SKU;
            string[] astr_SKUs;
            int lint_指针;

            // With no current row there is nothing to copy, so the list is left unchanged.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The list is created on first use; later clicks keep adding to the same table.
            if (_dt_价签 == null)
            {
                _dt_价签 = Create_价签表();
            }

            cstr_SKU = this.dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            // A grouped value such as "(A,B)" loses its first and last characters through
            // Substring(1, Length - 2), giving "A,B", which splits into two barcodes and so two
            // tag rows; a plain "A" splits into a single element and yields one row.
            if (cstr_SKU.StartsWith("("))
            {
                cstr_SKU = cstr_SKU.Substring(1, cstr_SKU.Length - 2);
            }
            astr_SKUs = cstr_SKU.Split(',');

            for (lint_指针 = 0; lint_指针 < astr_SKUs.Length; lint_指针++)
            {
                drNew = _dt_价签.NewRow();
                drNew["SKU"] = this.dgv_Main.CurrentRow.Cells["SKU"].Value.ToString();
                drNew["商品名称"] = this.dgv_Main.CurrentRow.Cells["商品名称"].Value.ToString();
                drNew["X"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["X"].Value);
                drNew["精度"] = this.dgv_Main.CurrentRow.Cells["精度"].Value.ToString();
                drNew["类别"] = this.dgv_Main.CurrentRow.Cells["类别"].Value.ToString();
                drNew["条码"] = astr_SKUs[lint_指针];
                drNew["规格1"] = this.dgv_Main.CurrentRow.Cells["规格1"].Value.ToString();
                drNew["规格2"] = this.dgv_Main.CurrentRow.Cells["规格2"].Value.ToString();
                drNew["厂商编码"] = this.dgv_Main.CurrentRow.Cells["厂商编码"].Value.ToString();
                drNew["售价"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["售价"].Value);
                drNew["会员价"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["会员价"].Value);
                drNew["保质期"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["保质期"].Value);
                _dt_价签.Rows.Add(drNew);
            }

            // The count is the whole list, including rows added by earlier clicks, not just the
            // rows added now.
            MessageBox.Show("价签打印列表中共有" + _dt_价签.Rows.Count.ToString() + "条记录！");
        }

        /// <summary>
        /// Prints tags for the current grid row only, one per barcode in its 条码 cell.
        /// </summary>
        private void MenuItemPrint1_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count == 0)
            {
                MessageBox.Show("没有商品数据！");
                return;
            }

            // This local table hides the field of the same name, so printing here neither reads
            // nor changes the accumulated list.
            DataTable _dt_价签 = Create_价签表();

            DataRow drNew3;
            string cstr_SKU;
            string[] astr_SKUs;
            int lint_指针;

            cstr_SKU = this.dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            if (cstr_SKU.StartsWith("("))
            {
                cstr_SKU = cstr_SKU.Substring(1, cstr_SKU.Length - 2);
            }
            astr_SKUs = cstr_SKU.Split(',');
            for (lint_指针 = 0; lint_指针 < astr_SKUs.Length; lint_指针++)
            {
                drNew3 = _dt_价签.NewRow();
                drNew3["商品名称"] = this.dgv_Main.CurrentRow.Cells["商品名称"].Value.ToString();
                drNew3["规格1"] = this.dgv_Main.CurrentRow.Cells["规格1"].Value.ToString();
                drNew3["规格2"] = this.dgv_Main.CurrentRow.Cells["规格2"].Value.ToString();
                drNew3["精度"] = this.dgv_Main.CurrentRow.Cells["精度"].Value.ToString();
                drNew3["类别"] = this.dgv_Main.CurrentRow.Cells["类别"].Value.ToString();
                drNew3["条码"] = astr_SKUs[lint_指针];
                drNew3["售价"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["售价"].Value);
                drNew3["会员价"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["会员价"].Value);
                drNew3["厂商编码"] = this.dgv_Main.CurrentRow.Cells["厂商编码"].Value.ToString();
                drNew3["保质期"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["保质期"].Value);
                drNew3["X"] = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["X"].Value);
                _dt_价签.Rows.Add(drNew3);
            }

            if (_dt_价签.Rows.Count < 1)
            {
                MessageBox.Show("没有可打印的价签！");
                return;
            }

            Data_OP.Print_价签(_dt_价签);
        }

        /// <summary>
        /// Prints tags for every grid row, with one tag per barcode of each row, in grid order.
        /// </summary>
        private void MenuItemPrintDuo_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count == 0)
            {
                MessageBox.Show("没有商品数据！");
                return;
            }

            DataTable _dt_价签 = Create_价签表();

            foreach (DataGridViewRow dgvLoop in dgv_Main.Rows)
            {
                DataRow drNew3;
                string cstr_SKU;
                string[] astr_SKUs;
                int lint_指针;

                // Same parenthesis stripping and comma split as the single-row handler, applied to
                // each row in turn.
                cstr_SKU = dgvLoop.Cells["条码"].Value.ToString();
                if (cstr_SKU.StartsWith("("))
                {
                    cstr_SKU = cstr_SKU.Substring(1, cstr_SKU.Length - 2);
                }
                astr_SKUs = cstr_SKU.Split(',');
                for (lint_指针 = 0; lint_指针 < astr_SKUs.Length; lint_指针++)
                {
                    drNew3 = _dt_价签.NewRow();
                    drNew3["商品名称"] = dgvLoop.Cells["商品名称"].Value.ToString();
                    drNew3["规格1"] = dgvLoop.Cells["规格1"].Value.ToString();
                    drNew3["规格2"] = dgvLoop.Cells["规格2"].Value.ToString();
                    drNew3["精度"] = dgvLoop.Cells["精度"].Value.ToString();
                    drNew3["类别"] = dgvLoop.Cells["类别"].Value.ToString();
                    drNew3["条码"] = astr_SKUs[lint_指针];
                    drNew3["售价"] = Convert.ToDecimal(dgvLoop.Cells["售价"].Value);
                    drNew3["会员价"] = Convert.ToDecimal(dgvLoop.Cells["会员价"].Value);
                    drNew3["厂商编码"] = dgvLoop.Cells["厂商编码"].Value.ToString();
                    drNew3["保质期"] = Convert.ToDecimal(dgvLoop.Cells["保质期"].Value);
                    drNew3["X"] = Convert.ToDecimal(dgvLoop.Cells["X"].Value);
                    _dt_价签.Rows.Add(drNew3);
                }
            }

            if (_dt_价签.Rows.Count < 1)
            {
                MessageBox.Show("没有可打印的价签！");
                return;
            }

            Data_OP.Print_价签(_dt_价签);
        }

        /// <summary>
        /// Opens the print dialog modally with the accumulated list; the field stays null until the
        /// add handler has run at least once.
        /// </summary>
        private void MenuItemPrintChoice_Click(object sender, EventArgs e)
        {
            FrmD_价签打印 lfrm_191 = new FrmD_价签打印();
            lfrm_191._dt_商品 = this._dt_价签;
            lfrm_191.ShowDialog();
        }

        /// <summary>
        /// Keeps the picture window in step with the selected product, but only while it is shown;
        /// an empty key is passed when no row is current.
        /// </summary>
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片.Visible)
            {
                this._FrmD_商品图片.ShowThisPicture(this.dgv_Main.CurrentRow == null ? "" : this.dgv_Main.CurrentRow.Cells["SKU"].Value.ToString());
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // Opens the function menu at the button's origin, dropping to the left.
            this.Menu_功能.Show(this.btn_更多功能, new Point(), ToolStripDropDownDirection.Left);
        }

        private void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            if (!this._FrmD_商品图片.Visible)
            {
                this._FrmD_商品图片.Visible = true;
                // The picture is loaded here because the selection handler only refreshes an
                // already visible window; if it is visible already, nothing is done, since that
                // handler keeps it current.
                this._FrmD_商品图片.ShowThisPicture(this.dgv_Main.CurrentRow == null ? "" : this.dgv_Main.CurrentRow.Cells["SKU"].Value.ToString());
            }
        }
    }
}
