/*
 * Validates the rows of the new-product import grid dgv_Main and turns them into o_Soldalix_InNew
 * objects stored in the form's _oSoldalixInNews field. The click handler first makes one pass over
 * every grid row. It copies cell values into a parallel DataTable and appends a row-numbered
 * message to s_结果 for each rule a cell breaks, and several checks query j_CommodityClass,
 * j_Commodity and i_Object. If any rule failed, the table goes to an error dialog and nothing is
 * built. Otherwise a second pass reads the same cells again to fill the entity list. Both passes
 * address cells by fixed index 0 to 12, in the same order as the DataTable columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;



using Common;
using Parameters;

using System.Data.SqlClient;


namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Validation runs to completion before any entity is built, so one failing cell anywhere
        /// stops the whole import and no partial list is stored.
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            DataRow dr;
            // b starts true and is cleared by any failed check. It is tested only after every row
            // has been examined, so all rows are checked and reported in one click.
            Boolean b = true;
            #region
            // Error-display table with one row per grid row, holding the cleaned cell values so
            // that the dialog shown on failure can list them.
            DataTable dt = new DataTable();
            dt.Columns.Add("商品名称");
            dt.Columns.Add("规格");
            dt.Columns.Add("单位");
            dt.Columns.Add("分类代码");
            dt.Columns.Add("拼音代码");
            dt.Columns.Add("进价");
            dt.Columns.Add("零售价");

            dt.Columns.Add("生产日期");
            dt.Columns.Add("产地");

            dt.Columns.Add("其他代码");
            dt.Columns.Add("连锁上限");
            dt.Columns.Add("连锁下限");
            dt.Columns.Add("供货商");


            #endregion
            #region 检查数据
            // An empty grid only asks for confirmation. On OK the validation loop adds nothing and
            // b stays true.
            if (dgv_Main.Rows.Count == 0)
            {
                if (MessageBox.Show("商品数据为空,继续吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            #endregion
            int j = 0;
            int iCount;
            string s;
            #region 遍历DataGridView中的每一行，对每一个单元格进行判断并赋值
            // Collects one line per broken rule, numbered from 1 (RowIndex + 1), so grid row 0 is
            // reported as 第1行.
            string s_结果 = "";
            for (int RowIndex = 0; RowIndex < dgv_Main.Rows.Count; RowIndex++)
            {
                #region 进度条显示内容
                // The progress form is created lazily and set to null on the last row, so each
                // click starts with a fresh instance.
                if (this._frm_进度条 == null)
                {
                    _frm_进度条 = new Frame.Frm_进度条();
                }
                _frm_进度条.lb_text.Text = "数据检查中...";
                // Integer percentage of rows already checked: with 3 rows the bar shows 0, 33 and
                // 66. It never reaches 100, because the form is hidden while the last row is still
                // being processed.
                _frm_进度条.pBar1.Value = 100 * RowIndex / dgv_Main.Rows.Count;
                _frm_进度条.TopMost = true;
                if (RowIndex == dgv_Main.Rows.Count - 1)
                {
                    _frm_进度条.TopMost = false;
                    _frm_进度条.Hide();
                    _frm_进度条 = null;
                }
                #endregion

                dr = dt.NewRow();
                #region 商品名称
                // Convert.ToString turns a null cell into an empty string, so the helper call runs
                // even when the required check below fails.
                dr["商品名称"] = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[RowIndex].Cells[0].Value), 4);
                if (dgv_Main.Rows[RowIndex].Cells[0].Value == null)
                {
                    s_结果 += "第" + (RowIndex + 1) + "行:商品名称不能为空" + Environment.NewLine;
                    b = false;
                }
                if (dgv_Main.Rows[RowIndex].Cells[0].Value != null)
                {
                    // Length is checked only for a non-null cell, so an empty name is reported
                    // once, as missing, and not also as too long.
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[0], 40, false) == false) { s_结果 += "第" + (RowIndex + 1) + "行,商品名称长度超出40" + Environment.NewLine; b = false; }
                }
                #endregion

                #region 规格
                // Spec is optional: a null cell skips the length check and leaves an empty value
                // in the table.
                dr["规格"] = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[RowIndex].Cells[1].Value), 4);

                if (dgv_Main.Rows[RowIndex].Cells[1].Value != null)
                {
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[1], 40, false) == false) { s_结果 += "第" + (RowIndex + 1) + "行,规格长度超出40" + Environment.NewLine; b = false; }
                }
                #endregion

                #region 单位
                // Unit is required, with the same 40-character limit as the name.
                dr["单位"] = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[RowIndex].Cells[2].Value), 4);

                if (dgv_Main.Rows[RowIndex].Cells[2].Value == null)
                {
                    s_结果 += "第" + (RowIndex + 1) + "行:单位不能为空" + Environment.NewLine;
                    b = false;
                }
                if (dgv_Main.Rows[RowIndex].Cells[2].Value != null)
                {
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[2], 40, false) == false) { s_结果 += "第" + (RowIndex + 1) + "行,单位长度超出40" + Environment.NewLine; b = false; }
                }
                #endregion

                #region 分类代码
                // Defaults to empty and is filled only after the code is found in the category
                // table, so a bad code leaves the table cell empty.
                dr["分类代码"] = "";
                if (dgv_Main.Rows[RowIndex].Cells[3].Value != null)
                {

                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[3], 20, false) == false) { s_结果 += "第" + (RowIndex + 1) + "行,分类代码长度超出20" + Environment.NewLine; b = false; }
                    else
                    {
                        //验证商品类别代码是否正确
                        s = @"select count(Coding) count from j_CommodityClass
                where companyCode=@companyCode and subsidiaryCode=@subsidiaryCode
                and Coding=@Coding and State=0";
                        List<SqlParameter> list_p = new List<SqlParameter>();
                        // Subsidiary scope: when frmM.Store is "10", the unit code from o_SysParm
                        // is used in place of the store value. The category must also belong to
                        // the company in frmM.Local and have State 0.
                        list_p.Add(new SqlParameter("subsidiaryCode", frmM.Store.ToString() == "10" ? o_SysParm.UnitCode.ToString() : frmM.Store.ToString()));
                        list_p.Add(new SqlParameter("companyCode", frmM.Local.ToString()));
                        // The raw cell text is queried, while the value stored on success goes
                        // through the cell helper.
                        list_p.Add(new SqlParameter("Coding", dgv_Main.Rows[RowIndex].Cells[3].Value.ToString()));

                        // The first column of the returned row is the count, and any value above
                        // zero accepts the code.
                        iCount = int.Parse(DB_查询_一行多列(s, list_p)[0].ToString());
                        if (iCount > 0)
                            dr["分类代码"] = hl_功_单元格内容分割(dgv_Main.Rows[RowIndex].Cells[3].Value.ToString(), 4);
                        else
                        {
                            s_结果 += "第" + (RowIndex + 1) + "行,商品类别代码错误" + Environment.NewLine;
                            b = false;
                        }
                    }
                }

                #endregion

                #region 拼音代码
                // Unlike the other length checks, this one has no null test, so check_Cell长度
                // receives the cell even when it is empty. Nothing from this column is copied into
                // the table or the entity.
                if (!check_Cell长度(dgv_Main.Rows[RowIndex].Cells[4], 12, false))
                {
                    s_结果 += "第" + (RowIndex + 1) + "行,拼音代码长度超出12" + Environment.NewLine;
                    b = false;
                }
                #endregion

                #region 进价
                // Purchase price is required and must pass JE_验证强转数值类型 with "数值". A null cell gets
                // only the missing message, never the numeric one.
                if (dgv_Main.Rows[RowIndex].Cells[5].Value == null)
                {
                    s_结果 += "第" + (RowIndex + 1) + "行:进价不能为空" + Environment.NewLine;
                    b = false;
                }
                if (dgv_Main.Rows[RowIndex].Cells[5].Value != null)
                {
                    if (!JE_验证强转数值类型("数值", dgv_Main.Rows[RowIndex].Cells[5].Value.ToString()))
                    {
                        s_结果 += "第" + (RowIndex + 1) + "行:进价请输入数字" + Environment.NewLine;
                        b = false;
                    }
                }
                #endregion

                #region 零售价
                // Same rule as the purchase price, applied to column 6.
                if (dgv_Main.Rows[RowIndex].Cells[6].Value == null)
                {
                    s_结果 += "第" + (RowIndex + 1) + "行:零售价不能为空" + Environment.NewLine;
                    b = false;
                }
                if (dgv_Main.Rows[RowIndex].Cells[6].Value != null)
                {
                    if (!JE_验证强转数值类型("数值", dgv_Main.Rows[RowIndex].Cells[6].Value.ToString()))
                    {
                        s_结果 += "第" + (RowIndex + 1) + "行:零售价请输入数字" + Environment.NewLine;
                        b = false;
                    }
                }
                #endregion

                #region 生产日期
                // Optional. DateTime.Parse follows the current culture, and any parse exception
                // becomes a format message for the row instead of ending the import. A valid date
                // is stored in the table as reformatted by ToString, while the entity later takes
                // the raw cell text.
                if (dgv_Main.Rows[RowIndex].Cells[7].Value != null)
                {
                    try
                    {
                        DateTime dtTime = DateTime.Parse(dgv_Main.Rows[RowIndex].Cells[7].Value.ToString());
                        dr["生产日期"] = dtTime.ToString();
                    }
                    catch (Exception)
                    {
                        s_结果 += "第" + (RowIndex + 1) + "行:生产日期格式错误" + Environment.NewLine;
                        b = false;
                    }

                }
                #endregion

                #region 产地
                // Place is optional, with a 40-character limit checked only when the cell has a
                // value.
                dr["产地"] = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[RowIndex].Cells[8].Value), 4);

                if (dgv_Main.Rows[RowIndex].Cells[8].Value != null)
                {
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[8], 40, false) == false) { s_结果 += "第" + (RowIndex + 1) + "行,产地长度超出40" + Environment.NewLine; b = false; }
                }
                #endregion

                #region 其他代码
                // Column 9 supplies the product code that later becomes BarCode. A non-empty value
                // must not already exist as code in j_Commodity.
                dr["其他代码"] = "";
                if (dgv_Main.Rows[RowIndex].Cells[9].Value != null)
                {
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[9], 60, false) == false)
                    {
                        { s_结果 += "第" + (RowIndex + 1) + "行,其他代码长度超出60" + Environment.NewLine; b = false; }
                    }
                    else
                    {
                        //验证商品代码是否已被使用
                        s = @"select count(code) count from j_Commodity
                where  code=@code";
                        List<SqlParameter> list_p = new List<SqlParameter>();
                        list_p.Add(new SqlParameter("code", dgv_Main.Rows[RowIndex].Cells[9].Value.ToString()));

                        // Only the database is queried, so two grid rows carrying the same new
                        // code both pass this check.
                        iCount = int.Parse(DB_查询_一行多列(s, list_p)[0].ToString());

                        if (iCount == 0)
                        {
                            dr["其他代码"] = hl_功_单元格内容分割(dgv_Main.Rows[RowIndex].Cells[9].Value.ToString(), 4);
                            j++;
                        }
                        else
                        {
                            s_结果 += "第" + (RowIndex + 1) + "行,商品代码被其他商品使用.请重新输入编码" + Environment.NewLine;
                            b = false;
                        }
                    }
                }
                #endregion

                #region 连锁上限
                // Chain limits are optional. A value must fit in 30 characters and be numeric
                // before it is copied as text, and a failed length check skips the numeric test.
                dr["连锁上限"] = String.Empty;
                if (dgv_Main.Rows[RowIndex].Cells[10].Value != null)
                {
                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[10], 30, true) == false) { s_结果 += "第" + (RowIndex + 1) + "行,连锁上限长度超出30" + Environment.NewLine; b = false; }
                    else
                    {
                        if (!JE_验证强转数值类型("数值", dgv_Main.Rows[RowIndex].Cells[10].Value.ToString()))
                        {
                            s_结果 += "第" + (RowIndex + 1) + "行:连锁上限请输入数字" + Environment.NewLine;
                            b = false;
                        }
                        else
                            dr["连锁上限"] = dgv_Main.Rows[RowIndex].Cells[10].Value.ToString();
                    }


                }
                #endregion

                #region 连锁下限
                // Same rule as the upper limit, applied to column 11.
                dr["连锁下限"] = String.Empty;
                if (dgv_Main.Rows[RowIndex].Cells[11].Value != null)
                {

                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[11], 30, true) == false) { s_结果 += "第" + (RowIndex + 1) + "行,连锁下限长度超出30" + Environment.NewLine; b = false; }
                    else
                    {
                        if (!JE_验证强转数值类型("数值", dgv_Main.Rows[RowIndex].Cells[11].Value.ToString()))
                        {
                            s_结果 += "第" + (RowIndex + 1) + "行:连锁下限请输入数字" + Environment.NewLine;
                            b = false;
                        }
                        else
                            dr["连锁下限"] = dgv_Main.Rows[RowIndex].Cells[11].Value.ToString();
                    }
                }
                #endregion

                #region 供货商
                dr["供货商"] = "";

                if (dgv_Main.Rows[RowIndex].Cells[12].Value != null)
                {

                    if (check_Cell长度(dgv_Main.Rows[RowIndex].Cells[12], 100, true) == false) { s_结果 += "第" + (RowIndex + 1) + "行,供货商长度超出100" + Environment.NewLine; b = false; }

                    else
                    {
                        // The cell may hold several suppliers separated by commas. Each piece is
                        // looked up first by ObjectName and, if that finds nothing, by
                        // ObjectCoding in i_Object.
                        string[] 供货商 = dgv_Main.Rows[RowIndex].Cells[12].Value.ToString().Split(',');
                        int count = 0;
                        foreach (string item in 供货商)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                              int iCount2 = 0;
                                //按名称验证供货商是否存在
                                s = @"select count(ObjectCoding) count from i_Object
        where ObjectName=@gh";
                                List<SqlParameter> list_p = new List<SqlParameter>();
                                list_p.Add(new SqlParameter("gh", item));


                                iCount2 = int.Parse(DB_查询_一行多列(s, list_p)[0].ToString());

                                // A name match counts the piece and skips the code query for it.
                                if (iCount2 > 0){ count++;  continue;}

                                //按编码验证供货商是否存在
                                s = @"select count(ObjectCoding) count from i_Object
        where  ObjectCoding=@gh";
                                List<SqlParameter> list_p2 = new List<SqlParameter>();
                                list_p2.Add(new SqlParameter("gh", item));


                                iCount = int.Parse(DB_查询_一行多列(s, list_p2)[0].ToString());

                                if (iCount > 0) { count++; }
                            }
                        }

                        // Every piece must have matched. For "A,B" with both found, count 2 equals
                        // Length 2 and the cell is stored unchanged. For "A,,B" the empty piece is
                        // never counted, so 2 differs from 3 and the row is rejected.
                        if (count != 供货商.Length)
                        {
                            s_结果 += "第" + (RowIndex + 1) + "行,供应商错误" + Environment.NewLine;
                            b = false;
                        }
                        else
                        {
                            string sv = dgv_Main.Rows[RowIndex].Cells[12].Value.ToString();
                            dr["供货商"] = sv;
                        }
                    }
                }
                #endregion

                // The row is added whether or not it passed, which keeps the error table aligned
                // row for row with the grid.
                dt.Rows.Add(dr);
            }
            #endregion

            #region 验证
            // Any failure ends the handler here: the dialog receives the table and a title, and
            // _oSoldalixInNews keeps its previous value.
            if (b == false)
            {
                FrmD_LoadExcel_错误商品提示 frm = new FrmD_LoadExcel_错误商品提示();
                frm.dt = dt;
                frm.moudleTitle = "批量新商品错误信息";
                frm.ShowDialog();
                return;
            }
            #endregion


            #region 构造实体对象
            List<o_Soldalix_InNew> oSoldalixInNews = new List<o_Soldalix_InNew>();
            o_Soldalix_InNew oSoldalixInNew;
            // The second pass reads the grid cells again, not the table. Its row bound comes from
            // MaxRowIndex rather than Rows.Count.
            for (int i = 0; i < MaxRowIndex(dgv_Main); i++)
            {
                oSoldalixInNew = new o_Soldalix_InNew();
                // Name, unit and both prices passed the non-null checks, so ToString is called on
                // them directly.
                oSoldalixInNew.CommdityName = dgv_Main.Rows[i].Cells[0].Value.ToString();
                // A failing read of the spec cell is swallowed and leaves Specification unset.
                try
                {
                    if (dgv_Main.Rows[i].Cells[1].Value != null)
                    {
                        oSoldalixInNew.Specification = dgv_Main.Rows[i].Cells[1].Value.ToString();
                    }
                }
                catch (Exception)
                {
                }
                // The unit goes through the helper with 2, where the other text fields use 4.
                oSoldalixInNew.Unit = hl_功_单元格内容分割(dgv_Main.Rows[i].Cells[2].Value.ToString(), 2);
                oSoldalixInNew.ClassOneCode = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[i].Cells[3].Value), 4);

                // JM belongs to the object just created and nothing here assigns it, so the branch
                // depends on its initial value. When it is numeric, both prices pass through the
                // helper with o_SysParm.IntRetailDigits; otherwise the raw cell text is kept.
                if (IsNumeric(oSoldalixInNew.JM))
                {
                    oSoldalixInNew.InPriceHan = hl_功_单元格内容分割(dgv_Main.Rows[i].Cells[5].Value.ToString(), o_SysParm.IntRetailDigits);
                    oSoldalixInNew.Price = hl_功_单元格内容分割(dgv_Main.Rows[i].Cells[6].Value.ToString(), o_SysParm.IntRetailDigits);
                }
                else {

                    oSoldalixInNew.InPriceHan = dgv_Main.Rows[i].Cells[5].Value.ToString();
                    oSoldalixInNew.Price = dgv_Main.Rows[i].Cells[6].Value.ToString();
                }

                if (dgv_Main.Rows[i].Cells[7].Value != null)
                {
                    oSoldalixInNew.ProductDate = dgv_Main.Rows[i].Cells[7].Value.ToString();
                }
                oSoldalixInNew.Place = hl_功_单元格内容分割(Convert.ToString(dgv_Main.Rows[i].Cells[8].Value), 4);

                // BarCode defaults to empty and takes column 9 only when that cell has a value,
                // processed by the helper or kept raw under the same JM test as the prices.
                oSoldalixInNew.BarCode = "";
                if (IsNumeric(oSoldalixInNew.JM))
                {
                    if (dgv_Main.Rows[i].Cells[9].Value != null)
                    {
                        oSoldalixInNew.BarCode = hl_功_单元格内容分割(dgv_Main.Rows[i].Cells[9].Value.ToString(), 4);
                    }
                }
                else
                {
                    if (dgv_Main.Rows[i].Cells[9].Value != null)
                    {
                        oSoldalixInNew.BarCode = dgv_Main.Rows[i].Cells[9].Value.ToString();
                    }
                }
                // The chain limits validated above are not carried into the entity.
                oSoldalixInNew.ChainUp = null;
                oSoldalixInNew.ChainDown = null;

                // The subsidiary code comes from hl_GetSubsidiaryCode with a fixed argument, not
                // from the store-based value used in the category query.
                oSoldalixInNew.SubSidiaryCode = hl_GetSubsidiaryCode("局门");
                try
                {
                 
                    // The supplier cell is copied whole, comma list included, and only when YM on
                    // the new object is empty. Exceptions raised here are swallowed.
                    if (dgv_Main.Rows[i].Cells[12].Value != null&& string.IsNullOrEmpty(oSoldalixInNew.YM))
                    {
                        oSoldalixInNew.ObjectCoding = dgv_Main.Rows[i].Cells[12].Value.ToString();
                    }
                }
                catch (Exception)
                {
                }
                oSoldalixInNews.Add(oSoldalixInNew);
            }
            // Only a non-empty list replaces the stored array. An empty list returns early and
            // leaves the previous _oSoldalixInNews in place.
            if (oSoldalixInNews.Count > 0)
            {
                _oSoldalixInNews = oSoldalixInNews.ToArray();
            }
            else
            {
                return;
            }
            #endregion

            dr = null;
        }


    }



}
