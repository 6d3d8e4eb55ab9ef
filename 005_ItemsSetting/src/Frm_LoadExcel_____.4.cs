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
                if (cells["col_原编码"].Value != null)
                {
                    item.原编码 = cells["col_原编码"].Value.ToString();
                }
                if (cells["col_商品"].Value != null)
                {
                    item.商品名称 = cells["col_商品"].Value.ToString();
                }
                if (cells["col_规格代码"].Value != null)
                {
                    item.规格代码 = cells["col_规格代码"].Value.ToString();
                }
                if (cells["col_计价单位"].Value != null)
                {
                    item.计价单位 = cells["col_计价单位"].Value.ToString();
                }
                if (cells["col_主供应商"].Value != null)
                {
                    item.主供应商 = cells["col_主供应商"].Value.ToString();
                }
                if (cells["col_备注"].Value != null)
                {
                    item.备注 = cells["col_备注"].Value.ToString();
                }
                if (cells["col_销售单价"].Value != null)
                {
                    item.销售单价 = Convert.ToDecimal(cells["col_销售单价"].Value.ToString());
                }
                if (cells["col_商品方案"].Value != null)
                {
                    item.商品方案 = cells["col_商品方案"].Value.ToString();
                }
                if (cells["col_批发价"].Value != null)
                {
                    item.批发价 = Convert.ToDecimal(cells["col_批发价"].Value.ToString());
                }
                if (cells["col_会员价"].Value != null)
                {
                    item.会员价 = Convert.ToDecimal(cells["col_会员价"].Value.ToString());
                }
                if (cells["col_建议售价"].Value != null)
                {
                    item.建议售价 = Convert.ToDecimal(cells["col_建议售价"].Value.ToString());
                }
                if (cells["col_采购单价"].Value != null)
                {
                    item.采购单价 = Convert.ToDecimal(cells["col_采购单价"].Value.ToString());
                }
                if (cells["col_基础采购成本"].Value != null)
                {
                    item.基础采购成本 = Convert.ToDecimal(cells["col_基础采购成本"].Value.ToString());
                }
                if (cells["col_条形码"].Value != null)
                {
                    item.条形码 = cells["col_条形码"].Value.ToString();
                }
                // The category, subcategory, shelf-life and price columns are converted without a
                // null check. A null cell becomes 0 through Convert.ToDecimal.
                item.商品大类 = Convert.ToDecimal(cells["col_商品大类"].Value);
                item.常用标识 = 0;
                item.是否参与促销 = 0;
                item.停用标识 = 0;
                item.商品中类 = Convert.ToDecimal(cells["col_商品中类"].Value);
                item.销售单价 = Convert.ToDecimal(cells["col_销售单价"].Value);
                item.商品小类 = Convert.ToDecimal(cells["col_商品小类"].Value);
                item.保质期 = Convert.ToDecimal(cells["col_保质期"].Value);
                if (cells["col_是否参与促销"].Value != null)
                {
                    // Promotion is read as the text 是, while the points flag compares against
                    // "True", the text a checkbox cell gives.
                    item.是否参与促销 = cells["col_是否参与促销"].Value.ToString() == "是" ? 1 : 0;
                }
                if (cells["col_是否积分"].Value != null)
                {
                    item.是否积分 = cells["col_是否积分"].Value.ToString() == "True" ? 1 : 0;
                }
                if (item.条形码 != "")
                {
                    bool isExist = false;
                    // Single quotes are doubled so that a barcode containing an apostrophe still
                    // forms a valid SQL string literal. Any non-null result means the barcode is
                    // already in t_Goods.
                    if (DBHelper.ExecSqlString("select [条形码] from t_Goods where 条形码='" + item.条形码.Replace("'", "''") + "'") != null)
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
                            if (this.dgv_Main.Rows[otherRow].Cells["col_条形码"].Value != null)
                            {
                                otherCode = this.dgv_Main.Rows[otherRow].Cells["col_条形码"].Value.ToString();
                            }
                            if (otherCode == item.条形码)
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
                    if (cells["col_商品"].Value != null)
                    {
                        item.拼音码 = PinYinHelper.GetSpell(cells["col_商品"].Value.ToString());
                    }
                }
                else if (cells["col_拼音码"].Value != null)
                {
                    item.拼音码 = cells["col_拼音码"].Value.ToString();
                }
                if (this._frm_进度条 != null)
                {
                    this._frm_进度条.增副表进度_显示进度(this.dgv_Main.Rows.Count, currRow);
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
                            string importedValue = (string)current[field];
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
