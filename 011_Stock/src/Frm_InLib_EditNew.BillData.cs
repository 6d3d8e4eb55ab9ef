/*
 * Lets the user delete goods lines from a stock-in receipt into a recycle list and restore them,
 * shows supplier details in a balloon tip, and copies the form into the receipt object before
 * saving it. Deleting a row adds it to lst_回收项 when it has a merchant code, and records its ledger
 * ID in deleted_帐; restoring a row undoes both. Each of these paths recalculates the totals. The
 * save fills the header fields, calls the save routine, and reads the new ticket ID only if that
 * call returns an empty string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Collections.Generic;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells have index -1, so clicks on them are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // Only clicks in the delete-button column delete a row.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
            {
                return;
            }
            // The empty new row at the bottom of the grid cannot be removed, so clicks on it do
            // nothing.
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            // Ending the edit and moving focus commits any pending cell value, so the stored row
            // keeps what was typed.
            dgv_Main.EndEdit();
            btn_Close.Focus();

            #region 删之前的回收站的文字处理与按钮disable显示
            DataGridViewRow dr = dgv_Main.Rows[e.RowIndex];
            // Only rows with a merchant code go to the recycle list; blank rows are simply
            // discarded.
            if (getCellText(dr.Cells["商家编码"]) != "")
            {
                //添加到回收站中
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.Text = "回收站";
                }
                lst_回收项.Add(dr);
            }
            // A row that already has a ledger ID has that ID recorded, so the ledger entry can be
            // treated as deleted; a restore removes the ID again.
            if (getCellText(dr.Cells["入库帐ID"]) != "")
            {
                deleted_帐.Add(getCellText(dr.Cells["入库帐ID"]));
            }
            #endregion

            #region 删除的文字处理
            //执行删除
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            //最后再处理合计
            set_刷新合计();
            #endregion

            #region 删之后的回收站的文字处理与按钮disable显示
            // The row count has changed, so the select-goods button is placed again.
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
            #endregion
        }

        /// <summary>
        /// 显示回收站内的所有项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            #region 动态创建toolstriprang
            // With nothing recycled, no menu is shown.
            if (lst_回收项.Count <= 0)
            {
                return;
            }
            contextMenuStrip_回收站.Items.Clear();
            // The column indexes are looked up once, before the loop.
            int i_temp = dgv_Main.Columns["商家编码"].Index;
            int i_temp2 = dgv_Main.Columns["数量"].Index;
            foreach (DataGridViewRow dr in lst_回收项)
            {
                // The menu text is the merchant code and the quantity, e.g. "A100 5".
                ToolStripMenuItem item = new ToolStripMenuItem(dr.Cells[i_temp].Value + " " + dr.Cells[i_temp2].Value);
                item.Click += new EventHandler(toolStripMenuItem_Click);
                // The Tag holds the removed row object itself, which the click handler adds back.
                item.Tag = dr;
                contextMenuStrip_回收站.Items.Add(item);
            }
            // The menu opens at the button's right edge and drops up and to the left.
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
            #endregion
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag == null)
            {
                MessageBox.Show("请重新打开单据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow dr = (DataGridViewRow)item.Tag;
            // The row goes back at the end of the grid, not at its former position.
            dgv_Main.Rows.Add(dr);
            //最后再处理合计
            set_刷新合计();

            string ID = getCellText(dr.Cells["入库帐ID"]);
            if (ID != "")
            {
                // The ledger entry is no longer treated as deleted.
                deleted_帐.Remove(ID);
            }
            // Removing the row from the list keeps the menu from offering it twice.
            lst_回收项.Remove(dr);

            if (lst_回收项.Count == 0)
            {
                btn_回收站.Text = "回收站";
            }
        }

        /// <summary>
        /// 用来显示供应商气泡提示的
        /// </summary>
        private void SetSupplierInfo()
        {
            // No tip is shown without a loaded supplier that has a positive ID.
            if (_oSupplier == null)
            {
                return;
            }
            if (_oSupplier.供应商ID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            string s = "";
            s = s + "商家:" + _oSupplier.名称 + "\n";
            s = s + "地址:" + _oSupplier.地址 + "\n";
            s = s + "电话:" + _oSupplier.联系电话 + "\n";
            s = s + "联系人:" + _oSupplier.联系人 + "\n";
            s = s + "手机1:" + _oSupplier.联系电话2 + "\n";
                        s = s + "往来账户:" + _oSupplier.账号 + "\n";
            s = s + "备注:" + _oSupplier.供应商备注 + "\n";
            balloonTip_供应商.SetBalloonText(txt_供应商, s);
        }

        /// <summary>
        /// 用来设定赊欠款和结欠金额显示动画效果判断条件
        /// </summary>
        /// <param name="PiaoType"></param>
        /// <param name="jinE"></param>
        /// <param name="qianKuan"></param>
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            // The credit and balance boxes it filled (txt_赊欠款额, txt_应结清款) and their buttons
            // are in no file of this program, so only the repaint is left.
            Application.DoEvents();
        }

        /// <summary>
        ///  把数据正象保存到数据库中去，成功为""，失败有错误信息
        /// </summary>
        /// <returns></returns>
        private string SavePiaoSoldalixData()
        {
            string s_result = "";

            // A null receipt type keeps the type the receipt already has.
            this._oPiaoIn.入库方式 = _PiaoType ?? this._oPiaoIn.入库方式;

            //表内信息
            this._oPiaoIn.采购员 = this.txt_采购员.Text;
            // The warehouse ID is the selected item's value; a cleared warehouse text box saves 0
            // even when an item is still selected.
            this._oPiaoIn.仓库ID = this.cb_仓库.SelectedItem == null || this.txt_仓库.Text == "" ? 0 : this.cb_仓库.GetInt();
            this._oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            // A cleared supplier text box saves supplier 0 even when a supplier object is loaded.
            this._oPiaoIn.供应商ID = this._oSupplier == null || this.txt_供应商.Text == "" ? 0 : this._oSupplier.供应商ID;
            this._oPiaoIn.备注 = this.cb_备注.Text;
            this._oPiaoIn.时间 = DateTime.Now;
            // Rows.Count includes the new row at the bottom, so three filled lines give 4 - 1 = 3.
            this._oPiaoIn.品种数 = this.dgv_Main.Rows.Count - 1;
            // The receipt's amount is its lines' total, which its audit checks the ledger against.
            this._oPiaoIn.入库金额 = Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "金额");
            // Only the date part of the picker value is kept.
            this._oPiaoIn.日期 = this.dtp_日期.Value.Date;
            this._oPiaoIn.单据号 = this.txt_单据号.Text;

            this._oPiaoIn.新商品标志 = (int)this._enum_库存初始化方式;

            //进行保存，结果返回到界面中去描述
            s_result = this.Save_PiaoSoldalix_采购新商品入库(this._oPiaoIn, this._WindowState);
            // A non-empty result is an error message, which is returned unchanged to the caller.
            if (s_result != "")
            {
                return s_result;
            }

            // The ticket ID is read back only after a successful save, because the save is what
            // fills in 入库票ID.
            this._PiaoInID = this._oPiaoIn.入库票ID.ToString();
            // The display is refreshed only after the new ticket ID is known.
            this.refresh_票显示();
            return "";
        }
    }
}
