/*
 * Handles the buttons of a form that imports sales-outbound goods rows from an Excel sheet.
 * Start-match reads the match mode and warehouse, resets the counters, checks the sheet's fields,
 * fills the grid through AddData and shows the counts. Import turns the grid rows marked as
 * matched into o_Soldalix_Out lines, stores them in _oSoldalixOuts and closes the form. The other
 * two buttons open the template workbook and change the match mode, which is read back from the
 * registry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Parameters;
using DevComponents.DotNetBar;

namespace Stock {
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e) {
            // The count comes from the last matching run: a positive count asks the user to
            // confirm, and zero stops the import.
            if (_int_匹配数 > 0) {
                if (MessageBox.Show("存在" + _int_匹配数 + "行商品匹配未成功" + Environment.NewLine + "操作只导入匹配成功的数据" + Environment.NewLine + "确认继续导入吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) {
                    return;
                }
            } else {
                MessageBox.Show("没有匹配成功的商品");
                return;
            }
            _frm_进度条 = new Frame.Frm_进度条();
            _frm_进度条.Show();
            // The progress bar is set up with the total row count and a current value of 0, then
            // advanced per built line.
            _frm_进度条.AddValue(dgv_Main.Rows.Count, 0);
            List<o_Soldalix_Out> list = new List<o_Soldalix_Out>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++) {
                // Only rows whose 匹配 is exactly "有" (set by AddData) become outbound lines.
                // Ambiguous and unmatched rows are skipped here.
                if (Convert.ToString(dgv_Main.Rows[i].Cells["匹配"].Value) != "有") {
                    continue;
                }
                // A blank ID cell converts to 0, so the check below skips it.
                int goodsId = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (goodsId < 1) {
                    continue;
                }
                // The goods record is reloaded by ID, and rows whose goods cannot be found are
                // dropped.
                o_Goods goods = biz_Goods.Query_oByID(goodsId.ToString());
                if (goods == null) {
                    continue;
                }

                o_Soldalix_Out o_soldalixOut = new o_Soldalix_Out();
                o_soldalixOut.商品ID = goods.商品ID;
                o_soldalixOut.仓库ID = Convert.ToInt32(_仓库ID);
                if (dgv_Main.Rows[i].Cells["单价"].Value != null) {
                    // The price is rounded to 4 decimals. If the cell is null, 卖价 keeps its
                    // default value.
                    o_soldalixOut.卖价 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["单价"].Value), 4);
                }
                if (dgv_Main.Rows[i].Cells["序列号"].Value != null) {
                    o_soldalixOut.序列号 = dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
                }
                // A null quantity cell converts to 0, giving a zero-amount line.
                o_soldalixOut.数量 = Math.Round(Convert.ToDecimal(dgv_Main.Rows[i].Cells["数量"].Value), 4);
                // The amount is price times quantity rounded to 2 decimals, for example 3.3333 × 3
                // = 9.9999, which becomes 10.00.
                o_soldalixOut.销售金额 = Math.Round(o_soldalixOut.卖价 * o_soldalixOut.数量, 2);
                o_soldalixOut.帐备注 = Convert.ToString(dgv_Main.Rows[i].Cells["备注"].Value);
                // Batch numbers are only set when the match mode includes 批号 and the goods keeps
                // stock (不计算库存 0). A blank batch is filled from the current-stock record for
                // this warehouse and goods. If there is no such record, the batch stays empty.
                if (_匹配方式.Contains("批号") && goods.不计算库存 == 0) {
                    string pihao = Convert.ToString(dgv_Main.Rows[i].Cells["批号"].Value);
                    if (pihao == "") {
                        o_NowLib nowLib = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = o_soldalixOut.商品ID, 仓库ID = o_soldalixOut.仓库ID });
                        if (nowLib != null) {
                            pihao = (string)nowLib.批号;
                        }
                    }
                    o_soldalixOut.批号 = pihao;
                }
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                list.Add(o_soldalixOut);
            }
            // _oSoldalixOuts is only replaced when at least one line was built. Otherwise it keeps
            // whatever it held before.
            if (list.Count > 0) {
                _oSoldalixOuts = list.ToArray();
            }
            if (_frm_进度条 != null) {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            this.Close();
        }

        private void btn_查看模板_Click(object sender, EventArgs e) {
            try {
                // The template is looked up in the Template folder under the application's startup
                // directory.
                string path = Application.StartupPath + "\\Template\\销售出库商品导入模板.xls";
                if (File.Exists(path)) {
                    // The workbook is opened with its associated program, and any exception leads
                    // to the failure message below.
                    Process.Start(path);
                } else {
                    MessageBox.Show("模板文件不存在");
                }
            } catch (Exception) {
                MessageBox.Show("打开模板文件失败");
            }
        }

        private void btn_修改_Click(object sender, EventArgs e) {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            // Any result other than Cancel reloads the match mode from the registry, falling back
            // to an empty string.
            if (frm.ShowDialog() != DialogResult.Cancel) {
                txt_匹配方式.Text = Frame.CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");
            }
        }

        private void btn_开始匹配_Click(object sender, EventArgs e) {
            // The grid is cleared first, so old results are gone even if a check below stops the
            // run.
            dgv_Main.Rows.Clear();
            _匹配方式 = txt_匹配方式.Text.Trim();
            if (_匹配方式 == "") {
                MessageBox.Show("请先设置匹配方式");
                return;
            }
            // The warehouse is only read when the combo has text. Otherwise the previous _仓库ID is
            // kept.
            if (cb_仓库.Text != "") {
                _仓库ID = cb_仓库.SelectedValue.ToString();
            }
            if (_仓库ID == "") {
                MessageBox.Show("请选择仓库");
                return;
            }
            // All four counters are reset before matching, so counts from an earlier run do not
            // add up.
            _int_多匹配数 = _int_匹配数 = _int_无库存数 = _int_无匹配数 = 0;
            // A non-empty message means the sheet failed the field check, and AddData does not
            // run.
            string msg = Check_Excel文件中的字段();
            if (msg != "") {
                MessageBox.Show(msg + "，请检查Excel文件");
                return;
            }
            AddData();
            lb_提示1.Text = "*** 总共 " + _int_匹配数 + " 个匹配 ***";
            lb_提示2.Text = "** 共有 " + _int_多匹配数 + "个匹配多条记录,请确认后在[导入数据]，可自动选择最优库存 "
               + Environment.NewLine + "* 共有 " + _int_无匹配数 + "个无匹配记录，请在[组织机构]-[商品信息]添加 "
                + Environment.NewLine + "* 共有 " + _int_无库存数 + "个[不是含税单价]" + "，请在[入库单]->[输入单价]添加";
        }
    }
}
