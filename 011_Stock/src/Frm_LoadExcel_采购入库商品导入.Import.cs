/*
 * Button handlers for a window that imports purchase stock-in lines from an Excel file. The match
 * button clears the grid, takes the chosen match fields, checks the Excel columns and calls
 * AddData, which fills dgv_Main and the match counters. The import button refuses when _int_匹配数 is
 * zero or less, so matching must run first. It then checks quantities in _dt, asks for
 * confirmation and turns each matched grid row into an o_Soldalix_In kept in _oSoldalixIns before
 * closing. The other two buttons pick the match mode and open the Excel template.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Data;
using Parameters;
using System.Windows.Forms;
using System.Collections.Generic;
using RightManage;
using DevComponents.DotNetBar.Controls;
using System.Diagnostics;
using System.IO;
using Frame;
using Common;
namespace Stock
{
    ////采购入库商品导入
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {
        #region 事件
        /// <summary>
        /// Quantities are checked in _dt, while the lines themselves are read from the dgv_Main
        /// cells.
        /// </summary>
        void btn_导入数据_Click(object sender, EventArgs e)
        {
            //检查匹配结果与商品导入数据
            ////匹配结果
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("没有匹配成功的数据，不能导入！");
                return;
            }
            DataTable dt_new = _dt;
            #region 检查表头的字段是否存在和数据准确性
            DataView dv = new DataView(dt_new);
            // The stock-in editor opens this window for its 采购入库 and 采购退货 bills and hands it
            // that bill type.
            if (_PiaoType == "采购入库" && dt_new.Columns.Contains("数量"))
                dv.RowFilter = "[数量] <= 0";
            if (_PiaoType == "采购退货" && dt_new.Columns.Contains("数量"))
                dv.RowFilter = "[数量] <= 0";
            // The filter stays empty for any other bill type or when _dt has no 数量 column, and
            // then the quantity check is skipped.
            DataTable dt_错误 = string.IsNullOrEmpty(dv.RowFilter) ? null : dv.ToTable();
            if (dt_错误 != null && dt_错误.Rows.Count > 0)
            {
                MessageBox.Show("有" + dt_错误.Rows.Count + "条数据的数量不正确，请修改后再导入！");
                return;
            }
            #endregion;

            string str_提示 = string.Format("有{0}条数据未匹配，是否开始匹配\r\n（如果未匹配数据已经在系统中存在，点击“确定”没有影响，系统会自动忽略将要导入的未匹配数据）", _int_匹配数);
            if (MessageBox.Show(str_提示, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            #region 新数据转存
            // The progress window is shown before the loop and closed after it.
            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            _frm_进度条.Refresh();
            List<o_Soldalix_In> lis_账 = new List<o_Soldalix_In>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["匹配"].Value.ToString() != "已匹配")
                    continue;
                ////单据明细 转
                o_Soldalix_In oSoldalixIn = new o_Soldalix_In();
                // The goods are looked up again by ID, so a row whose goods no longer exist is
                // dropped without any message.
                o_Goods oGoodsOld = biz_Goods.Query_oByID(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                if (oGoodsOld == null)
                    continue;
                oSoldalixIn.商品ID = oGoodsOld.商品ID;
                // An empty quantity cell leaves 数量 at its default, and the amount follows from
                // that.
                if (this.dgv_Main.Rows[i].Cells["数量"].Value != null)
                    oSoldalixIn.数量 = Math.Round(Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["数量"].Value), 4);
                // An empty 进价 cell converts to 0. With 数量 3 and 进价 2.33335, the price rounds to
                // 2.3334 and 金额 is 7.0002 rounded to 7.00.
                oSoldalixIn.进价 = Math.Round(Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["进价"].Value), 4);
                oSoldalixIn.金额 = Math.Round(oSoldalixIn.进价 * oSoldalixIn.数量, 2);
                // A null 备注 cell becomes an empty string.
                oSoldalixIn.帐备注 = Convert.ToString(dgv_Main.Rows[i].Cells["备注"].Value);
                // An empty cell or DateTime.MinValue leaves 有效期 unset. Text that cannot be parsed
                // as a date throws here.
                if (this.dgv_Main.Rows[i].Cells["有效期"].Value != null && DateTime.Parse(this.dgv_Main.Rows[i].Cells["有效期"].Value.ToString()) != DateTime.MinValue)
                    oSoldalixIn.有效期 = DateTime.Parse(this.dgv_Main.Rows[i].Cells["有效期"].Value.ToString());
                // A null or empty batch cell leaves 批号 unset.
                if (dgv_Main.Rows[i].Cells["批号"].Value != null && dgv_Main.Rows[i].Cells["批号"].Value.ToString() != "")
                    oSoldalixIn.批号 = dgv_Main.Rows[i].Cells["批号"].Value.ToString();
                // The progress bar gets the total row count and the current index.
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                lis_账.Add(oSoldalixIn);
            }
            // _oSoldalixIns is assigned only when at least one line was built. Otherwise it keeps
            // whatever it held before.
            if (lis_账.Count > 0)
                _oSoldalixIns = lis_账.ToArray();//转成功
            #endregion
            // The progress window is closed and the form shuts even when no line was built.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            ////导入完成
            this.Close();
        }

        void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in a Template folder under the application's startup
                // folder.
                string s_模板 = Application.StartupPath + @"\Template\采购入库.xls";
                if (!File.Exists(s_模板))
                {
                    MessageBox.Show("数据导入模板(采购入库)不存在，不能查看！");
                    return;
                }
                // The file opens with the program associated with .xls, and a failure there lands
                // in the catch below.
                System.Diagnostics.Process.Start(s_模板);
            }
            catch (Exception)
            {
                MessageBox.Show("需要系统自动安装打开模板文件的相关程序。\r\n请取得模板文件（采购入库.xls），并保存到系统目录！");
            }
        }

        void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 f = new FrmD_选择商品匹配方式();
            // Only for 采购入库 is batch-number matching turned off. For 采购退货 the dialog keeps its own
            // default.
            if (_PiaoType == "采购入库")
            {
                f.is使用批号 = false;
            }
            if (f.ShowDialog() != DialogResult.OK) return;
            // After OK, the match fields are read back from the stored 商品匹配方式 setting, with an
            // empty default.
            txt_匹配方式.Text = CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");
        }

        void btn_开始匹配_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            // The trimmed text is kept in _str_匹配方式s, and an empty value stops the run before any
            // counting.
            _str_匹配方式s = txt_匹配方式.Text.Trim();
            if (string.Empty.Equals(_str_匹配方式s))
            {
                MessageBox.Show("请先选择商品匹配方式！");
                return;
            }
            // All three counters are zeroed before each run, and the two labels show them once
            // AddData returns.
            _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;
            string s_Err = "";
            // An empty string from the column check means every needed column is present.
            // Otherwise the returned text is put in front of the warning.
            if (string.Empty.Equals(s_Err = Check_Excel文件中的字段()))
            {
                AddData();
                lb_提示1.Text = string.Format("共匹配到{0}条与系统商品匹配的数据。", _int_匹配数);
                lb_提示2.Text = string.Format("检测到{0}条数据成功匹配商品，有{1}个商品无法匹配商品。", _int_多匹配数, _int_无匹配数);
            }
            else
            {
                MessageBox.Show(s_Err + "您选择的Excel文件缺少指定的列,请确认您的Excel文件中是否存在以下列名！\r\n");
            }
        }
        #endregion
    }
}
#pragma warning restore
