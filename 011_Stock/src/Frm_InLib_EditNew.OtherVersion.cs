/*
 * Builds the stock-in editing form's goods grid: picking a product through a selection dialog or
 * by ID adds one prefilled row per product code, or reselects the existing row. Cell validation
 * checks the 进价 column against a numeric format before handing every cell to checkCell. CheckData
 * runs a grid check over the code, price and quantity columns before the base form's own checks.
 * Read-only window mode blocks adding rows from both entry points.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 充新的入库编辑
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 设计器

        /// <summary>
        /// Column fields whose Name values the methods below use to address row cells.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private Frame.DataGridViewComboEditBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;

        #endregion


        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string ErrMessage = "";
            try
            {
                // Only the 进价 column goes through the numeric format check; other columns go
                // straight to checkCell.
                if (e.ColumnIndex == base.dataGridView1.Columns["进价"].Index)
                {
                    string FormatString = "Format@,##0.00";
                    Object outvalue;
                    if (CommonFunction.CheckNumericInput(e.FormattedValue.ToString(), FormatString,
                        true, out outvalue, out ErrMessage) == false)
                    {
                        // RefreshEdit puts the cell's stored value back into the editor, and
                        // setting Cancel keeps focus in the cell until the input passes.
                        base.dataGridView1.RefreshEdit();
                        e.Cancel = true;
                        SystemSound.Beep();
                    }

                }
                // This runs for every column, even after a failed price check has cancelled the
                // edit; any exception here or above is swallowed, so a fault never reaches the
                // user.
                this.checkCell(e);
              
            }
            catch { }
        }

        #region 添加商品行
        /// <summary>
        /// Adds a row for the given product code, or selects the existing row for that code, then
        /// calls setAddRow in both cases.
        /// </summary>
        protected override void addRow(string goodsID)
        {
            if (goodsID.Trim() == "") return;
            if (base.WindowMode == enum_FrmWindowMode.只读模式) return;

            // Each product code may appear only once, so a match selects that row instead of
            // adding a duplicate.
            for (int ii = 0; ii < base.dataGridView1.RowCount; ii++)
            {
                if (base.dataGridView1.Rows[ii].Cells[商品编码.Name].Value != null
                    && base.dataGridView1.Rows[ii].Cells[商品编码.Name].Value.ToString().Trim() == goodsID)
                {
                    base.dataGridView1.ClearSelection();
                    base.dataGridView1.Rows[ii].Selected = true;
                    this.setAddRow();
                    return;
                }
            }


            // Editable, visible, non-combo columns first receive their column's NullValue as a
            // default, and the goods fields below then overwrite their own cells.
            int iii = base.dataGridView1.Rows.Add();
            foreach (DataGridViewColumn column in base.dataGridView1.Columns)
            {
                if (column.ReadOnly) continue;
                if (column.Visible
                    && column.CellTemplate.GetType() != typeof(DataGridViewComboBoxCell))
                {
                    base.dataGridView1.Rows[iii].Cells[column.Index].Value = column.DefaultCellStyle.NullValue;
                }
            }


            // Product details come from CommonBiz by code, and the returned fields are copied into
            // matching cells.
            o_Goods oGoods = CommonBiz.GetGoodsByGoodsID(goodsID);


            base.dataGridView1.Rows[iii].Cells[商品编码.Name].Value = oGoods.商品编码;
            base.dataGridView1.Rows[iii].Cells[品名.Name].Value = oGoods.商品全名;
            base.dataGridView1.Rows[iii].Cells[规格.Name].Value = oGoods.规格型号;
            base.dataGridView1.Rows[iii].Cells[副单位.Name].Value = oGoods.副单位;
            base.dataGridView1.Rows[iii].Cells[品牌.Name].Value = oGoods.品牌;
            base.dataGridView1.Rows[iii].Cells[批号.Name].Value = oGoods.批号;
            base.dataGridView1.Rows[iii].Cells[商家编码.Name].Value = oGoods.商家编码;

            base.dataGridView1.Rows[iii].Cells[有效期.Name].Value = oGoods.有效期;
            base.dataGridView1.Rows[iii].Cells[预警下限.Name].Value = oGoods.预警下限;
            base.dataGridView1.Rows[iii].Cells[最低限价.Name].Value = oGoods.最低限价;
            base.dataGridView1.Rows[iii].Cells[参考售价.Name].Value = oGoods.参考售价;
            base.dataGridView1.Rows[iii].Cells[参考价2.Name].Value = oGoods.参考价2;
            base.dataGridView1.Rows[iii].Cells[参考价3.Name].Value = oGoods.参考价3;


            base.dataGridView1.Rows[iii].Cells[分类编号.Name].Value = oGoods.分类编号;


            // Only the new row is left selected before setAddRow runs.
            base.dataGridView1.ClearSelection();
            base.dataGridView1.Rows[iii].Selected = true;

            this.setAddRow();
        }
        #endregion

        /// <summary>
        /// Double-clicking an editable product-code cell opens the goods picker; the guards skip
        /// read-only mode, read-only rows or columns, and header cells.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.WindowMode == enum_FrmWindowMode.只读模式) return;
                if (base.dataGridView1.CurrentRow.ReadOnly) return;
                if (e.RowIndex == -1) return;
                if (e.ColumnIndex == -1) return;
                if (base.dataGridView1.Columns[e.ColumnIndex].ReadOnly) return;

                if (e.ColumnIndex == base.dataGridView1.Columns[商品编码.Name].Index)
                {
                    // The picker is switched to its supplier stock-in list and selection mode
                    // before it is shown modally.
                    FrmD_SelectGoodsX f = (FrmD_SelectGoodsX)CommonBiz.GetWindows_SelectGoods();
                    f.窗口功能类型 = enum_选择商品类型.返回供应商入库商品; ;
                    f.WindowMode = enum_FrmWindowMode.选择模式;
                    Tools_Form.OpenModalForm(f);
                    // If the dialog returns no selection, nothing is added.
                    if (f.SelectRows.Count == 0) return;


                    // Only the first selected row is used, even when several are returned.
                    string goodsID = (f.SelectRows[0] as DataRow)["商品编码"].ToString();
                    this.addRow(goodsID);
                 
                }
            }
            catch { }



        }


        #region  检查入库数据
        public override void CheckData()
        {
            // Validates the grid over the code, price and quantity columns before the base form's
            // checks run.
            base.CheckDataGridView1(false, this.dataGridView1, "商品编码", "进价", "数量");

            base.CheckData();
         

        }
        #endregion      

    }
}
