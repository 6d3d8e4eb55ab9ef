/*
 * Matches each spreadsheet row held in _dt against goods records and fills dgv_Main with one
 * result row for each input row that has both 数量 and 单价. AddData builds a filter from the columns
 * named in _匹配方式, using is_字段符合匹配条件 to pick them, and queries biz_Goods. When there is one match
 * and it tracks stock, it also asks biz_NowLib for positive stock in warehouse _仓库ID. Each grid
 * row gets a 匹配 status of 无, 有, 库无 or 多, and the counter for that status is incremented. A
 * progress window stays open for the run and is closed on success or failure.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        private void AddData()
        {
            // The progress window stays null when _匹配方式 is empty, and then the method adds nothing
            // and changes no counter.
            Frame.Frm_进度条 _Frm_进度条 = null;
            if (_匹配方式 != "")
            {
                _Frm_进度条 = new Frame.Frm_进度条();
                _Frm_进度条.Show();
                _Frm_进度条.Refresh();
                try
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        // Rows missing 数量 or 单价 are skipped entirely, with no grid row and no
                        // counter change. DBNull cells turn into an empty string through ToString,
                        // so they are skipped too.
                        if (_dt.Rows[i]["数量"] != null && _dt.Rows[i]["数量"].ToString() != "" && _dt.Rows[i]["单价"] != null && _dt.Rows[i]["单价"].ToString() != "")
                        {
                            string str_filter = "";
                            for (int j = 0; j < _dt.Columns.Count; j++)
                            {
                                // _匹配方式 is a comma-separated list of column names. When it is
                                // exactly "商品编号", that column is matched against 商家编码 instead
                                // of a column of the same name.
                                if (is_字段符合匹配条件(_匹配方式, _dt.Columns[j].ToString()) || (_dt.Columns[j].ToString() == "商品编号" && _匹配方式 == "商品编号"))
                                {
                                    if (_dt.Columns[j].ToString() == "商品编号" && _匹配方式 == "商品编号")
                                    {
                                        // This value is not trimmed, unlike the generic branch
                                        // below, so surrounding spaces in 商品编号 stay part of the
                                        // compared code.
                                        str_filter = str_filter + (str_filter == "" ? "" : " and ") + "商家编码 = '" + _dt.Rows[i][j].ToString().Replace("'", "''") + "'"; 
                                    }
                                    else if (is_字段符合匹配条件(_匹配方式, _dt.Columns[j].ToString()))
                                    {
                                        // Single quotes are doubled for the SQL literal. For
                                        // example, with _匹配方式 "规格,颜色" and cells "A" and "O'K", the
                                        // filter becomes "规格='A' and 颜色='O''K'".
                                        str_filter = str_filter + (str_filter == "" ? "" : " and ") + _dt.Columns[j].ColumnName + "='" + _dt.Rows[i][j].ToString().Trim().Replace("'", "''") + "'";
                                    }  
                                }
                            }
                            // Only leading or trailing commas are removed; clauses are joined with
                            // " and ", not commas.
                            str_filter = str_filter.Trim().Trim(',');
                            // Every occurrence of 匹配结果 is removed anywhere in the filter, in
                            // column names and cell values alike.
                            str_filter = str_filter.Replace("匹配结果", "");

                            Parameters.os_Goods _objs = biz_Goods.Query_osByCond(" where " + str_filter);
                            // The grid row is added before classification, so each processed input
                            // row yields exactly one grid row, and index Count - 1 picks that new
                            // row.
                            dgv_Main.Rows.Add();
                            DataGridViewRow _DataGridViewRow0 = (DataGridViewRow)dgv_Main.Rows[dgv_Main.Rows.Count - 1];
                            // A null result, a null array and an empty array all count as no
                            // match.
                            if (_objs == null || _objs.objs == null || _objs.objs.Length <= 0) //无 匹配
                            {
                                _DataGridViewRow0.Cells["匹配"].Value = "无";
                                _int_无匹配数++;
                            }
                            else if (_objs.objs.Length == 1)//只有一条匹配
                            {
                                // When 不计算库存 is 1, the stock check is skipped and the single
                                // match is accepted.
                                if (_objs.objs[0].不计算库存 == 1)
                                {
                                    _DataGridViewRow0.Cells["匹配"].Value = "有";
                                    _DataGridViewRow0.Cells["商品ID"].Value = _objs.objs[0].商品ID;
                                    _int_匹配数++;
                                }
                                else //库存匹配
                                {
                                    // _仓库ID and the goods ID are placed in the filter unquoted, so
                                    // both must be numeric. With 商品编号 matching, the 商家编码
                                    // clause is repeated on the stock lookup.
                                    string str_filter2 = " and 数量 > 0" + " and 仓库ID = " + _仓库ID + " and 商品ID =" + _objs.objs[0].商品ID;//库存也需要匹配 
                                    if (_匹配方式 == "商品编号")
                                    {
                                        str_filter2 +=(" and 商品ID in (select 商品ID from Goods where 商家编码 = '" + _dt.Rows[i]["商品编号"].ToString().Replace("'", "''") + "')");
                                    }
                                    // A non-null result means a stock row with 数量 above zero
                                    // exists for this goods ID in the warehouse. Only then is the
                                    // row marked 有. A 库无 row gets no 商品ID.
                                    Parameters.o_NowLib _obj1 = biz_NowLib.Query_oByCond(str_filter2);
                                    if (_obj1 == null)
                                    {
                                        _DataGridViewRow0.Cells["匹配"].Value = "库无";
                                        _int_无库存数++;

                                    }
                                    else
                                    {
                                        _DataGridViewRow0.Cells["匹配"].Value = "有";
                                        _DataGridViewRow0.Cells["商品ID"].Value = _objs.objs[0].商品ID;
                                        _int_匹配数++;
                                    }
                                }
                            }
                            else
                            {
                                // In this branch the array has at least two entries. The row is
                                // marked 多 and no 商品ID is set, because the match is ambiguous.
                                if (_objs.objs.Length > 1)//有多个匹配
                                {
                                    _DataGridViewRow0.Cells["匹配"].Value = "多";
                                    _int_多匹配数++;
                                }
                            }

                            // Optional columns are copied only when _dt has them. The grid must
                            // contain a column with each of these names.
                            if (_dt.Columns.IndexOf("备注") > -1) { _DataGridViewRow0.Cells["备注"].Value = _dt.Rows[i][_dt.Columns.IndexOf("备注")]; }
                            if (_dt.Columns.IndexOf("序列号") > -1) { _DataGridViewRow0.Cells["序列号"].Value = _dt.Rows[i][_dt.Columns.IndexOf("序列号")]; }
                            if (_dt.Columns.IndexOf("单位") > -1) { _DataGridViewRow0.Cells["单位"].Value = _dt.Rows[i][_dt.Columns.IndexOf("单位")]; }
                            if (_dt.Columns.IndexOf("商品编号") > -1) { _DataGridViewRow0.Cells["商品编号"].Value = _dt.Rows[i][_dt.Columns.IndexOf("商品编号")]; }
                            if (_dt.Columns.IndexOf("单价含税") > -1) { _DataGridViewRow0.Cells["单价含税"].Value = _dt.Rows[i][_dt.Columns.IndexOf("单价含税")]; }
                            if (_dt.Columns.IndexOf("折扣率") > -1) { _DataGridViewRow0.Cells["折扣率"].Value = _dt.Rows[i][_dt.Columns.IndexOf("折扣率")]; }
                            if (_dt.Columns.IndexOf("计价方式ID") > -1) { _DataGridViewRow0.Cells["计价方式ID"].Value = _dt.Rows[i][_dt.Columns.IndexOf("计价方式ID")]; }
                            if (_dt.Columns.IndexOf("调整单价") > -1) { _DataGridViewRow0.Cells["调整单价"].Value = _dt.Rows[i][_dt.Columns.IndexOf("调整单价")]; }
                            if (_dt.Columns.IndexOf("发货数") > -1) { _DataGridViewRow0.Cells["发货数"].Value = _dt.Rows[i][_dt.Columns.IndexOf("发货数")]; }
                            if (_dt.Columns.IndexOf("必要数量") > -1) { _DataGridViewRow0.Cells["必要数量"].Value = _dt.Rows[i][_dt.Columns.IndexOf("必要数量")]; }

                            // 单价 and 数量 are copied as they are, while 金额 is computed in decimal,
                            // e.g. 3 × 12.5 = 37.5. Text that is not numeric makes
                            // Convert.ToDecimal throw, which sends control to the catch block.
                            _DataGridViewRow0.Cells["单价"].Value = _dt.Rows[i]["单价"];
                            _DataGridViewRow0.Cells["数量"].Value = _dt.Rows[i]["数量"];
                            _DataGridViewRow0.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[i]["数量"]) * Convert.ToDecimal(_dt.Rows[i]["单价"]);
                            
                            if (_Frm_进度条 != null)
                            {
                                // This is reached only for rows that pass the 数量 and 单价 check, so
                                // skipped rows do not advance the bar.
                                _Frm_进度条.AddValue((int)_dt.Rows.Count, i);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // On any failure the grid is cleared and the counters go back to the zero this
                    // match run started from.
                    dgv_Main.Rows.Clear();
                    _int_多匹配数 = _int_匹配数 = _int_无库存数 = _int_无匹配数 = 0;
                    _Frm_进度条.Close();
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    // This runs after both success and failure, closing the window and dropping
                    // the local reference.
                    if (_Frm_进度条 != null)
                    {
                        _Frm_进度条.Close();
                        _Frm_进度条 = null;
                    }

                }
            }
        }

        /// <summary>
        /// Returns true only when the field name equals one of the comma-separated entries exactly.
        /// Entries are not trimmed, so with "规格,颜色" the name 颜色 matches, but with "规格, 颜色" it does
        /// not. An empty list gives false, and bLock is never changed, so no match also gives
        /// false.
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称) //只匹配字段的名称 不考虑内容
        {
            string[] str_condition = null;
            bool bLock = false;
            if (str_匹配条件s != "")
            {
                str_condition = str_匹配条件s.Split(',');
                foreach (string _str2 in str_condition)
                {
                    if (_str2 == str_字段名称)
                    {
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
            return bLock;
        }

        /// <summary>
        /// Shows the import instructions as a modal dialog, which blocks this form until it is
        /// closed.
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 _FrmD_导入说明 = new FrmD_导入说明();
            _FrmD_导入说明.ShowDialog();
        }
    }
}
