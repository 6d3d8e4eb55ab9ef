/*
 * Rebuilds the stocktake grid for the current count batch from the database and then refreshes its
 * summary line and progress display. Refresh_盘点商品列表 builds one query from the batch ID and the
 * form's filter controls, copies each result row into dgv_Main, and only then computes totals.
 * retrun_差异数量, 列合计 and Refresh_进度条 all read what is already in dgv_Main, so they must run after
 * the grid is filled.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Common;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        #region 业务方法

        /// <summary>
        /// 刷新盘点商品列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh_盘点商品列表()
        {
            // Clearing first means the totals and progress computed at the end count only the rows
            // of this query.
            dgv_Main.Rows.Clear();

            DataSet _ds = null;
            o_GoodsType _oGood = null;

            lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在刷新，请稍候...";
            // Forces the label to repaint now, because the query and grid fill below run on the UI
            // thread before it could otherwise paint.
            lb_保存提示.Refresh();

            string _sql = "select * from 盘点明细表 where 盘点批ID=" + _oCurrentPanDianPi.盘点批ID.ToString();

            // Each later filter appends another " and ..." clause, so the batch ID condition must
            // come first.
            _sql += chk_只显示差异行.Checked ? " and (盘点数量<>库存数量)" : "";

            if (tree_Goods.SelectedNode != null)
            {
                _oGood = (o_GoodsType)tree_Goods.SelectedNode.Tag;
            }

            if (_oGood != null)
            {
                // Limits the rows to goods whose parameter typeID equals the selected tree node's
                // category.
                _sql += " and GoodsID in (select ParameterID from T_BaseParameter where typeID=" + _oGood.分类ID
                        + ")";
            }

            if (txt_查找条件.Text.Trim() != "")
            {
                // Doubling each single quote keeps the typed text inside the quoted like pattern.
                string _find = txt_查找条件.Text.Replace("'", "''");

                _sql = _sql + " and (barCode1 like '%" + _find + "%'";
                _sql = _sql + " or barCode2 like '%" + _find + "%'";
                _sql = _sql + " or GoodsName like '%" + _find + "%'";
                // The pinyin code is matched against upper-cased text, while the other three
                // columns use the text as typed.
                _sql = _sql + " or PinYinCode like '%" + _find.ToUpper() + "%')";
            }

            if (chk_只显示库存不为0的.Checked)
            {
                _sql += " and 库存数量<>0";
            }

            if (!chk_显示停用商品.Checked)
            {
                _sql += " and IsStop=0";
            }

            _ds = Frame.Database.base_db.dbFunction.GetDataSet(_sql);

            if (_ds != null && _ds.Tables[0] != null)
            {
                for (int i = 0; i < _ds.Tables[0].Rows.Count; i++)
                {
                    DataRow _row = _ds.Tables[0].Rows[i];
                    int j = dgv_Main.Rows.Add();
                    DataGridViewRow _gridRow = dgv_Main.Rows[j];

                    _gridRow.Cells["GoodsID"].Value = _row["GoodsID"];
                    _gridRow.Cells["PanDianPiID"].Value = _oCurrentPanDianPi.盘点批ID;
                    _gridRow.Cells["WarehouseID"].Value = _row["WarehouseID"];
                    _gridRow.Cells["BarCode1"].Value = _row["BarCode1"];
                    _gridRow.Cells["BarCode2"].Value = _row["BarCode2"];
                    _gridRow.Cells["GoodsName"].Value = _row["GoodsName"];
                    _gridRow.Cells["Unit"].Value = _row["Unit"];
                    _gridRow.Cells["Spec"].Value = _row["Spec"];
                    _gridRow.Cells["账面数量"].Value = _row["账面数量"];
                    _gridRow.Cells["盘点时间"].Value = _row["盘点时间"];
                    _gridRow.Cells["CostPrice"].Value = _row["CostPrice"];
                    _gridRow.Cells["HandPrice"].Value = _row["HandPrice"];
                    _gridRow.Cells["SalePrice"].Value = _row["SalePrice"];
                    _gridRow.Cells["GoodsCode"].Value = _row["GoodsCode"];
                    _gridRow.Cells["StoreRecordID"].Value = _row["StoreRecordID"];
                    _gridRow.Cells["实盘金额"].Value = _row["实盘金额"];
                    _gridRow.Cells["Brand"].Value = _row["Brand"];

                    // ProviderID is filled only when the stock-by-supplier setting is on, and it
                    // is stored as a string.
                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        _gridRow.Cells["ProviderID"].Value = Convert.ToString(_row["ProviderID"]);
                    }

                    if (Frame.global_Set.is_售价方案 == "使用销售价方案")
                    {
                        _gridRow.Cells["售价1"].Value = _row["SalePrice1"];
                        _gridRow.Cells["售价2"].Value = _row["SalePrice2"];
                        _gridRow.Cells["售价3"].Value = _row["SalePrice3"];
                    }

                    _gridRow.Cells["实盘数量"].Value = _row["实盘数量"];
                    _gridRow.Cells["差异数量"].Value = _row["差异数量"];

                    // Remark is copied only when its text is non-empty, so the cell stays unset
                    // otherwise.
                    if (_row["Remark"].ToString() != "")
                    {
                        _gridRow.Cells["Remark"].Value = _row["Remark"];
                    }

                    // Each freshly loaded row starts with its 是否修改 flag at "0".
                    _gridRow.Cells["是否修改"].Value = "0";
                }
            }

            // Every figure here is read back from the grid rows just added, so it reflects the
            // active filters.
            txt_合计.Text = "合计数：" + dgv_Main.RowCount + "  上盘数：" + 列合计("库存数量").ToString("0.000") + " 下盘数：" + 列合计("盘点数量").ToString("0.000") + " 差异：正="
                            + retrun_差异数量(true).ToString("0.000") + " 负=" + retrun_差异数量(false).ToString("0.000");

            lb_保存提示.Visible = false;

            // Runs last because it counts the filled grid rows.
            Refresh_进度条();
        }


        /// <summary>
        /// 返回差异数量
        /// </summary>
        /// <param name="is_返回正差异数量"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal retrun_差异数量(bool is_返回正差异数量)
        {
            // Sums only one sign of the 差异数量 column. For cells 2, -3 and 5, true gives 7 and false
            // gives -3.
            decimal _result = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    decimal _test = Convert.ToDecimal(dgv_Main.Rows[i].Cells["差异数量"].Value);
                    if (_test != 0)
                    {
                        if (is_返回正差异数量)
                        {
                            if (_test > 0)
                            {
                                _result = _result + _test;
                            }
                        }
                        else
                        { 
                            if (_test < 0)
                            {
                                _result = _result + _test;
                            }
                        }
                    }
                }
            }
            catch
            {
                // If any cell fails to convert, the sum is abandoned and decimal.MinValue is
                // returned instead of a partial total.
                return decimal.MinValue;
            }

            return _result;
        }

        private decimal 列合计(string col)
        {
            decimal sum = 0;
            // Adds the named column across every grid row, using DataType.decimal_from_obj for
            // each cell value.
            foreach (DataGridViewRow r in dgv_Main.Rows) sum += DataType.decimal_from_obj(r.Cells[col].Value);
            return sum;
        }

        /// <summary>Shows how many listed rows of the current warehouse are counted.</summary>
        private void Refresh_进度条()
        {
            int done = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
                if (r.Cells["盘点数量"].Value != null && r.Cells["盘点数量"].Value.ToString() != "") done++;
            // Raising the maximum to at least 1 keeps the range valid on an empty grid. done never
            // exceeds the row count, so the value stays in range.
            progressBar_盘点进度.Maximum = System.Math.Max(dgv_Main.Rows.Count, 1);
            progressBar_盘点进度.Value = done;
            // Integer division truncates the percentage, so 3 of 8 rows shows 37%. An empty grid
            // shows 0% without dividing.
            lb_进度条百分比.Text = (dgv_Main.Rows.Count == 0 ? 0 : done * 100 / dgv_Main.Rows.Count) + "%";
            if (_oCurrentLib != null) lb_当前仓库名称.Text = _oCurrentLib.仓库名称;
        }
        #endregion
    }
}
