/*
 * Handles the OK button and hotkey capture for the POS settings dialog. A key pressed while one of
 * the hotkey text boxes has focus is intercepted in ProcessCmdKey, then filtered and converted in
 * setKey, and written into that box. On OK, btn_Ok_Click rejects duplicate hotkeys and, when the
 * scale is enabled, invalid digit ranges. It then copies the dialog's values into
 * Frame.global_Set, saves them, writes colours and hidden columns through Frame.CommonX.SaveReg,
 * and closes with OK. Each validation failure sets DialogResult to None so the dialog stays open.
 */
namespace Stock
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmD_SetPos : Frame.FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Duplicate hotkeys are checked first, whether or not the scale is enabled.
            if (this.is快捷键重复())
            {
                MessageBox.Show("快捷键重复，请重新设置快捷键!");
                base.DialogResult = DialogResult.None;
                return;
            }
            if (this.cb_启用电子秤.Checked)
            {
                // The scale range checks run only when the scale is enabled. Non-numeric text in
                // these boxes is reported before any of them is parsed.
                if (!this.isInt(this.txt_条码_开始.Text) || !this.isInt(this.txt_条码_结束.Text) || !this.isInt(this.txt_金额_开始.Text) || !this.isInt(this.txt_金额_结束.Text) || !this.isInt(this.txt_金额_小数位.Text) || (((this.txt_单价_开始.Text != "") || (this.txt_单价_结束.Text != "")) && (!this.isInt(this.txt_单价_开始.Text) || !this.isInt(this.txt_单价_结束.Text) || !this.isInt(this.txt_单价_小数位.Text))))
                {
                    MessageBox.Show("电子秤范围必须填写整数");
                    base.DialogResult = DialogResult.None;
                    return;
                }
                // The start must be strictly less than the end, so equal values such as 5 and 5
                // are rejected.
                if (Convert.ToInt32(this.txt_条码_开始.Text) >= Convert.ToInt32(this.txt_条码_结束.Text))
                {
                    MessageBox.Show("条码开始位必须小于结束位");
                    this.txt_条码_开始.Focus();
                    base.DialogResult = DialogResult.None;
                    return;
                }
                if (Convert.ToInt32(this.txt_金额_开始.Text) >= Convert.ToInt32(this.txt_金额_结束.Text))
                {
                    MessageBox.Show("金额开始位必须小于结束位");
                    this.txt_金额_开始.Focus();
                    base.DialogResult = DialogResult.None;
                    return;
                }
                // The decimal places may not exceed the width of the amount range, which is end
                // minus start plus one. With start 8 and end 12 the width is 5, so up to 5
                // decimals pass and 6 is rejected.
                if (Convert.ToInt32(this.txt_金额_小数位.Text) > ((Convert.ToInt32(this.txt_金额_结束.Text) - Convert.ToInt32(this.txt_金额_开始.Text)) + 1))
                {
                    MessageBox.Show("商品备注范围没有这么多位数");
                    this.txt_金额_小数位.Focus();
                    base.DialogResult = DialogResult.None;
                    return;
                }
                // The price range is optional and is checked only when either bound is filled. In
                // that case the earlier int test has already required both bounds and the decimal
                // box to be integers.
                if ((this.txt_单价_开始.Text != "") || (this.txt_单价_结束.Text != ""))
                {
                    if (Convert.ToInt32(this.txt_单价_开始.Text) >= Convert.ToInt32(this.txt_单价_结束.Text))
                    {
                        MessageBox.Show("单价开始位必须小于结束位");
                        this.txt_单价_开始.Focus();
                        base.DialogResult = DialogResult.None;
                        return;
                    }
                    if (Convert.ToInt32(this.txt_单价_小数位.Text) > ((Convert.ToInt32(this.txt_单价_结束.Text) - Convert.ToInt32(this.txt_单价_开始.Text)) + 1))
                    {
                        MessageBox.Show("单价范围没有这么多位数");
                        this.txt_单价_小数位.Focus();
                        base.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            // From here the values are stored even when the scale is disabled, without validation.
            // Ranges become "start,end" strings: 8 and 12 give "8,12", and two empty price boxes
            // give ",".
            Frame.global_Set.is_启用电子秤 = this.cb_启用电子秤.Checked;
            Frame.global_Set.str_电子秤_商品条码 = this.txt_条码_开始.Text + "," + this.txt_条码_结束.Text;
            Frame.global_Set.str_电子秤_金额 = this.txt_金额_开始.Text + "," + this.txt_金额_结束.Text;
            Frame.global_Set.str_电子秤_单价 = this.txt_单价_开始.Text + "," + this.txt_单价_结束.Text;
            Frame.global_Set.str_电子秤_单价_小数位 = this.txt_单价_小数位.Text;
            Frame.global_Set.str_电子秤_金额_小数位 = this.txt_金额_小数位.Text;
            Frame.global_Set.addGoodsType = this.cb_添加同一商品方式.Text;
            Frame.global_Set.sMoneyBoxPort = this.cb_钱箱端口.Text;
            Frame.global_Set.sCustomerDisplayPort = this.cb_客户显示屏端口.Text;
            Frame.global_Set.sCustomerDisplayPortBit = this.cb_客显波特率.Text;
            Frame.global_Set.sCustomerDisplayBrand = this.cb_客显兼容品牌.Text;
            // These int settings store a check box as 1 or 0.
            Frame.global_Set.iAutoUnLockMoneyBox = this.chk_自动打开钱箱.Checked ? 1 : 0;
            Frame.global_Set.Pos_OutLib = this.cb_仓库.Text;
            Frame.global_Set.Pos_OutLib_Fixed = this.chk_禁止切换仓库.Checked;
            Frame.global_Set.sReportStyle = this.cb_报表样式.Text;
            Frame.global_Set.sReportTitle1 = this.txt_标题1.Text;
            Frame.global_Set.sReportTitle2 = this.txt_标题2.Text;
            Frame.global_Set.sReportFootnote1 = this.txt_脚注1.Text;
            Frame.global_Set.sReportFootnote2 = this.txt_脚注2.Text;
            Frame.global_Set.iPrintPiaoWithPay = this.chk_收款后打印销售单.Checked ? 1 : 0;
            Frame.global_Set.is_Pos显示打印预览 = this.chk_不显示预览直接打印.Checked;
            Frame.global_Set.str_界面放大倍数 = this.cb_界面放大.Text;
            // Each action name is paired with the text of its hotkey box, and getSaveStr turns the
            // pairs into the single string kept in PosKey.
            POSGlobalKey key = new POSGlobalKey();
            key.SetKey("收款", this.txt_收款.Text);
            key.SetKey("调用顾客", this.txt_顾客.Text);
            key.SetKey("挂单", this.txt_挂单.Text);
            key.SetKey("打开钱箱", this.txt_钱箱.Text);
            key.SetKey("全清", this.txt_全清.Text);
            key.SetKey("改数量", this.txt_改数量.Text);
            key.SetKey("改单价", this.txt_改单价.Text);
            key.SetKey("删除小票", this.txt_删除.Text);
            key.SetKey("重打小票", this.txt_重打.Text);
            key.SetKey("调单", this.txt_调单.Text);
            key.SetKey("录赠", this.txt_赠品.Text);
            key.SetKey("反审核", this.txt_反审核.Text);
            key.SetKey("POS设置", this.txt_POS设置.Text);
            key.SetKey("退货状态", this.txt_切换退货状态.Text);
            Frame.global_Set.PosKey = key.getSaveStr();
            // Save runs before the registry writes below. If one of those writes fails, the global
            // settings are already saved, and the method returns without setting DialogResult to
            // OK or calling Close.
            Frame.global_Set.Save();
            // An unset colour (Color.Empty) is stored as an empty string; otherwise the Color's
            // ToString text is written.
            string backColor = (this.color_背景色.SelectedColor != Color.Empty) ? this.color_背景色.SelectedColor.ToString() : "";
            if (!Frame.CommonX.SaveReg("POS", "Setting", "BackColor", backColor))
            {
                MessageBox.Show("保存背景色失败");
                return;
            }
            string foreColor = (this.color_字体颜色.SelectedColor != Color.Empty) ? this.color_字体颜色.SelectedColor.ToString() : "";
            if (!Frame.CommonX.SaveReg("POS", "Setting", "ForeColor", foreColor))
            {
                MessageBox.Show("保存字体颜色失败");
                return;
            }
            // Joins the 列名 value of every row whose 选择 cell reads "True". Two ticked rows A and B
            // build "A,B,", and the trim leaves "A,B"; no ticked rows give an empty string.
            string hiddenColumns = "";
            for (int i = 0; i < this.dgv_隐藏列.Rows.Count; i++)
            {
                if ((this.dgv_隐藏列.Rows[i].Cells["选择"].Value != null) && (this.dgv_隐藏列.Rows[i].Cells["选择"].Value.ToString() == "True"))
                {
                    hiddenColumns = hiddenColumns + this.dgv_隐藏列.Rows[i].Cells["列名"].Value + ",";
                }
            }
            hiddenColumns = hiddenColumns.TrimEnd(new char[] { ',' });
            if (!Frame.CommonX.SaveReg("POS", "Setting", "HideColumn", hiddenColumns))
            {
                MessageBox.Show("保存隐藏列失败");
                return;
            }
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// TryParse returns false for empty or non-numeric text and for values outside the int
        /// range.
        /// </summary>
        private bool isInt(string text)
        {
            int value;
            return int.TryParse(text, out value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a hotkey box has focus, every key press goes to setKey, which always returns
            // true. The key is therefore consumed and never passed to base.ProcessCmdKey.
            if (this.isFouced())
            {
                return this.setKey(keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool setKey(Keys keyData)
        {
            // Keys.ToString names the key, such as "F5", while a modifier combination reads like
            // "Control, F5", which the comma test below rejects.
            string str = keyData.ToString();
            // Rejected keys still return true, so they are swallowed and the box keeps its
            // previous text.
            if (str.IndexOf("Oem") != -1)
            {
                MessageBox.Show("不支持OemKey");
                return true;
            }
            // A length of one means a bare letter such as "A".
            if (str.Length == 1)
            {
                MessageBox.Show("不支持单个字符作为快捷键");
                return true;
            }
            if (str.Split(new char[] { ',' }).Length >= 2)
            {
                MessageBox.Show("不支持组合键");
                return true;
            }
            // keyConver maps the key name to its stored form. If it throws, the message is shown
            // and the unconverted name is still written to the box.
            try
            {
                POSGlobalKey key = new POSGlobalKey();
                str = key.keyConver(str);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString());
            }
            TextBox textBox = this.getTextBox();
            // Spaces are stripped from the converted name before it is written to the box.
            textBox.Text = str.Replace(" ", "");
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool is快捷键重复()
        {
            // Compares each non-empty box with every other box. Two boxes both holding "F5" return
            // true, while any number of empty boxes do not count as duplicates.
            List<TextBox> textBoxList = this.getTextBoxList();
            foreach (TextBox box in textBoxList)
            {
                if (box.Text != "")
                {
                    foreach (TextBox box2 in textBoxList)
                    {
                        if (((box.Text == box2.Text) && (box != box2)) && (box2.Text != ""))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<TextBox> getTextBoxList()
        {
            // The set and order of boxes match the SetKey calls in btn_Ok_Click. A new hotkey must
            // be added in both places to be captured, checked for duplicates and saved.
            List<TextBox> list = new List<TextBox>();
            list.Add(this.txt_收款);
            list.Add(this.txt_顾客);
            list.Add(this.txt_挂单);
            list.Add(this.txt_钱箱);
            list.Add(this.txt_全清);
            list.Add(this.txt_改数量);
            list.Add(this.txt_改单价);
            list.Add(this.txt_删除);
            list.Add(this.txt_重打);
            list.Add(this.txt_调单);
            list.Add(this.txt_赠品);
            list.Add(this.txt_反审核);
            list.Add(this.txt_POS设置);
            list.Add(this.txt_切换退货状态);
            return list;
        }

        /// <summary>
        /// 当前获得焦点的快捷键输入框
        /// </summary>
        private TextBox getTextBox()
        {
            // Returns the first focused box, or null when none has focus. ProcessCmdKey reaches
            // setKey only after isFouced has found a focused box.
            foreach (TextBox box in this.getTextBoxList())
            {
                if (box.Focused)
                {
                    return box;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isFouced()
        {
            // Runs the same scan as getTextBox but only reports whether any hotkey box has focus.
            List<TextBox> textBoxList = this.getTextBoxList();
            foreach (TextBox box in textBoxList)
            {
                if (box.Focused)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
