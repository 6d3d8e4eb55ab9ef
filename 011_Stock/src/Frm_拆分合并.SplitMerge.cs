/*
 * Handles the split and merge actions and a query of past conversions. The split and merge
 * handlers take the goods row selected in dgv_Main, store its ID in _商品ID, check its stock
 * balance, load the goods record and open a dialog, refreshing the form only if the dialog does
 * not return Cancel. Refresh_Piao builds one date-range and name filter from the query controls
 * and loads conversion records into dgv_票明细. It then loads two account sets with that filter and
 * fills each row's extra columns through get_帐信息.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using RightManage;
using Frame;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        /// <summary>
        /// Stops without a message when the grid is empty, no row is current, or the selected row's
        /// 商品ID converts to less than 1.
        /// </summary>
        private void btn_拆分_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int int_商品ID = DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
            if (int_商品ID < 1)
            {
                return;
            }
            // The form field is set before the stock check, so it keeps this ID even when the
            // check below stops the split.
            _商品ID = int_商品ID;

            decimal decCurr_结存数量 = DataType.decimal_from_obj(this.dgv_Main.CurrentRow.Cells["库存数量"].Value);
            //首先判断全局参数中是否允许 产生负库存
            if (!global_Set.Allow产生负库存)
            {
                // Applies only when negative stock is not allowed, and a balance of exactly 0 is
                // rejected as well as a negative one.
                if (decCurr_结存数量 <= 0m)
                {
                    MessageBoxEx.Show("结存数量小于0，不让拆分，请先盘点，然后再拆分！");
                    return;
                }
            }

            //商品的实体类
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {
                MessageBoxEx.Show("没有找到该商品的资料！");
                return;
            }

            FrmD_拆分 frmD_拆分 = new FrmD_拆分();
            //将该商品的值 全部设置到 frmD_拆分中
            frmD_拆分._oGoods_当前商品 = oGoods;        
            // Only a Cancel result skips RefreshData; any other dialog result reloads the form.
            if (frmD_拆分.ShowDialog() != DialogResult.Cancel)
            {
                //全局通知,数据表有改变 刷新一次窗体                    
                RefreshData();
            }
        }

        /// <summary>
        /// Follows the same steps as the split handler, but opens FrmD_合并 and shows merge wording
        /// in its message.
        /// </summary>
        private void btn_合并_Click(object sender, EventArgs e)
        {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.CurrentRow == null)
                {
                    return;
                }
                int int_商品ID = DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
                if (int_商品ID < 1)
                {
                    return;
                }
                _商品ID = int_商品ID;

                decimal decCurr_结存数量 = DataType.decimal_from_obj(this.dgv_Main.CurrentRow.Cells["库存数量"].Value);
                //首先判断全局参数中是否允许 产生负库存
                if (!global_Set.Allow产生负库存)
                {
                    if (decCurr_结存数量 <= 0m)
                    {
                        MessageBoxEx.Show("结存数量小于0，不让合并，请先盘点，然后再合并！");
                        return;
                    }
                }

                //商品的实体类
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                {
                    MessageBoxEx.Show("没有找到该商品的资料！");
                    return;
                }

                FrmD_合并 frmD_合并 = new FrmD_合并();

                //将该商品的值 全部设置到 frmD_合并中
                frmD_合并._oGoods_当前商品 = oGoods;
                if (frmD_合并.ShowDialog() != DialogResult.Cancel)
                {
                    //全局通知,数据表有改变 刷新一次窗体                    
                    RefreshData();
                }

         }

        private void btn_查找_Click(object sender, EventArgs e)
        {
            Refresh_Piao();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_Piao();
        }

        /// <summary>
        /// Reloads the conversion query grid from the date picker range and the optional name or
        /// pinyin text, then fills each row's account columns.
        /// </summary>
        private void Refresh_Piao()
        {
            int int_转换票ID;

            string str_Select = "";
            string str_Select_帐信息 = "";
            string[] str_Select_Piao = new string[5] {"", "" ,"" ,"" ,"" };
            // The bounds are formatted as yyyy/MM/dd inside # delimiters, giving a filter of the
            // form 日期 >= #start#  AND 日期 <= #end#.
            str_Select_Piao[0] = "日期 >= #";
            str_Select_Piao[1] = dtp_日期._BeginDate.ToString("yyyy/MM/dd");
            str_Select_Piao[2] = "#  AND 日期 <= #";
            str_Select_Piao[3] = dtp_日期._EndDate.ToString("yyyy/MM/dd");
            str_Select_Piao[4] = "#";

            DataSet ds_Piao = null;
            DataSet ds_帐信息原 = null;
            DataSet ds_帐信息从 = null;

            str_Select = str_Select_Piao[0] + str_Select_Piao[1] + str_Select_Piao[2] + str_Select_Piao[3] + str_Select_Piao[4];

            if (txt_品名或拼音码.Text != "")
            {
                // Single quotes are doubled before being placed in the quoted pattern, so a'b is
                // sent as a''b; the same text is matched against both 品名 and 拼音码.
                string str_品名或拼音码 = txt_品名或拼音码.Text.Replace("'", "''");
                str_Select = str_Select + " AND (品名 like '%" + str_品名或拼音码 + "%'";
                str_Select = str_Select + " OR 拼音码 like '%" + str_品名或拼音码 + "%')";
            }
            // ORDER BY is appended to str_Select itself, so both account queries below also
            // receive it after their WHERE condition.
            str_Select = str_Select + " ORDER BY 日期";
            // The conversion query gets the filter after " AND ", while the account queries below
            // get theirs after " WHERE ".
            ds_Piao = new Parameters.db_Piao_Change().SelectByCond(" AND " + str_Select);

            // With no result set the grid and total are cleared and the account queries are
            // skipped.
            if (ds_Piao == null)
            {
                this.dgv_票明细.DataSource = null;
                txt_拆分票合计.Text = "";
                dgvToolButton2.Refresh();
                return;
            }

            this.dgv_票明细.DataSource = ds_Piao.Tables[0];

            // The '单位对应表' rows fill the 原 columns case1 to case6, and the '厂家对应表' rows fill the 从
            // columns case8 to case13.
            str_Select_帐信息 = "所在表='单位对应表' AND " + str_Select;
            ds_帐信息原 = new Parameters.db_Soldalix_Change().SelectSoldalix_拆分合并信息(" WHERE " + str_Select_帐信息);
            str_Select_帐信息 = "所在表='厂家对应表' AND " + str_Select;
            ds_帐信息从 = new Parameters.db_Soldalix_Change().SelectSoldalix_拆分合并信息(" WHERE " + str_Select_帐信息);

            string str原规格 = "";
            string str原单位 = "";
            string str原进价 = "";
            string str原批号 = "";
            string str原数量 = "";
            string str原供应商 = "";

            string str从规格 = "";
            string str从单位 = "";
            string str从进价 = "";
            string str从批号 = "";
            string str从数量 = "";
            string str从供应商 = "";

            // get_帐信息 is called twice per row with the same 转换票ID, once for each account set; it
            // resets the reused ref strings, so no values carry over between rows.
            for (int i = 0; i < this.dgv_票明细.Rows.Count; i++) //得到这一行
            {
                //转换表的ID
                int_转换票ID = DataType.int_from_obj(this.dgv_票明细.Rows[i].Cells["转换票ID"].Value);

                get_帐信息(int_转换票ID, ds_帐信息原, ref str原规格, ref str原单位, ref str原进价, ref str原批号, ref str原数量, ref str原供应商);

                dgv_票明细.Rows[i].Cells["Name_转换表case1"].Value = str原规格;
                dgv_票明细.Rows[i].Cells["Name_转换表case2"].Value = str原单位;
                dgv_票明细.Rows[i].Cells["Name_转换表case3"].Value = str原进价;
                dgv_票明细.Rows[i].Cells["Name_转换表case4"].Value = str原批号;
                dgv_票明细.Rows[i].Cells["Name_转换表case5"].Value = str原数量;
                dgv_票明细.Rows[i].Cells["Name_转换表case6"].Value = str原供应商;

                get_帐信息(int_转换票ID, ds_帐信息从, ref str从规格, ref str从单位, ref str从进价, ref str从批号, ref str从数量, ref str从供应商);

                dgv_票明细.Rows[i].Cells["Name_转换表case8"].Value = str从规格;
                dgv_票明细.Rows[i].Cells["Name_转换表case9"].Value = str从单位;
                dgv_票明细.Rows[i].Cells["Name_转换表case10"].Value = str从进价;
                dgv_票明细.Rows[i].Cells["Name_转换表case11"].Value = str从批号;
                dgv_票明细.Rows[i].Cells["Name_转换表case12"].Value = str从数量;
                dgv_票明细.Rows[i].Cells["Name_转换表case13"].Value = str从供应商;
            }

            // The total counts the grid rows shown, not the account rows.
            txt_拆分票合计.Text = string.Format("共查询到（{0}）条记录", this.dgv_票明细.Rows.Count);
            dgvToolButton2.Refresh();
        }
          

        /// <summary>
        /// Joins every account row of one conversion record into display strings, in 转换帐ID order.
        /// Price, batch, quantity and supplier are joined with "/", e.g. quantities 2 and 10.5 give
        /// "2.00/10.50". Unit and spec come from the first row only. All six outputs are reset to
        /// "" first, so a null set or no matching rows leaves blank cells, not the previous
        /// record's values.
        /// </summary>
        private void get_帐信息(int int_转换票ID,DataSet ds_帐信息,ref string str_规格,ref string str_单位,ref string str_进价,ref string str_批号, ref string str_数量, ref string str_供应商)
        {
            str_规格 = str_单位 = str_进价 = str_批号 = str_数量 = str_供应商 = "";
            if (ds_帐信息 == null)
            {
                return;
            }

            DataView dv = null;

            dv = new DataView(ds_帐信息.Tables[0]);
            // Matches a single conversion record by its numeric ID; sorting by 转换帐ID fixes the
            // order of the joined values.
            dv.RowFilter = ("转换票ID = " + int_转换票ID);
            dv.Sort = "转换帐ID";

            if (dv.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < dv.Count; i++)
            {
                // A nonempty quantity string means an earlier row was added, so a separator is
                // needed. The quantity is always formatted as "0.00" and never blank, so the check
                // holds even when batch or supplier is empty; batches "A" and "" give "A/".
                if (str_数量 != "")
                {
                    str_进价 = str_进价 + "/" + (DataType.decimal_from_obj(dv[i]["单价"]).ToString("0.00"));
                    str_批号 = str_批号 + "/" + DataType.string_from_obj(dv[i]["批号"]);
                    str_数量 = str_数量 + "/" + (DataType.decimal_from_obj(dv[i]["数量"]).ToString("0.00"));
                    str_供应商 = str_供应商 + "/" + DataType.string_from_obj(dv[i]["帐供应商ID"]);
                }
                else
                {
                    str_进价 = str_进价 + (DataType.decimal_from_obj(dv[i]["单价"]).ToString("0.00"));
                    str_批号 = str_批号 + DataType.string_from_obj(dv[i]["批号"]);
                    str_数量 = str_数量 + (DataType.decimal_from_obj(dv[i]["数量"]).ToString("0.00"));
                    str_供应商 = str_供应商 + DataType.string_from_obj(dv[i]["帐供应商ID"]);
                }
            }

            // Only the first row in 转换帐ID order supplies unit and spec.
            str_单位 = str_单位 + DataType.string_from_obj(dv[0]["单位"]);
            str_规格 = str_规格 + DataType.string_from_obj(dv[0]["规格"]);
        }

        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            // Triggers btn_查询, not the btn_查找 button used by the conversion query.
            btn_查询.PerformClick();
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl_Main.SelectedTab == tabItem_拆分合并查询)
            {
                // Searches only while the grid is empty, so returning to the tab keeps results
                // already shown.
                if (this.dgv_票明细.Rows.Count < 1)
                    btn_查找.PerformClick();
            }
        }

        
    }
}
