/*
 * Validates and carries out a product split from this dialog's OK button, and keeps the dialog's
 * stock, unit and spec displays in step as the user edits. On OK, three checks run in a fixed
 * order, and the first failure stops the click: the serial-number check, then check_转换条件, then the
 * unit/spec confirmation. After that comes an optional batch pick and a final confirmation. The
 * split ratio is then saved, and Parameters.KuCun.拆分合并加工.Do_商品拆分 performs the split. The warehouse
 * combo handler fills the stock quantity box that check_转换条件 later reads.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        #region 设置任何条件后，检查转换条件
        /// <summary>
        /// 设置任何条件后，检查转换条件
        /// </summary>
        private string check_转换条件()
        {
            // An empty or non-numeric quantity box reads as 0 here, so it meets the friendly
            // messages below.
            int 当前仓库ID = Convert.ToInt32(cb_仓库_当前商品.chose_id);
            decimal 当前库存数量;
            decimal.TryParse(txt_数量_当前商品.Text, out 当前库存数量);
            decimal 数量_拆分;
            decimal.TryParse(txt_拆分数量.Text, out 数量_拆分);
            // A chose_id that converts below 1 is treated as no warehouse chosen.
            if (当前仓库ID < 1)
            {
                return "必须指定转换的仓库！";
            }
            if (txt_拆分比例.Text.Trim() == "")
            {
                txt_拆分比例.Focus();
                return "拆分比例应大于0";
            }
            if (Convert.ToDecimal(txt_拆分比例.Text) <= 0)
            {
                txt_拆分比例.Focus();
                return "拆分比例应大于0";
            }
            if (txt_拆分数量.Text.Trim() == "")
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "拆分数量必须大于0";
            }
            if (数量_拆分 <= 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "拆分数量必须大于0";
            }
            // Stock limits are enforced only when the global setting forbids negative stock.
            // Otherwise any positive split quantity passes, even one above the current stock.
            if (!global_Set.Allow产生负库存)
            {
                if (当前库存数量 <= 0)
                {
                    return "必须有当前商品的仓库库存数量可供原子类型的商品进行拆分";
                }
                if (当前库存数量 < 数量_拆分)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return "不允许产生负库存，当前库存数量为:" + 当前库存数量.ToString("0.####") + " " + lb_单位_当前商品.Text;
                }
            }
            // Loads records whose 上级ID is the chosen sub-product and walks all of them. The first
            // record whose 下级ID differs from the current product's ID returns the serial-number
            // rejection. No records, or an ID of 0 or less, skips the check.
            int 选择下级商品Id = Convert.ToInt32(cb_选择下级商品.chose_id);//近当前商品所选的下级商品id
            if (选择下级商品Id > 0)
            {
                os_GoodsBili 当前商品下级商品记录 = biz_GoodsBili.Query_osByCond(" where 上级ID=" + 选择下级商品Id.ToString());
                if (当前商品下级商品记录 != null)
                {
                    o_GoodsBili oGoodsBili;
                    int 计数 = 0;
                    while (true)
                    {
                        if (计数 >= 当前商品下级商品记录.objs.Length) { break; }
                        oGoodsBili = 当前商品下级商品记录.objs[计数];
                        if (oGoodsBili.下级ID != _oGoods_当前商品.商品ID)
                        {
                            cb_选择下级商品.Focus();
                            return "您不能拆分:当前商品已启用了一个或多个商品序列号管理规则，且当前的拆分关系涉及到序列号管理，您不能进行[拆分商品]操作，您应该使用：[增值商品]功能，[增值商品]功能提供目标商品启用的序列号管理规则中的相应序列号，以完成商品拆分。";
                        }
                        计数++;
                    }
                }
            }
            // An empty string is the only success value; callers test for "" to continue.
            return "";
        }
        #endregion

        #region 检查转换过程中所涉及的单位是否存在换算关系，如果存在，给出换算说明
        /// <summary>
        /// 检查转换过程中所涉及的单位是否存在换算关系，如果存在，给出换算说明
        /// </summary>
        /// <returns></returns>
        private Boolean is_通过单位规格检查()
        {
            o_Goods 下级商品 = null;
            string str_状态;

            int 当前商品Id = _oGoods_当前商品.商品ID;
            // Looks up the sub-product already registered for the current product, if any, so the
            // second comparison below can check the on-screen values against it.
            o_GoodsBili oGoodsBili = biz_GoodsBili.Query_oByCond(" where 上级ID=" + 当前商品Id.ToString());
            if (oGoodsBili != null)
            {
                int 下级商品Id = oGoodsBili.下级ID;
                下级商品 = biz_Goods.Query_oByID(下级商品Id.ToString());
            }
            str_状态 = "";

            // Labels are compared trimmed and case-insensitively, so "500G" and "500g" count as
            // the same spec. Two empty labels are equal but are not reported. When both spec and
            // unit match, str_状态 becomes "规格单位".
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                {
                    str_状态 = str_状态 + "规格";
                }
            }
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                {
                    str_状态 = str_状态 + "单位";
                }
            }

            if (str_状态 != "")
            {
                // Pressing anything but OK makes the method return false, and btn_Ok_Click then
                // stops without a message.
                DialogResult result = MessageBox.Show(
                    "您已选择的下级商品单位或规格存在" + str_状态 +
                    "的关系\r\n\r\n" +
                    "您是否确认拆分过程中的单位和规格换算？\r\n" +
                    "如果确认拆分过程中的单位和规格换算，请单击：[确定]\r\n" +
                    "如果要修改拆分过程中的单位和规格换算，请放弃此次拆分，单击[取消]，然后在[商品档案登记]功能将原始商品先拆分为单位和规格相同的商品再拆分。",
                    "询问",
                    MessageBoxButtons.OKCancel
                );
                if (result != DialogResult.OK)
                {
                    return false;
                }
            }

            str_状态 = "";
            // With no registered sub-product there is nothing to compare against, so the check
            // passes after the first prompt.
            if (下级商品 == null)
            {
                return true;
            }
            // Only the label side is trimmed here; the registered 规格 and 单位 are upper-cased but
            // not trimmed.
            if (下级商品.规格.ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                {
                    str_状态 = str_状态 + "规格";
                }
            }
            if (下级商品.单位.ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                {
                    str_状态 = str_状态 + "单位";
                }
            }

            if (str_状态 != "")
            {
                DialogResult result = MessageBox.Show(
                    "您已选择的下级商品与已登记的下级商品单位或规格存在" + str_状态 +
                    "的关系\r\n\r\n" +
                    "您是否确认拆分过程中的单位和规格换算？\r\n" +
                    "如果确认拆分过程中的单位和规格换算，请单击：[确定]\r\n" +
                    "如果要修改拆分过程中的单位和规格换算，请放弃此次拆分，单击[取消]，然后在[商品档案登记]功能将原始商品先拆分为单位和规格相同的商品再拆分。",
                    "询问",
                    MessageBoxButtons.OKCancel
                );
                if (result != DialogResult.OK)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 选择仓库后显示当前商品的库存数量
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int 当前仓库ID = Convert.ToInt32(cb_仓库_当前商品.chose_id);
            // Reads the stock of the current product in the chosen warehouse. The format "0.####"
            // keeps up to four decimals and drops trailing zeros, so 12.5000 is shown as "12.5".
            decimal 库存数量 = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, 当前仓库ID);
            txt_数量_当前商品.Text = 库存数量.ToString("0.####");
        }
        #endregion

        #region 在选择下级商品后给出两个商品的单位和规格
        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chained assignment copies the combo text into both the sub-product unit label
            // and the conversion-note label.
            lb_单位_下级商品.Text = lb_换算说明_下级单位.Text = cb_单位_下级商品.Text;
        }
        #endregion

        #region 检查当前被拆分商品是否启用了序列号管理
        private string check_拆分的商品是否启用了序列号管理()
        {
            int 当前商品id = _oGoods_当前商品.商品ID;
            o_Goods oGoods = biz_Goods.Query_oByID(当前商品id.ToString());
            if (oGoods != null)
            {
                // Only the value 1 counts as serial numbers enabled; any other value lets the
                // split go on.
                if (oGoods.启用序列号 == 1)
                {
                    return "您不能拆分 Success 商品，当前正在被拆分的商品启用了序列号管理规则，拆分商品的过程中涉及到序列号管理，商品序列号管理系统默认您不能进行[拆分商品]处理，您应该使用：[增值商品]功能，[增值商品]功能提供目标商品启用的序列号管理规则中的相应序列号，以完成商品转换";
                }
                return "";
            }
            // A missing product record also blocks the split, with this message instead of an
            // empty string.
            return "程序错误：转换的商品记录应存在却不存在";
        }
        #endregion



        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }



        #region 单击[确定]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A non-numeric split quantity parses as 0 here. check_转换条件 rejects any value of 0 or
            // less before 转换数量 is used.
            int 当前仓库ID = Convert.ToInt32(cb_仓库_当前商品.chose_id);
            decimal 转换数量;
            decimal.TryParse(txt_拆分数量.Text, out 转换数量);
            string str;
            string str1;
            string str2;
            int 当前库存Id = 0;
            #region 检查转换条件
            str1 = check_拆分的商品是否启用了序列号管理();
            if (str1 != "") { MessageBoxEx.Show(str1); return; }
            str = check_转换条件();
            if (str != "") { MessageBoxEx.Show(str); return; }
            if (!is_通过单位规格检查()) { return; }
            #endregion

            str2 = "";
            // The ratio line is added to the confirmation only when the text is not exactly "0".
            // Otherwise the prompt shows just the OK/cancel instructions.
            if (txt_拆后数量.Text != "0")
            {
                str2 = "拆分商品\r\n\r\n请确认：\r\n\r\n拆分比例为:" + txt_拆后数量.Text + " ";
            }
            当前库存Id = 0;

            #region 选择批次
            // 当前库存Id stays 0 unless a batch is picked. Cancelling the batch dialog ends the click
            // before anything is saved.
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                if (nowLib != null)
                {
                    frm.nowLib = nowLib;
                }
                frm.goods = _oGoods_当前商品; //传递当前商品
                frm.int_仓库ID = 当前仓库ID;
                frm.deci_拆分数量 = 转换数量;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                当前库存Id = frm.int_库存ID; //获得选择的库存ID
            }
            #endregion

            if (MessageBoxEx.Show(str2 + "\r\n\r\n如果正确:请按【确定】按钮完成拆分操作\r\n\r\n如果不正确:请按【取消】按钮.", "拆分商品", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The ratio is saved before the split runs. If the split then fails, the saved ratio
            // stays and the dialog stays open, loaded again so that it shows that ratio (and a new
            // sub-product made for it) locked, and pressing OK again splits on it.
            str = save_拆分比例();
            if (str != "") { MessageBoxEx.Show(str); return; }
            // Receives the chosen stock record ID, or 0 when no batch was picked. An empty
            // returned string means the split succeeded.
            str = Parameters.KuCun.拆分合并加工.Do_商品拆分(当前仓库ID, _oGoods_当前商品.商品ID, 转换数量, 当前库存Id);
            if (str != "") { MessageBoxEx.Show(str); FrmD_拆分数量_Load(this, EventArgs.Empty); return; }
            // Setting DialogResult to OK lets the caller tell a completed split from a dialog that
            // was closed without splitting.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        /// <summary>
        /// The components container is released only on an explicit dispose. The base class is
        /// always called so it can free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
