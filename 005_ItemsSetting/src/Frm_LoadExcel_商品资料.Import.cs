namespace ItemsSetting
{
    using DevComponents.DotNetBar;
    using Frame;
    using Parameters;
    using Parameters.ShangPin;
    using RightManage;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        private static decimal ToDecimal(object value)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Nothing is imported until a spreadsheet or XML table has been loaded into the
            // preview.
            if (this._ds == null && this._dt_XmlDataTable == null)
            {
                return;
            }
            if (!this.CheckGoodType())
            {
                return;
            }
            // The dialog supplies three things used below: whether to generate pinyin, whether to
            // block repeats, and the comma-separated fields used to detect repeats.
            FrmD_LoadExcel_防重复字段 ipFld = new FrmD_LoadExcel_防重复字段();
            if (ipFld.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            bool isChk_自动生成拼音码 = ipFld._Is_自动生成拼音码;
            bool isChk_禁止重复导入商品资料 = ipFld._Is_禁止重复导入商品资料;
            string sFieldList = ipFld._str_字段列表;
            // The progress window is created only for imports of more than 100 rows. Later steps
            // check the field for null before updating or closing it.
            if (this.dgv_Main.Rows.Count > 100)
            {
                this._frm_进度条 = new Frm_进度条();
                this._frm_进度条.Show();
                this._frm_进度条.Refresh();
            }
            int repeatRowCount = 0;
            int existRowCount = 0;
            List<o_Goods> list2 = new List<o_Goods>();
            for (int currRow = 0; currRow < this.dgv_Main.Rows.Count; currRow++)
            {
                DataGridViewCellCollection cells = this.dgv_Main.Rows[currRow].Cells;
                o_Goods item = new o_Goods();
                if (cells["商家编码"].Value != null)
                {
                    item.商家编码 = cells["商家编码"].Value.ToString();
                }
                if (cells["品名"].Value != null)
                {
                    item.品名 = cells["品名"].Value.ToString();
                }
                if (cells["规格"].Value != null)
                {
                    item.规格 = cells["规格"].Value.ToString();
                }
                if (cells["单位"].Value != null)
                {
                    item.单位 = cells["单位"].Value.ToString();
                }
                if (cells["品牌"].Value != null)
                {
                    item.品牌 = cells["品牌"].Value.ToString();
                }
                if (cells["商品备注"].Value != null)
                {
                    item.商品备注 = cells["商品备注"].Value.ToString();
                }
                if (cells["条码"].Value != null)
                {
                    item.条码 = cells["条码"].Value.ToString();
                }
                // The sheet has no main-supplier, goods-scheme, base-cost, middle-category,
                // shelf-life, favourite or points column, and the goods table none for them either;
                // they are not imported. The price, limit, category and flag cells convert without a
                // null check; a blank or empty cell gives 0.
                item.零售价 = ToDecimal(cells["售价"].Value);
                item.参考售价 = ToDecimal(cells["参考售价1"].Value);
                item.参考价2 = ToDecimal(cells["参考售价2"].Value);
                item.参考价3 = ToDecimal(cells["参考售价3"].Value);
                item.普通限价 = ToDecimal(cells["普通限价"].Value);
                item.商品折扣 = ToDecimal(cells["商品折扣"].Value);
                item.最低限价 = ToDecimal(cells["最低限价"].Value);
                item.默认进价 = ToDecimal(cells["默认进价"].Value);
                item.特价 = ToDecimal(cells["特价"].Value);
                item.预警下限 = ToDecimal(cells["预警下限"].Value);
                item.分类1ID = Convert.ToInt32(cells["分类ID"].Value);
                item.分类编号 = Convert.ToString(cells["分类编号"].Value);
                item.已停用 = 0;
                // Both flags are read as the text 是.
                item.不计算库存 = Convert.ToString(cells["不计算库存"].Value) == "是" ? 1 : 0;
                item.启用序列号 = Convert.ToString(cells["开启序列号"].Value) == "是" ? 1 : 0;
                if (item.条码 != "")
                {
                    bool isExist = false;
                    // Single quotes are doubled so that a barcode containing an apostrophe still
                    // forms a valid SQL string literal. Any non-empty result means the barcode is
                    // already in Goods.
                    if (Frame.Database.base_db.dbFunction.GetStringValue("select [条码] from Goods where 条码='" + item.条码.Replace("'", "''") + "'") != "")
                    {
                        isExist = true;
                    }
                    else
                    {
                        // Barcode duplicates inside the grid are checked in both directions, so
                        // every row whose barcode appears on another grid row is skipped,
                        // including the first such row. None of them is imported.
                        for (int otherRow = 0; otherRow < this.dgv_Main.Rows.Count; otherRow++)
                        {
                            if (otherRow == currRow)
                            {
                                continue;
                            }
                            string otherCode = "";
                            if (this.dgv_Main.Rows[otherRow].Cells["条码"].Value != null)
                            {
                                otherCode = this.dgv_Main.Rows[otherRow].Cells["条码"].Value.ToString();
                            }
                            if (otherCode == item.条码)
                            {
                                isExist = true;
                                break;
                            }
                        }
                    }
                    if (isExist)
                    {
                        existRowCount++;
                        continue;
                    }
                }
                // Generated pinyin replaces any pinyin column value. Without generation the grid's
                // own pinyin column is used as-is.
                if (isChk_自动生成拼音码)
                {
                    if (cells["品名"].Value != null)
                    {
                        item.拼音码 = My_数据转换.ShuRuMa(cells["品名"].Value.ToString());
                    }
                }
                else if (cells["拼音码"].Value != null)
                {
                    item.拼音码 = cells["拼音码"].Value.ToString();
                }
                if (this._frm_进度条 != null)
                {
                    this._frm_进度条.AddValue(this.dgv_Main.Rows.Count, currRow);
                }
                // The field-duplicate test compares only against rows already accepted into list2.
                // The first occurrence is therefore kept, and each later row matching it on every
                // chosen field is painted red and skipped.
                if (isChk_禁止重复导入商品资料 && sFieldList != "")
                {
                    string[] fields = sFieldList.Split(new char[] { ',' });
                    int matchCount = 0;
                    foreach (o_Goods current in list2)
                    {
                        // The count restarts for each accepted item, so only a match on all fields
                        // of a single earlier row counts as a duplicate. While list2 is empty the
                        // count stays 0 and the row is never flagged.
                        matchCount = 0;
                        foreach (string field in fields)
                        {
                            string importedValue = CommonX.GetModelValue(field, current);
                            // The chosen field names are used both as indexers on o_Goods and as
                            // grid column names, so each must exist in both places.
                            string cellValue = cells[field].Value.ToString();
                            if (importedValue == cellValue)
                            {
                                matchCount++;
                            }
                        }
                        if (matchCount == fields.Length)
                        {
                            break;
                        }
                    }
                    if (matchCount == fields.Length)
                    {
                        repeatRowCount++;
                        for (int col = 0; col < this.dgv_Main.Columns.Count; col++)
                        {
                            cells[col].Style.BackColor = Color.Red;
                        }
                        continue;
                    }
                }
                // A failed length check returns from the whole handler. Rows collected so far are
                // not saved and no summary is shown.
                if (!this.Check_字段长度(item))
                {
                    return;
                }
                list2.Add(item);
            }
            // Skipped rows are reported before saving, so the counts cover only rows dropped in
            // this pass.
            if (repeatRowCount != 0 || existRowCount != 0)
            {
                MessageBoxEx.Show("有" + repeatRowCount + "行数据重复，" + existRowCount + "行条形码已存在，均未导入！");
            }
            string str = "";
            // The progress form is passed by ref so the save routine can keep reporting on it. It
            // is closed here afterwards whether or not the save succeeded.
            string result = Parameters.ShangPin.资料.Load_商品信息(list2, sFieldList, out str, ref this._frm_进度条, isChk_禁止重复导入商品资料);
            if (this._frm_进度条 != null)
            {
                this._frm_进度条.Close();
                this._frm_进度条 = null;
            }
            // A non-empty result is an error message. The dialog then ends with Cancel, and the
            // multi-code refresh and success message are skipped.
            if (result != "")
            {
                MessageBoxEx.Show(result);
                base.DialogResult = DialogResult.Cancel;
                return;
            }
            // Multi-code data is refreshed only after a successful import, when that mode is
            // switched on.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                Frame.global_Set.Refresh_MultiCode();
            }
            MessageBoxEx.Show(str);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
