/*
 * Fills the barcode-rule controls of the system settings form from the stored goods barcode rules
 * and the global auto-generate flag. The rule values pick the date format, the digit count, the
 * prefix text and the two checkboxes, and the rule controls are disabled when auto-generation is
 * off.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;

using System.Windows.Forms;

using Common;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        private void init_商品条码()
        {
            Dictionary<String, String> rules = Biz_Goods条码规则.get_商品规则();
            DateTime now = DateTime.Now;
            // Each date item's key is December 31 of the current year in that item's format (e.g.
            // "yyyyMM" gives the year followed by "12"), so it serves as a sample.
            DateTime defaultDate = Convert.ToDateTime(string.Concat(now.Year, "-12-31"));
            this.cb_日期.Items.Add(new System.Collections.DictionaryEntry(defaultDate.ToString("yyyyMMdd"), "yyyyMMdd"));
            this.cb_日期.Items.Add(new System.Collections.DictionaryEntry(defaultDate.ToString("yyyyMM"), "yyyyMM"));
            this.cb_日期.Items.Add(new System.Collections.DictionaryEntry(defaultDate.ToString("yyyy"), "yyyy"));
            System.Collections.DictionaryEntry obj;
            for (int i = 0; i < this.cb_日期.Items.Count; i++)
            {
                obj = (System.Collections.DictionaryEntry)cb_日期.Items[i];
                // Matches on the format string, not the sample. If nothing matches, the first
                // item, yyyyMMdd, is chosen below.
                if (obj.Value.ToString().Equals(rules["date"]))
                {
                    this.cb_日期.SelectedItem = obj;
                }
            }
            if (this.cb_日期.SelectedItem == null)
            {
                this.cb_日期.SelectedIndex = 0;
            }
            // Offers 4 to 16 digits (13 items). Unlike the date box, it has no fallback, so an
            // unmatched "size" leaves nothing selected.
            for (int ii = 4; ii <= 16; ii++)
            {

                this.cb_数字位数.Items.Add(new System.Collections.DictionaryEntry(ii.ToString(), ii.ToString()));
            }
            for (int i = 0; i < this.cb_数字位数.Items.Count; i++)
            {
                obj = (System.Collections.DictionaryEntry)cb_数字位数.Items[i];
                if (obj.Value.ToString().Equals(rules["size"]))
                {
                    this.cb_数字位数.SelectedItem = obj;
                }
            }
            this.txt_固定文字.Text = rules["prefix"].Replace(" ", "");
            // Convert.ToBoolean accepts only "True" or "False" text, in any case, and throws on
            // any other string.
            this.chk_日期文字.Checked = Convert.ToBoolean(rules["dateprefix"]);
            this.chk_固定数字或字母.Checked = Convert.ToBoolean(rules["randomLetter"]);
            this.cb_商品自动生成条码.Checked = Frame.global_Set.is_商品条码生成;
            if (this.cb_商品自动生成条码.Checked == false)
            {
                this.chk_日期文字.Enabled = false;
                this.chk_固定数字或字母.Enabled = false;
                this.cb_日期.Enabled = false;
                this.txt_固定文字.Enabled = false;
                this.cb_数字位数.Enabled = false;
                this.label22.Enabled = false;
            }
        }

    }
}
