/*
 * Backs an inbound stock slip editor. The check helpers return an empty string when input is
 * acceptable, or otherwise a message. Menu handlers edit the current grid row and then recompute
 * the totals boxes, and a picture window follows the current row. SavePiaoSoldalixData copies the
 * header controls into the shared _oPiaoIn object, passes it with the window state to the save
 * routine, and on success keeps the ID for the parent form. Row moves swap whole rows but keep
 * each position's 序号, marking both rows in the 空白 column for saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region
        /// <summary>
        /// 检查明细中的信息是否完整
        /// </summary>
        /// <returns></returns>
        private string check_SoldalixInfo()
        {
            // Counts non-new rows that have a positive quantity or a positive purchase price; rows
            // where both are zero or below count as empty.
            int noEmpty = 0;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (!r.IsNewRow)
                {
                    if ((DataType.strToDecimal(getCellText(r.Cells[数量.Name])) <= 0) && (DataType.strToDecimal(getCellText(r.Cells[进价.Name])) <= 0))
                        continue;
                    noEmpty++;
                }
            }
            // An empty return means the detail passes; any other text is the message to show.
            if (noEmpty > 0)
                return "";
            return "至少应该有1行内容不为空。\n但是现在共" + noEmpty + "行不为空。";
        }

        /// <summary>
        /// 检查票中的信息是否完整
        /// </summary>
        /// <returns></returns>
        private string check_PiaoInfo()
        {
            // Messages are appended one per line, so more checks can add to the same string; an
            // empty result means valid.
            string ret = "";
            if (txt_仓库.Text == "")
                ret += "仓库必须填写" + "\n";
            return ret;
        }
        #endregion

        #region 菜单响应
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            decimal currentShuLiang;
            if (dgv_Main.CurrentRow == null)
                return;

            // The quantity must be positive before the dialog opens, which also keeps the division
            // below from dividing by zero.
            currentShuLiang = DataType.strToDecimal(getCellText(dgv_Main.CurrentRow.Cells[数量.Name]));   //当前行数量

            if (currentShuLiang <= 0)
                return;

            Frame.Frm_InputDialog f = new Frame.Frm_InputDialog();

            f.CaptionText = "请输入要折扣下的金额";
            if (f.ShowDialog() != DialogResult.OK)
                return;
            decimal shuRuJinE = DataType.strToDecimal(f.returnText);

            if (shuRuJinE <= 0) //说明输入的金额不正确
            {
                MessageBox.Show("不能输入0，请重新输入一个正确的数值");
                return;
            }

            // The unit price comes from the entered amount, e.g. 100 entered over quantity 4 gives
            // 25. The amount cell takes the entered value as is, then the totals are recomputed.
            decimal dan = shuRuJinE / currentShuLiang;
            dgv_Main.CurrentRow.Cells[进价.Name].Value = dan;
            dgv_Main.CurrentRow.Cells[金额.Name].Value = shuRuJinE;
            set_刷新合计();
        }
        #endregion

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        private void Show_图片()
        {
            // The picture window is created only once, owned by this form and tagged with its full
            // type name, then reused on later calls.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // With no current row an empty ID is passed; Activate then returns focus to the editor
            // after the owned window is shown.
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));
            _FrmD_商品图片.Visible = true;
            this.Activate();
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Pictures refresh only while the window exists and is visible, so moving between
            // cells does not open it.
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    Show_图片();
                }
            }
        }

        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="PiaoType"></param>
        /// <param name="jinE"></param>
        /// <param name="qianKuan"></param>
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            // The money animation it played for sales has no holder in this program.
            Application.DoEvents();
        }

        #region 真正的保存过程,返回保存是否成功
        private string SavePiaoSoldalixData()
        {
            // Viewing mode refuses to save; edit mode first confirms the slip can still be found
            // by its ID.
            if (_WindowState == "查看")
                return "当前状态下不能保存";

            if (_WindowState == "修改")
            {
                o_Piao_In oldPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (oldPiao == null)
                    return "单据" + _oPiaoIn.入库票ID.ToString() + "不存在";
            }

            //先填充票信息            
            _oPiaoIn.票号 = this.txt_单据号.Text;
            _oPiaoIn.日期 = this.dtp_日期.Value.Date;

            _oPiaoIn.入库方式 = _PiaoType;

            // The warehouse ID falls back to 0 when nothing is selected or the text box is empty,
            // so the conversion always gets a number.
            _oPiaoIn.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? "0"
                : cb_仓库.SelectedValue.ToString());         //当Value为Null时,db_CangKu.InsertByDanHao,会由于参数不同而出错.

            _oPiaoIn.操作员 = global_Set.sNowOperatorName;

            _oPiaoIn.备注 = cb_备注.Text;
            //执行保存操作,并返回结后果
            string ret = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            // Only an empty result, meaning success, publishes the ID and redraws the slip;
            // failure text goes back to the caller unchanged.
            if (ret == "")
            {
                _PiaoInID = _oPiaoIn.入库票ID.ToString();  //给父窗体提供保存后的ID
                refresh_票显示();
            }
            return ret;
        }
        #endregion

        private void set_刷新合计()
        {
            // With no rows the boxes are cleared. Otherwise the variety count leaves out the last
            // row, while amount and quantity are read from that last row's cells, shown with two
            // decimals and with up to two decimals.
            if (dgv_Main.Rows.Count <= 0)
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "";
                return;
            }
            txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
            txt_金额.Text = DataType.strToDecimal(getCellText(dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[金额.Name])).ToString("0.00");
            txt_数量.Text = DataType.strToDecimal(getCellText(dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[数量.Name])).ToString("0.##");
        }

        #region 打印价签子窗口            
        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            ToPrint.print_入库单(_oPiaoIn.入库票ID, "价签");
        }
        #endregion

        #region 价格菜单
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // Moving up pairs the row above with the current one; moving down pairs the current
            // one with the row below. The helper rejects out-of-range pairs and pairs that include
            // the new row.
            int shang = dgv_Main.CurrentRow.Index - 1;
            int xia = dgv_Main.CurrentRow.Index;

            do_上下行整行交换_只有序号不换(shang, xia, "上移");
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            int shang = dgv_Main.CurrentRow.Index;
            int xia = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(shang, xia, "下移");
        }

        /// <summary>
        /// 上下行整行交换, 序号不变
        /// </summary>
        /// <param name="index_上"></param>
        /// <param name="index_下"></param>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            // These bounds and new-row checks stop a swap at the grid edges or against the
            // placeholder row.
            if (index_上 < 0)
                return;
            if (index_下 >= dgv_Main.Rows.Count)
                return;

            if (dgv_Main.Rows[index_上].IsNewRow)           //上面是新行的话,不许下移
                return;
            if (dgv_Main.Rows[index_下].IsNewRow)           //下面是新行的话,不许上移
                return;

            if (dgv_Main.CurrentCell == null)
                return;

            int colIndex = dgv_Main.CurrentCell.ColumnIndex;
            int xuHao_上 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells["序号"].Value);
            int xuHao_下 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells["序号"].Value);

            // For rows 2 and 3, row 3 is removed and inserted at 2, which pushes the old row 2
            // down to 3. The saved 序号 values are then written back, so the numbering stays with
            // the positions.
            DataGridViewRow rTemp = (DataGridViewRow)dgv_Main.Rows[index_下];

            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, rTemp);
            dgv_Main.Rows[index_上].Cells["序号"].Value = xuHao_上;
            dgv_Main.Rows[index_下].Cells["序号"].Value = xuHao_下;
            // Both rows are marked for saving because each now sits at a different 序号.
            dgv_Main.Rows[index_上].Cells["空白"].Value = "原处updata";
            dgv_Main.Rows[index_下].Cells["空白"].Value = "原处updata";

            // The current cell follows the moved row in the same column: a move up lands on the
            // upper position, a move down on the lower one.
            if (str_上移or下移 == "上移")
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[colIndex];
            else if (str_上移or下移 == "下移")
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[colIndex];
        }
        #endregion

    }
}
