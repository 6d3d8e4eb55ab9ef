/*
 * Scans every row of the current stock table for products whose stored quantity or cost differs
 * from recomputed totals or from their serial-number count, and collects those rows into a
 * difference table bound to a grid. One button cycles through 查询, 停止, 继续 and 开始, and its text
 * serves as the scan state. The loop calls Application.DoEvents, so a 停止 click can clear _bl_执行
 * mid-scan, and _当前数组下标 records where a resumed scan restarts. Star_搜素异常库存 must run before the
 * scan, because it loads _dt_单品库存 and creates _dt_单品库存差异, which Add_库存有差异 appends to.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Query
{
    /// <summary>
    /// 有关商品的查询，都需建立进度条，加载时间比较久
    /// </summary>
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// 搜索数量和金额不对称的异常库存
        /// 加载单品库存，并建立库存差异表
        /// </summary>
        private void Star_搜素异常库存()
        {
            // Empty text means the scan starts from the first row; non-empty text must parse to a
            // positive integer, since ToInt returns 0 for text such as "abc".
            if (txt_商品ID.Text.Trim() != "")
            {
                if (ToInt(txt_商品ID.Text.Trim()) <= 0)
                {
                    MessageBox.Show("请新增商品资料，再检查库存！");
                    return;
                }
            }
            // The start ID is locked because Check_库存与统计库存 reads it again on every resume.
            txt_商品ID.Enabled = false;

            _dt_单品库存 = Common.CheckData.Get_当前商品库存();

            // When no stock is loaded, the method returns before the panel, progress bar or
            // difference table are touched.
            if (_dt_单品库存 == null)
            {
                return;
            }

            pl_库存不平.Visible = true;

            progressBar.Minimum = 0;
            // Maximum equals the row count, and each processed row sets Value to i + 1, so with 3
            // rows the bar reads 3 after index 2.
            progressBar.Maximum = _dt_单品库存.Rows.Count;
            progressBar.Step = 1;

            #region 建立库存差异表
            // The table is rebuilt on each 查询, which discards earlier differences; the decimal
            // columns hold Decimal values rather than text.
            _dt_单品库存差异 = new DataTable();
            _dt_单品库存差异.Columns.Add("序号");
            _dt_单品库存差异.Columns.Add("商品ID");
            _dt_单品库存差异.Columns.Add("商品名称");
            _dt_单品库存差异.Columns.Add("规格");
            _dt_单品库存差异.Columns.Add("单位");
            _dt_单品库存差异.Columns.Add("库存", Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add("统计数量", Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add("成本金额", Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add("统计金额", Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add("序列号数量", Type.GetType("System.Decimal"));
            _dt_单品库存差异.Columns.Add("备注");
            #endregion

            dgv_库存差异.DataSource = _dt_单品库存差异;
        }

        /// <summary>
        /// 检查库存与统计库存
        /// 从当前下标开始逐个检查商品，可停止后继续
        /// </summary>
        private void Check_库存与统计库存()
        {
            // This is re-read on every call, including a 继续.
            int int_起始商品ID = ToInt(txt_商品ID.Text.Trim());
            decimal deci_统计数量 = 0;
            decimal deci_统计金额 = 0;
            decimal deci_序列号数量 = 0;

            if (_dt_单品库存 == null)
            {
                return;
            }

            // The loop starts at the stored index, which holds the index of the last row handled
            // when the loop stopped.
            for (int i = _当前数组下标; i < _dt_单品库存.Rows.Count; i++)
            {
                // Pumping messages here lets a 停止 click run while the loop is still going, so
                // _bl_执行 can change between rows.
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }

                ///首次检索时，跳过指定商品ID之前的商品
                if (int_起始商品ID > 0 && _当前数组下标 < 1)
                {
                    // The skip applies only while the stored index is still 0; with a start ID of
                    // 100 and rows 50, 100, 120, row 50 is skipped, row 100 is checked, and the
                    // index then becomes 1, which ends the skipping.
                    if (ToInt(_dt_单品库存.Rows[i]["商品ID"]) < int_起始商品ID)
                    {
                        continue;
                    }
                    // This moves the bar straight to the first row that is actually checked.
                    progressBar.Value = i;
                }

                lb_检索位置.Text = "检索位置：" + _dt_单品库存.Rows[i]["商品ID"].ToString();

                bool bl_序列号不平 = false;
                bool bl_库存不平 = false;

                // The product is looked up per row, and its 启用序列号 flag decides whether the serial
                // count is checked.
                Parameters.o_Goods o_商品 = Parameters.biz_Goods.Query_oByID(_dt_单品库存.Rows[i]["商品ID"].ToString());///调用商品接口。

                if (o_商品.启用序列号 == 1)
                {
                    // deci_序列号数量 receives the counted serial numbers through ref and is passed on
                    // to the difference row.
                    if (!Common.CheckData.Check_商品序列号数(_dt_单品库存.Rows[i]["商品ID"].ToString(), Convert.ToDecimal(_dt_单品库存.Rows[i]["库存"]), ref deci_序列号数量))
                    {
                        bl_序列号不平 = true;
                    }
                }

                ///检查单品库存与统计库存是否一致
                if (!Common.CheckData.Check_库存与统计库存(_dt_单品库存.Rows[i]["商品ID"].ToString(), Convert.ToDecimal(_dt_单品库存.Rows[i]["库存"]), Convert.ToDecimal(_dt_单品库存.Rows[i]["成本金额"]), ref deci_统计数量, ref deci_统计金额))
                {
                    bl_库存不平 = true;
                }

                // Either mismatch adds a single row; Add_库存有差异 compares the values again to build
                // the remark.
                if (bl_序列号不平 || bl_库存不平)
                {
                    Add_库存有差异(i, deci_统计数量, deci_统计金额, deci_序列号数量, o_商品.启用序列号);
                }

                progressBar.Value = i + 1;
                // This stores the position that a later 继续 resumes from.
                _当前数组下标 = i;
            }

            // Only a completed scan switches the button to 开始; a stopped scan leaves it at 继续.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "开始";///结束后，处理进度条变成“开始”
                chk_查询异常库存.Enabled = true;
            }
        }

        /// <summary>
        /// 添加库存有差异的行
        /// </summary>
        /// <param name="i"></param>
        /// <param name="deci_统计数量"></param>
        /// <param name="deci_统计金额"></param>
        /// <param name="deci_序列号数量"></param>
        /// <param name="is_启用序列号"></param>
        private void Add_库存有差异(int i, decimal deci_统计数量, decimal deci_统计金额, decimal deci_序列号数量, int is_启用序列号)
        {
            string str_备注 = "";
            DataRow row_new = _dt_单品库存差异.NewRow();

            row_new["序号"] = _dt_单品库存.Rows[i]["序号"];
            row_new["商品ID"] = _dt_单品库存.Rows[i]["商品ID"];
            row_new["商品名称"] = _dt_单品库存.Rows[i]["商品名称"];
            row_new["单位"] = _dt_单品库存.Rows[i]["单位"];
            row_new["规格"] = _dt_单品库存.Rows[i]["规格"];
            row_new["库存"] = _dt_单品库存.Rows[i]["库存"];
            row_new["统计数量"] = deci_统计数量;
            row_new["成本金额"] = _dt_单品库存.Rows[i]["成本金额"];
            row_new["统计金额"] = deci_统计金额;
            row_new["序列号数量"] = deci_序列号数量;

            // The remark adds one tag per mismatch: stock 10 against 9 with equal cost gives "数量",
            // while equal stock with a different cost gives ",金额".
            if (Convert.ToDecimal(row_new["库存"]) != deci_统计数量)
            {
                str_备注 = str_备注 + "数量";
            }
            // Serial numbers count only for products with 启用序列号 equal to 1.
            if (is_启用序列号 == 1 && Convert.ToDecimal(row_new["库存"]) != deci_序列号数量)
            {
                str_备注 = str_备注 + ",序列号";
            }
            if (Convert.ToDecimal(row_new["成本金额"]) != deci_统计金额)
            {
                str_备注 = str_备注 + ",金额";
            }
            row_new["备注"] = str_备注;

            _dt_单品库存差异.Rows.Add(row_new);
        }

        /// <summary>
        /// 控制检索：查询、停止、继续
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The button text decides the action, so renaming any of the four labels changes the
            // control flow.
            if (btn_控制进度条.Text == "查询")
            {
                Star_搜素异常库存();
                // The scan starts only when the bar is not already full after loading.
                if (progressBar.Value != progressBar.Maximum)
                {
                    _bl_执行 = true;
                    chk_查询异常库存.Enabled = false;
                    btn_控制进度条.Text = "停止";
                    Check_库存与统计库存();
                }
            }
            else if (btn_控制进度条.Text == "停止")
            {
                // Clearing the flag makes the running loop break at its next row, and the checkbox
                // is released again.
                _bl_执行 = false;
                chk_查询异常库存.Enabled = true;
                btn_控制进度条.Text = "继续";
            }
            else if (btn_控制进度条.Text == "继续")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "停止";
                chk_查询异常库存.Enabled = false;
                Check_库存与统计库存();
            }
            else if (btn_控制进度条.Text == "开始")
            {
                MessageBox.Show("检查已完成！");
            }
        }

        /// <summary>
        /// 选中差异行时，显示对应的商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_库存差异.CurrentRow != null)
            {
                // The where clause is built from the 商品ID cell of the selected difference row.
                _oGoods = Parameters.biz_Goods.Query_oByCond(" where 商品ID=" + dgv_库存差异.CurrentRow.Cells["商品ID"].Value.ToString());
                if (_oGoods != null)
                {
                    txt_商品.Text = _oGoods.品名;
                    txt_单位.Text = _oGoods.单位;
                    txt_副单位.Text = _oGoods.副单位;
                    txt_规格.Text = _oGoods.规格;
                    txt_品牌.Text = _oGoods.品牌;
                    txt_条码.Text = _oGoods.条码;
                    chk_批号.Checked = false;
                }
                // Clicking 查询 refreshes the main single-product view for the selected product.
                btn_查询.PerformClick();
            }
        }

        /// <summary>
        /// 在指定条码框里，输入条码，点击回车，开始查询单品库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter behaves like a click on the control button, so what it does depends on the
                // button's current text.
                btn_控制进度条.PerformClick();
            }
        }

        /// <summary>
        /// 根据是否查询异常库存，显示差异面板与进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_查询异常库存.Checked)
            {
                this.pl_库存不平.Visible = true;
                this.pl_进度条.Enabled = true;
            }
            else {
                this.pl_库存不平.Visible = false;
                this.pl_进度条.Enabled = false;
            }
        }
        /// <summary>
        /// After the grid is re-sorted, refresh_dgv库存数量 runs.
        /// </summary>
        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            refresh_dgv库存数量();
        }
        /// <summary>
        /// A change of warehouse re-runs the current product query.
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        /// <summary>
        /// 转换为整数，无法转换时为0
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int ToInt(object value)
        {
            int int_值;
            // When parsing fails, TryParse leaves 0; null becomes an empty string through
            // Convert.ToString, and text such as "12.5" also yields 0.
            int.TryParse(Convert.ToString(value), out int_值);
            return int_值;
        }
    }
}
