/*
 * Handles the merge dialog's OK button and the handlers that keep its labels and stock figure
 * current. btn_Ok_Click runs its checks in a fixed order: the serial-number check, check_转换条件,
 * then is_通过单位规格检查. It stops at the first check that returns a message or false. Only after every
 * check passes and the user confirms does it save the ratio and call MergeGoods. The checks read
 * the form's shared text boxes and labels, which the TextChanged and SelectedIndexChanged handlers
 * keep in step with their inputs.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The warehouse is read once here and used by both the batch picker and MergeGoods.
            int nWareHouseID = cb_仓库_当前商品.GetInt();

            decimal deci_合并数量 = DataType.strToDecimal(txt_合并数量.Text);
            // Each check returns an empty string when it passes; any other text is shown and the
            // click ends before anything is saved.
            string strMsg = check_合并的商品是否启用了序列号管理();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }
            strMsg = check_转换条件();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }
            // This check shows its own confirmation boxes, so false means the user cancelled one
            // of them.
            if (!is_通过单位规格检查())
            {
                return;
            }
            string strTip = "";
            if (this.txt_合并后数量.Text == "0")
            {
                MessageBox.Show("合并后的新商品数量需要大于0");
                return;
            }
            // Stays 0 unless the batch dialog is used and closes with OK, in which case it holds
            // the chosen stock record id for MergeGoods.
            int n库存ID = 0;
            if (this.chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = this._oGoods_当前商品;
                frm.int_仓库ID = nWareHouseID;
                frm.deci_拆分数量 = deci_合并数量;
                // The stock object is handed to the picker only when this form has one.
                if (nowLib != null)
                {
                    frm.nowLib = nowLib;
                }
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                n库存ID = frm.int_库存ID;
            }
            // This confirmation is reached on every path through the checks; choosing Cancel ends
            // the click before the ratio is saved.
            if (MessageBox.Show(strTip + "合并参与的商品数量不足,没有被合并的商品件数，是否还按照批次信息继续操作？", "确认",
                MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // The ratio is saved before the merge, so a failed merge still leaves the new ratio
            // stored; the dialog is then loaded again so that it shows that ratio (and a new parent
            // made for it) locked, and pressing OK again merges with it.
            strMsg = this.save_合并比例();
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }
            // The merge result is cast to a string, and an empty string means the merge succeeded.
            strMsg = (string)MergeGoods(nWareHouseID, this._oGoods_当前商品.商品ID, deci_合并数量, n库存ID);
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                FrmD_合并数量_Load(this, EventArgs.Empty);
                return;
            }
            // The dialog closes with OK only when the merge returned no message.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        } 

        /// <summary>
        /// 联动当前商品的库存数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nWareHouseID = cb_仓库_当前商品.GetInt();
            // Reads the stock for the current goods in the newly chosen warehouse and formats it
            // with the format string from GetString(3592); check_转换条件 later compares the merge
            // quantity against this text.
            decimal deci_库存 = new Parameters.db_NowLib().SelectByID_库存数量(this._oGoods_当前商品.商品ID, nWareHouseID);
            this.txt_数量_当前商品.Text = deci_库存.ToString(GetString(3592));
        }

        /// <summary>
        /// 检查转换条件
        /// </summary>
        /// <returns></returns>
        private string check_转换条件()
        {
            string strBack = "";
            int nWareHouseID = this.cb_仓库_当前商品.GetInt();
            decimal deci_合并数量 = DataType.strToDecimal(this.txt_合并数量.Text);
            // A value below 1 means no warehouse is selected.
            if (nWareHouseID < 1)
            {
                return "你要选择拆分出来的商品是从那个仓库拆分出来的！";
            }
            if (this.txt_拆分比例.Text.Trim() == "" || DataType.strToDecimal(this.txt_拆分比例.Text) <= 0)
            {
                this.txt_拆分比例.Focus();
                return "拆分比例需要大于0";
            }
            if (this.txt_合并数量.Text.Trim() == "" || DataType.strToDecimal(this.txt_合并数量.Text) <= 0)
            {
                this.txt_合并数量.SelectAll();
                this.txt_合并数量.Focus();
                return "合并数量需要大于0";
            }

            decimal deci_库存 = DataType.strToDecimal(this.txt_数量_当前商品.Text);
            // Both stock checks are skipped when negative stock is allowed. For example, with
            // stock 5 and a merge quantity of 8, the second check fails and reports the 5 in the
            // current unit.
            if (!Frame.global_Set.Allow产生负库存 && deci_库存 <= 0)
            {
                return "上级商品库存不足";
            }
            if (!Frame.global_Set.Allow产生负库存 && deci_库存 < deci_合并数量)
            {
                this.txt_合并数量.SelectAll();
                this.txt_合并数量.Focus();
                return "当前商品的库存不足，只有" + deci_库存.ToString(GetString(3592)) + " " + this.lb_单位_当前商品.Text;
            }

            int i上级商品选择的规格ID = this.cb_选择上级商品.GetInt();
            // This check runs only when a parent spec is chosen. Every ratio row with that 上级ID
            // must have the current goods as its 下级ID, and the first row that does not ends the
            // check; when no rows are found, the check passes.
            if (i上级商品选择的规格ID > 0)
            {
                Parameters.os_GoodsBili objs = biz_GoodsBili.Query_osByCond(" where 上级ID=" + i上级商品选择的规格ID.ToString());
                if (objs != null)
                {
                    foreach (Parameters.o_GoodsBili obj in objs.objs)
                    {
                        if (obj.下级ID != this._oGoods_当前商品.商品ID)
                        {
                            this.cb_选择上级商品.Focus();
                            strBack = "选择的上级商品不是由当前商品转换而来";
                            return strBack;
                        }
                    }
                }
            }
            return strBack;
        }

        /// <summary>
        /// 显示选中的规格单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            // Builds the "1<unit>= " prefix of the conversion text and shows the current goods'
            // unit next to it.
            this.lb_换算说明_上级商品.Text = "1" + this.lb_单位_上级商品.Text + "= ";

            this.lb_当前商品_单位.Text = _oGoods_当前商品.单位;
        }
        
        /// <summary>
        /// 检查合并后的商品是不是序列号管理，序列号管理的不能产生新商品数量
        /// </summary>
        /// <returns></returns>
        private string check_合并的商品是否启用了序列号管理()
        {
            int nGoodsId = this._oGoods_当前商品.商品ID;
            // The goods are looked up again by id, so the serial-number flag comes from the stored
            // record rather than from the object held by the form.
            Parameters.o_Goods objGoods = biz_Goods.Query_oByID(nGoodsId.ToString());
            if (objGoods == null)
            {
                return "没有找到当前商品的信息";
            }
            // Only the value 1 blocks the merge; any other value passes.
            if (objGoods.启用序列号 == 1)
            {
                return "合并的号管理的商品是启用了序列号管理，禁止执行本操作，请先生成新的商品";
            }
            return "";
        }

        /// <summary>
        /// 检查单位规格是否符合使用要求
        /// </summary>
        /// <returns></returns>
		private bool is_通过单位规格检查()
        {
            Parameters.o_Goods objGoods = null;
            int i_ID = this._oGoods_当前商品.商品ID;
            // Finds an existing parent of the current goods through a ratio row whose 下级ID is the
            // current goods id, and uses only the single row returned.
            Parameters.o_GoodsBili obj = biz_GoodsBili.Query_oByCond(" where 下级ID=" + i_ID.ToString());
            if (obj != null)
            {
                objGoods = biz_Goods.Query_oByID(obj.上级ID.ToString());
            }

            string str = "";
            // First round: the current goods' labels are compared with the new parent's labels,
            // trimmed and case-insensitive. A blank parent value never counts as a match; for
            // example, "箱" against "箱" adds "单位相同 ".
            if (this.lb_规格_当前商品.Text.Trim().ToLower() == this.lb_规格_上级商品.Text.Trim().ToLower()
                && this.lb_规格_上级商品.Text.Trim() != "")
            {
                str += "规格相同 ";
            }
            if (this.lb_单位_当前商品.Text.Trim().ToLower() == this.lb_单位_上级商品.Text.Trim().ToLower()
                && this.lb_单位_上级商品.Text.Trim() != "")
            {
                str += "单位相同 ";
            }
            if (str != "")
            {
                if (MessageBox.Show("合并前后的商品" + str + "，是否继续？", "提示", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }
            }

            str = "";
            // When the current goods have no existing parent, passing the first round is enough.
            if (objGoods == null)
            {
                return true;
            }
            // Second round: the existing parent's stored spec and unit are compared with the new
            // parent's labels. Only the label side is trimmed here.
            if (objGoods.规格.ToLower() == this.lb_规格_上级商品.Text.Trim().ToLower()
                && this.lb_规格_上级商品.Text.Trim() != "")
            {
                str += "规格相同 ";
            }
            if (objGoods.单位.ToLower() == this.lb_单位_上级商品.Text.Trim().ToLower()
                && this.lb_单位_上级商品.Text.Trim() != "")
            {
                str += "单位相同 ";
            }
            if (str == "")
            {
                return true;
            }
            // Returns true only if the user presses OK on this second warning.
            return MessageBox.Show("合并后的商品与已有的上级商品" + str + "，是否继续？", "提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK;
        }
    }
}
