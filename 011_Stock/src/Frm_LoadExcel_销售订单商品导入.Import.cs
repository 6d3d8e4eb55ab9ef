/*
 * Loads rows from the imported Excel table `_dt` into the grid, matches each row to goods, and
 * turns the matched rows into sales order lines. The flow is: 开始匹配 clears the grid and resets the
 * three counters, then AddData queries goods for each Excel row using the chosen match fields.
 * Each grid row is marked as matched, unmatched or multi-matched. 导入数据 then reads only the "匹配成功"
 * rows back from the grid into `_oSoldalixOutOrders` and closes the form. The grid, the counters
 * and `_匹配方式` are shared form state, so a match run must come before an import.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        #region 事件

        /// <summary>
        /// 导入
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The guard uses the counter from the last match run, not the grid contents; a failed
            // or cleared run leaves it at zero, so the import is refused.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("没有匹配到任何数据");
                return;
            }

            string str_提示 = "共匹配" + _int_匹配数 + "条，是否导入？";
            if (MessageBox.Show(str_提示, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.BringToFront();

            List<Parameters.o_Soldalix_Out_Order> olist = new List<Parameters.o_Soldalix_Out_Order>(); 
            // The grid is the source here, not `_dt`, so only rows AddData marked as a single
            // match are imported.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                 //当行状态栏无匹配成功或匹配多个 即 不导入
                 if (dgv_Main.Rows[i].Cells["匹配"].Value.ToString() == "匹配成功")
                 {

                     //商品编号取匹配到的商品 中的商品编号
                     int 匹配商品ID = System.Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                     // A matched row with a missing or non-positive 商品ID is skipped silently.
                     if (匹配商品ID <= 0) continue;

                     // The goods are read again by ID, and a row whose goods lookup returns null
                     // is dropped without a message.
                     Parameters.o_Goods om_Goods = Parameters.biz_Goods.Query_oByID(匹配商品ID.ToString());
                     if (om_Goods == null) continue;

                     Parameters.o_Soldalix_Out_Order oSoldalixOutOrder = new Parameters.o_Soldalix_Out_Order();
                     oSoldalixOutOrder.商品ID = om_Goods.商品ID;
                     oSoldalixOutOrder.数量 = System.Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value);
                     oSoldalixOutOrder.售价 = System.Convert.ToDecimal(dgv_Main.Rows[i].Cells["单价"].Value);

                     // Progress is reported against the full grid row count, so skipped rows just
                     // leave gaps in the progress.
                     if (_frm_进度条 != null) { _frm_进度条.AddValue(dgv_Main.Rows.Count, i); }
                     olist.Add(oSoldalixOutOrder);
                 }
            }

            // When nothing was built, _oSoldalixOutOrders is left untouched rather than set to an
            // empty array.
            if (olist.Count > 0)
            {
                _oSoldalixOutOrders = olist.ToArray();
            }

            // The form closes whether or not any order line was built.
            if (_frm_进度条 != null) { _frm_进度条.Close(); _frm_进度条 = null; }
            this.Close();
        }

        /// <summary>
        /// 查看模板
        /// </summary>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {

                // The template is expected under Data\导入模板 beneath the application start path.
                string str_模板路径 = Frame.global_Set.AppStartPath + @"\Data\导入模板\销售订单商品导入.xls";
                if (!System.IO.File.Exists(str_模板路径)) { MessageBox.Show("模板文件不存在!"); return; }
                // Opens the file with whatever program is associated with .xls; a failure to start
                // it lands in the catch below.
                System.Diagnostics.Process.Start(str_模板路径);
            }
            catch (System.Exception)
            {
                MessageBox.Show("由于模板丢失,所以无法查看!");
            }
            
        }

        /// <summary>
        /// 修改匹配方式
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            // Any result other than Cancel reloads the match fields from the stored setting.
            if (frm.ShowDialog() == DialogResult.Cancel) { return; }
            // The match fields the dialog saved.
            txt_匹配方式.Text = Frame.CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");
        }

        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            // The grid is cleared first, so old results disappear even when the checks below stop
            // the run.
            dgv_Main.Rows.Clear();
            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "") { MessageBox.Show("请选择匹配方式"); return; }
            // The counters are reset before the Excel check, so a failed check leaves all three at
            // zero and 导入数据 then refuses to import.
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;
            string str_检查结果 = Check_Excel文件中的字段();
            if (str_检查结果 != "") { MessageBox.Show(str_检查结果 + "，请检查Excel文件"); return; }
            AddData();
            lb_提示1.Text = "匹配" + _int_匹配数 + "条";
            lb_提示2.Text = "匹配多个商品" + _int_多匹配数 + "个，匹配失败" + _int_无匹配数 + "条";
        }

        #endregion


        #region 函数

        /// <summary>
        /// 向列表中放置数据
        /// </summary>
        private void AddData()
        {
            Frame.Frm_进度条 frm = null;
            // Same empty-method guard as the caller, so AddData does nothing if called without a
            // match method.
            if (_匹配方式 == "") { return; }
            frm = new Frame.Frm_进度条();
            frm.Show();
            frm.BringToFront();
            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Rows with an empty 单价 or 数量 are skipped entirely. They get no grid row
                    // and are counted in none of the three tallies.
                    if (_dt.Rows[i]["单价"] == null || _dt.Rows[i]["单价"].ToString() == "") { continue; }
                    if (_dt.Rows[i]["数量"] == null || _dt.Rows[i]["数量"].ToString() == "") { continue; }

                    //循环匹配方式中，找出全部匹配对象
                    string str_匹配条件 = "";
                    // Columns are visited in `_dt` order, not match-method order, and the 总计
                    // column is never used as a match field.
                    for (int j = 0; j < _dt.Columns.Count; j++)
                    {
                        string str_字段名 = _dt.Columns[j].ToString();
                        if (str_字段名 != "总计" && is_字段符合匹配条件(_匹配方式, str_字段名))
                        {
                            // For match method "商品编码,商品名称" and a row A01 / O'Brien, this yields
                            // 商品编码='A01' and 商品名称='O''Brien', with quotes doubled.
                            str_匹配条件 = str_匹配条件 + (str_匹配条件 == "" ? "" : " and ") + str_字段名 + "='" + _dt.Rows[i][j].ToString().Replace("'", "''") + "'";
                        }
                    }
                    str_匹配条件 = str_匹配条件.Trim().TrimEnd(char.Parse(",")).Replace(",", "and");

                    //获取匹配商品
                    Parameters.os_Goods om_Goods = Parameters.biz_Goods.Query_osByCond(" where " + str_匹配条件);

                    // A grid row is appended for every Excel row that has a price and quantity,
                    // whatever the match outcome; only the success branch fills 商品ID.
                    this.dgv_Main.Rows.Add();
                    DataGridViewRow row = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1];

                    //匹配无数据
                    if (om_Goods == null || om_Goods.objs == null || om_Goods.objs.Length < 1)
                    {
                        // Unmatched rows stay in the grid for display but are never imported.
                        row.Cells["匹配"].Value = "匹配失败";
                        _int_无匹配数 = _int_无匹配数 + 1;
                    }
                    //匹配一条数据
                    else if (om_Goods.objs.Length == 1)
                    {
                        row.Cells["匹配"].Value = "匹配成功";
                        row.Cells["商品ID"].Value = om_Goods.objs[0].商品ID;
                        _int_匹配数 = _int_匹配数 + 1;
                    }
                    //匹配多条数据
                    else if (om_Goods.objs.Length > 1)
                    {
                        // Rows matching several goods get no 商品ID, so the import step ignores
                        // them.
                        row.Cells["匹配"].Value = "匹配多个商品";
                        _int_多匹配数 = _int_多匹配数 + 1;
                    }

                    //展示商品编号中的值
                    if (this._dt.Columns.Contains("商品编码"))
                        row.Cells["商家编码"].Value = this._dt.Rows[i]["商品编码"];
                    if (this._dt.Columns.Contains("商品名称"))
                        row.Cells["品名"].Value = this._dt.Rows[i]["商品名称"];
                    if (_dt.Columns.Contains("总计"))
                        row.Cells["总计"].Value = this._dt.Rows[i]["总计"];
                    if (_dt.Columns.Contains("简称"))
                        row.Cells["简称"].Value = this._dt.Rows[i]["简称"];
                    if (_dt.Columns.Contains("包装"))
                        row.Cells["包装"].Value = this._dt.Rows[i]["包装"];
                    if (_dt.Columns.Contains("大单量"))
                        row.Cells["大单量"].Value = this._dt.Rows[i]["大单量"];
                    if (_dt.Columns.Contains("中单量"))
                        row.Cells["中单量"].Value = this._dt.Rows[i]["中单量"];
                    if (_dt.Columns.Contains("小单量"))
                        row.Cells["小单量"].Value = this._dt.Rows[i]["小单量"];
                    row.Cells["数量"].Value = this._dt.Rows[i]["数量"];
                    row.Cells["单价"].Value = this._dt.Rows[i]["单价"];

                    //金额
                    row.Cells["金额"].Value = System.Convert.ToDecimal(this._dt.Rows[i]["单价"]) * System.Convert.ToDecimal(this._dt.Rows[i]["数量"]);

                    if (frm != null) { frm.AddValue(this._dt.Rows.Count, i); }
                }
            }
            catch (System.Exception e)
            {
                // One bad row clears the whole grid, and the match counters go back to the zero
                // this match run started from.
                this.dgv_Main.Rows.Clear();
                // Because AddData is all-or-nothing, the labels set by the caller then show zero
                // matches.
                _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;
                frm.Close();
                MessageBox.Show(e.Message);
            }            
            finally
            {
                // The progress window is closed here on both the normal and the error path.
                if (frm != null) { frm.Close(); frm = null; }
            }
        }


        /// <summary>
        /// 字段是否符合匹配条件
        /// </summary>
        /// <param name="str_匹配条件s"></param>
        /// <param name="str_字段名称"></param>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty match method matches no column.
            if (str_匹配条件s == "") { return false; }
            string[] str_arr_匹配条件s = str_匹配条件s.Split(',');
            string str_匹配条件 = "";
            bool b_结果 = false;

            // Entries are compared exactly as split, with no trimming and case-sensitive, so
            // "商品编码, 商品名称" would not match the column 商品名称 because of the leading space.
            for (int i = 0; i < str_arr_匹配条件s.Length; i++)
            {
                str_匹配条件 = str_arr_匹配条件s[i];
                if (str_匹配条件 != str_字段名称) { continue; }
                b_结果 = true;
            }
            return b_结果;
        }

        #endregion

        /// <summary>
        /// Shows the import instructions dialog modally.
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
