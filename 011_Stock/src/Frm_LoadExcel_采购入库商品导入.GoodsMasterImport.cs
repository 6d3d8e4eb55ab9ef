/*
 * Turns the imported table _dt into preview rows in dgv_Main, one per data row that has both a
 * quantity and a purchase price. For each such row it builds a where-clause from the columns named
 * in the comma-separated match list _str_匹配方式s and looks goods up with it. The number of goods
 * found marks the row as new, update or multiple-match and bumps the matching counter. A progress
 * form is shown during the loop and disposed in finally on every exit, and any exception clears
 * the whole grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Fills dgv_Main from _dt; the match list must be non-empty, otherwise nothing happens and
        /// no progress form is shown.
        /// </summary>
        private void AddData()
        {
            Frame.Frm_进度条 fqd进度条 = null;
            try
            {
                if (this._str_匹配方式s != "")
                {
                    fqd进度条 = new Frame.Frm_进度条();
                    fqd进度条.Show();
                    fqd进度条.Refresh();
                }
                else
                {
                    return;
                }
                for (int i = 0; i < this._dt.Rows.Count; i++)
                {
                    // Rows missing quantity or price get no grid row, are not counted and do not
                    // advance the progress form.
                    if (this._dt.Rows[i]["商品数量"] != null && this._dt.Rows[i]["商品数量"].ToString() != "" &&
                        this._dt.Rows[i]["商品进价"] != null && this._dt.Rows[i]["商品进价"].ToString() != "")
                    {
                        #region 获取匹配条件

                        string string_匹配条件 = "";
                        for (int m = 0; m < this._dt.Columns.Count; m++)
                        {
                            string string_每个字段名称 = this._dt.Columns[m].ToString();
                            if (this.is_字段符合匹配条件(this._str_匹配方式s, string_每个字段名称))
                            {
                                if (string_每个字段名称 == "最近进价")
                                {
                                    // The recent purchase price becomes a range test rather than
                                    // an equality, e.g. 12.5 gives " And 12.5 between
                                    // LastTime.LastNoTxPrice and disPri.Price"; other matched
                                    // columns become equalities with single quotes doubled, so
                                    // O'Neil becomes 'O''Neil'.
                                    string_匹配条件 = string_匹配条件 + " And " + ConvertValue.Object_To_Decimal(this._dt.Rows[i][m]).ToString() + " between LastTime.LastNoTxPrice and disPri.Price";
                                }
                                else
                                {
                                    string_匹配条件 = string_匹配条件 + " and " + string_每个字段名称 + "='" + this._dt.Rows[i][m].ToString().Replace("'", "''") + "'";
                                }
                            }
                        }
                        string_匹配条件 = string_匹配条件.TrimStart(',');
                        // Empty only when no column of _dt appears in the match list; the method
                        // then returns, and grid rows added for earlier data rows stay in place.
                        if (string_匹配条件 == "")
                        {
                            MessageBox.Show(@"请在匹配条件中至少选择一项，否则将会把重复的商品都导入商品资料表中");
                            return;
                        }

                        // These replacements run over the whole clause text, so they also rewrite
                        // matching text inside quoted values.
                        string_匹配条件 = string_匹配条件.Replace("性别", "Gender");
                        string_匹配条件 = string_匹配条件.Replace("工时", "worktime");

                        #endregion
                        // The length of objs decides the action below: zero or null means new, one
                        // means update, more than one means multiple-match.
                        Parameters.os_Goods os_goods = Query_Goods.GetParametersByStringWhere(string_匹配条件);
                        this.dgv_Main.Rows.Add();
                        // Takes the row just above the new-row placeholder, which is the one
                        // Rows.Add() appended.
                        DataGridViewRow row = this.dgv_Main.Rows[this.dgv_Main.NewRowIndex - 1];
                        if (os_goods == null || os_goods.objs == null || os_goods.objs.Length == 0)
                        {
                            row.Cells["div_action"].Value = "新增";
                            _int_无匹配数++;
                        }
                        else if (os_goods.objs.Length == 1)
                        {
                            row.Cells["div_action"].Value = "更新";
                            // Only a single match stores the found goods code, so that row can be
                            // updated.
                            row.Cells["div_codeInt"].Value = os_goods.objs[0].ToString();
                            _int_匹配数++;
                        }
                        else if (os_goods.objs.Length > 1)
                        {
                            row.Cells["div_action"].Value = "多匹配";
                            _int_多匹配数++;
                        }
                        // Each optional column is copied only when the sheet has it; the grid
                        // columns of the same names are expected to exist.
                        if (this._dt.Columns.Contains("商品条码"))
                        {
                            row.Cells["商品条码"].Value = this._dt.Rows[i]["商品条码"];
                        }
                        if (this._dt.Columns.Contains("商品编码"))
                        {
                            row.Cells["商品编码"].Value = this._dt.Rows[i]["商品编码"];
                        }
                        if (this._dt.Columns.Contains("最近进价"))
                        {
                            row.Cells["最近进价"].Value = this._dt.Rows[i]["最近进价"];
                        }
                        if (this._dt.Columns.Contains("规格型号"))
                        {
                            row.Cells["规格型号"].Value = this._dt.Rows[i]["规格型号"];
                        }
                        if (this._dt.Columns.Contains("商品品牌"))
                        {
                            row.Cells["商品品牌"].Value = this._dt.Rows[i]["商品品牌"];
                        }
                        // A date is copied only when it converts to something other than
                        // DateTime.MinValue, so unparsable dates leave the cell blank.
                        if (this._dt.Columns.Contains("到效日期"))
                        {
                            if (ConvertValue.Object_To_DateTime(this._dt.Rows[i]["到效日期"].ToString()) != DateTime.MinValue)
                            {
                                row.Cells["到效日期"].Value = ConvertValue.Object_To_DateTime(this._dt.Rows[i]["到效日期"].ToString());
                            }
                        }
                        if (this._dt.Columns.Contains("生产厂商"))
                        {
                            row.Cells["生产厂商"].Value = this._dt.Rows[i]["生产厂商"];
                        }
                        if (this._dt.Columns.Contains("大单位"))
                        {
                            row.Cells["大单位"].Value = this._dt.Rows[i]["大单位"];
                        }
                        if (this._dt.Columns.Contains("商品名称"))
                        {
                            row.Cells["商品名称"].Value = this._dt.Rows[i]["商品名称"];
                        }
                        if (this._dt.Columns.Contains("小单位"))
                        {
                            row.Cells["小单位"].Value = this._dt.Rows[i]["小单位"];
                        }
                        if (this._dt.Columns.Contains("大小单位转换"))
                        {
                            // Stored as "<numeric value of 大单位>:<conversion text>"; a null
                            // conversion leaves only the prefix and colon.
                            row.Cells["大小单位转换"].Value = string.Format("{0}:{1}", ((int)enum_goods_type.大单位).ToString(), this._dt.Rows[i]["大小单位转换"] == null ? "" : this._dt.Rows[i]["大小单位转换"].ToString());
                        }
                        decimal decimal_数量 = ConvertValue.Object_To_Decimal(this._dt.Rows[i]["商品数量"]);
                        decimal decimal_进价 = ConvertValue.Object_To_Decimal(this._dt.Rows[i]["商品进价"]);
                        row.Cells["商品进价"].Value = decimal_进价;
                        row.Cells["商品数量"].Value = decimal_数量;
                        // Amount is price times quantity, e.g. 2.50 × 3 = 7.50.
                        row.Cells["Div_金额"].Value = decimal_进价 * decimal_数量;
                        
                        if (fqd进度条 != null)
                        {
                            // Reports progress as row index i out of the total row count,
                            // including skipped rows in the total.
                            fqd进度条.fun_进度条设达(this._dt.Rows.Count, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On error every preview row is removed, but the match counters keep whatever they
                // had reached.
                this.dgv_Main.Rows.Clear();
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Runs on normal completion, early returns and exceptions alike, so the progress
                // form never stays open.
                if (fqd进度条 != null)
                {
                    fqd进度条.Dispose();
                    fqd进度条 = null;
                }
            }
        }
        /// <summary>
        /// Splits the match list on commas and compares each piece exactly and case-sensitively to
        /// the field name, with no trimming, so "a, b" does not match "b"; an empty list returns
        /// false.
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            string[] string_每个匹配条件 = null;
            string str_每个匹配条件 = null;
            bool bool_ = false;
            if (str_匹配条件s != "")
            {
                string_每个匹配条件 = str_匹配条件s.Split(',');
                for (int i = 0; i < string_每个匹配条件.Length; i++)
                {
                    str_每个匹配条件 = string_每个匹配条件[i];
                    if (str_每个匹配条件 == str_字段名称)
                    {
                        bool_ = true;
                        break;
                    }
                }
                return bool_;
            }
            return false;
        }

        /// <summary>
        /// Opens the import instructions as a modal dialog.
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frmD_ = new FrmD_导入说明();
            frmD_.ShowDialog();
        }
    }
}
