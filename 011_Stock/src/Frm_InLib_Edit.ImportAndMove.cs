/*
 * Handlers for the stock-in edit form that recall another saved ticket into the form, print price
 * labels, import item rows from Excel and move grid rows up or down. Recalling first calls Do_挂单
 * on the current ticket, then checks or cleans its rows, claims the picked ticket as busy and
 * reloads. Excel import sends each item through Add_一行商品, which fills the current grid row. Both
 * row moves share one swap routine that keeps each position's 序号.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;

namespace Stock
{
    /// <summary>
    /// 显示单个入库(编辑)界面
    /// </summary>
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // Detached while the ticket is swapped and reattached only after ReLoad at the end of
            // the successful path.
            cb_仓库.SelectedIndexChanged -= cb_仓库_SelectedIndexChanged;
            if (!Do_挂单()) return;

            Common.FrmD_ChoosePiaoIn frm = new Common.FrmD_ChoosePiaoIn();
            frm._sPiaoType = _PiaoType;
            frm._sPiaoState = "UU";
            frm._bl_含新商品入库 = false;
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            string sLog = "";
            // The current ticket has content when the first grid row is not the empty new row or
            // deleted_帐 still holds entries.
            if (!dgv_Main.Rows[0].IsNewRow || deleted_帐.Count != 0)
            {
                sLog = "当前单据有内容";

                //检查当前票的帐商品记录
                string error_帐 = this.check_SoldalixInfo();
                // check_SoldalixInfo returns "" when the account rows pass, and only then is
                // check_PiaoInfo run; a non-empty ticket error stops the recall.
                if (error_帐 == "")
                {
                    string error_票 = check_PiaoInfo();
                    if (error_票 != "")
                    {
                        MessageBox.Show(error_票);
                        return;
                    }
                }
                else
                {
                    sLog = "当前单据帐信息有误";
                    // For "有错误行" the bad rows are removed first; any account error then needs
                    // Do_挂单 to succeed before the recall goes on.
                    if (error_帐 == "有错误行")
                    {
                        DeleteDgvErrorRows();
                        sLog = "当前单据已删除错误行";
                    }
                    if (!Do_挂单())
                    {
                        MessageBox.Show("当前单据挂单失败，无法调单。");
                        return;
                    }
                }
                sLog = sLog + "，已挂单";
            }
            Console.WriteLine(sLog + "，开始调单");

            #region load票
            o_Piao_In o票 = frm._oPiaoIn;
            if (o票 == null)
            {
                MessageBox.Show("没有选中单据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            int computer = 0;
            // The recall stops silently when TestBusy_票 reports the ticket busy on another
            // computer; busy on this computer is allowed.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, o票.入库票ID, ref computer)
                && computer != Frame.global_Set.ComputerNum)
                return;

            setControlsEdit();
            _is_进行了直接开新单操作 = true;
            _WindowState = "修改";
            _PiaoInID = o票.入库票ID.ToString();
            _oPiaoIn = o票;
            _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            #endregion

            // The form fields above already point at the picked ticket when this claim is tried.
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID))
            {
                MessageBox.Show("这张票正处于编辑状态，无法调单。");
                return;
            }

            ReLoad();
            ReSet_btn_选择商品_position();
            SetFirstFocus();
            cb_仓库.SelectedIndexChanged += cb_仓库_SelectedIndexChanged;
        }

        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            Common.Frm_PrintBase frm = new Common.Frm_PrintBase("价签", "", Common.printType.打印);
            // Labels come from the rows saved in the database under this 入库票ID, not from the grid.
            frm._SetReportDataTable(new db_Soldalix_In().SelectByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(_oPiaoIn.入库票ID)).Tables[0]);
            frm.ShowDialog();
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            // Add_一行商品 looks up stock with cb_仓库.GetInt(), so a warehouse must be chosen first.
            if (cb_仓库.SelectedItem == null)
            {
                MessageBox.Show("请先选择仓库。");
                return;
            }

            Frm_LoadExcel_采购入库商品导入 frmExcel = new Frm_LoadExcel_采购入库商品导入();
            frmExcel._PiaoType = this._PiaoType;
            frmExcel.ShowDialog();          

            if (frmExcel._oSoldalixIns == null)
                return;
            if (0 >= frmExcel._oSoldalixIns.Length)
                return;

            Frame.Frm_进度条 frmProgressBar = null;
            frmProgressBar = new Frm_进度条();
            frmProgressBar.Show();
            frmProgressBar.Refresh();

            //加载数据
            int row = 0;
            // Add_一行商品 writes into the current row, so a new row is added and made current after
            // every item but the last; for 3 items, 2 rows are added. RowCount - 2 is the row just
            // added, in front of the grid's trailing new row.
            foreach (o_Soldalix_In oSoldalix in frmExcel._oSoldalixIns)
            {
                Add_一行商品(oSoldalix);
                if (row != frmExcel._oSoldalixIns.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
                }
                row++;
                if (frmProgressBar != null)
                    frmProgressBar.AddValue(frmExcel._oSoldalixIns.Length, row);
            }
            if (frmProgressBar != null)
            {
                frmProgressBar.Dispose();
                frmProgressBar = null;
            }

            set_刷新合计();
        }


        #region 加载单个商品信息
        private void Add_一行商品(o_Soldalix_In oSoldalix)
        {
            // The goods record and its stock in the chosen warehouse fill the row first; the
            // imported values below then overwrite quantity, amount and price.
            o_Goods oGoods = biz_Goods.Query_oByID(oSoldalix.商品ID.ToString());
            o_NowLib oLib = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = oSoldalix.商品ID, 仓库ID = cb_仓库.GetInt() });
            Add_一行商品(oGoods, oLib);

            // A negative imported quantity is stored as positive.
            dgv_Main.CurrentRow.Cells["数量"].Value = Math.Abs(oSoldalix.数量);
            dgv_Main.CurrentRow.Cells["金额"].Value = oSoldalix.金额;
            dgv_Main.CurrentRow.Cells["进价"].Value = oSoldalix.进价;

            // DateTime.MinValue means no expiry, so the cell keeps the value Add_一行商品 set.
            if (oSoldalix.有效期 != DateTime.MinValue)
                dgv_Main.CurrentRow.Cells["有效期"].Value = oSoldalix.有效期;

            dgv_Main.CurrentRow.Cells["批号"].Value = oSoldalix.批号;
        }
        #endregion
        #region 运单_移动查找 4个按钮
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;

            // On the first row index_上 is -1, which the swap routine rejects.
            int index_上 = dgv_Main.CurrentRow.Index - 1;
            int index_下 = dgv_Main.CurrentRow.Index;

            do_上下行整行交换_只有序号不换(index_上, index_下, "上移");
        }
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;

            int index_上 = dgv_Main.CurrentRow.Index;
            int index_下 = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(index_上, index_下, "下移");
        }
        /// <summary>
        /// Removing the lower row and inserting it at the upper index swaps the two rows. The 序号
        /// values read beforehand are written back by position, so numbers stay in order while
        /// contents swap. Example: A (序号 4) above B (序号 5) becomes B with 4 above A with 5.
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            if (index_上 < 0) return;
            if (index_下 >= dgv_Main.Rows.Count) return;
            // The grid's new row can neither move nor be swapped with.
            if (dgv_Main.Rows[index_上].IsNewRow) return;
            if (dgv_Main.Rows[index_下].IsNewRow) return;
            if (dgv_Main.CurrentCell == null) return;

            int index_列 = dgv_Main.CurrentCell.ColumnIndex;
            int temp_上 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells["序号"].Value);
            int temp_下 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells["序号"].Value);

            DataGridViewRow row_下 = dgv_Main.Rows[index_下];
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, row_下);

            dgv_Main.Rows[index_上].Cells["序号"].Value = temp_上;
            dgv_Main.Rows[index_下].Cells["序号"].Value = temp_下;

            // The current cell follows the moved row in the same column: upward it ends at
            // index_上, downward at index_下.
            if (str_上移or下移 == "上移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[index_列];
            }
            if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[index_列];
            }
        }
        #endregion
    }
}
