/*
 * Groups, filters and searches the log entries held in Sql_Log and shows them in txt_显示日志, and
 * deletes program log files from disk. Init_cb_窗口名称 extracts a window name from each entry with
 * Get_窗口名称 and fills cb_分类 with per-name counts. Picking an item in cb_分类 then re-filters the
 * display by matching each entry's extracted name against that item's text. btn_OK_Click filters
 * by a literal "field=value" substring. btn_搜索_Click either steps through plain-text matches or
 * passes the text to filter in wildcard mode.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        private void Init_cb_窗口名称()
        {
            // Each counter tracks one window name, and u1 counts entries whose extracted name is
            // empty. An entry matching none of the names is not counted, so the category counts
            // can add up to less than the total.
            int j,
               a0 = 0,
               u1 = 0, u2 = 0, u3 = 0, u4 = 0, u5 = 0, u6 = 0, u7 = 0;

            cb_分类.Items.Clear();
            cb_分类.Text = "";

            for (j = 0; j < Sql_Log.Count; j++)
            {
                // The name is extracted again for every comparison, and continue stops at the
                // first name that matches.
                if (Get_窗口名称(Sql_Log[j].ToString()) == "添加商品窗口")
                {
                    a0++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "采购退货掠框窗口")
                {
                    u2++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "货品配送掠框窗口")
                {
                    u3++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "订单管理窗口")
                {
                    u4++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "金额上下架_Hook")
                {
                    u5++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "金额上下架_Hook左弹窗")
                {
                    u6++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "改价掠框窗口")
                {
                    u7++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[j].ToString()) == "")
                {
                    u1++;
                    continue;
                }
            }//分类统计

            // This total item lands at index 0, which cb_分类_SelectedIndexChanged treats as "show
            // all".
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_提示_条 + Sql_Log.Count + "]");

            cb_分类.Items.Add(Frame.cyvodex_Res.ll_添加商品_Hook + a0 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_采购退货掠框窗口 + u2 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_显示价_Hook + u3 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_显销 + u4 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_零售限价录入改价 + u5 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_成本价录入 + u6 + "]");
            // The label holds the window name literally. Selection matching relies on each label's
            // text containing the extracted name.
            cb_分类.Items.Add("改价掠框窗口[" + u7 + "]");
            cb_分类.Items.Add(Frame.cyvodex_Res.ll_窗口名未提取 + u1 + "]");
        }

        ////////////////////提取窗口名称
        private string Get_窗口名称(string log)
        {
            // Takes the text starting one character past the opening marker and ending just before
            // the closing marker. For example, with the opening marker at 5 and the closing marker
            // at 12, the start is 6 and the length is 12-5-1=6. Adjacent markers yield "", which
            // is counted as "name not extracted".
            string Cur_窗口名称 = log.Substring(log.IndexOf(Frame.cyvodex_Res.l_Hook开启) + 1,
                log.IndexOf(Frame.cyvodex_Res.l_Hook关闭) - log.IndexOf(Frame.cyvodex_Res.l_Hook开启) - 1);

            return Cur_窗口名称;
        }

        ////////////////读全部
        private void btn_读全部_Click(object sender, EventArgs e)
        {
            // The checkbox state is passed through, and the category controls are hidden while the
            // full log is shown.
            show_日志(chk_写解密日志.Checked);

            lb_分类.Visible = cb_分类.Visible = false;
        }


        ///////////////////////////////////
        private void cb_分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            string cur_窗口名称;

            if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();

            // Index 0 is the total-count item.
            if (cb_分类.SelectedIndex == 0)                //全部记录
            {
                Show_只列库存变化();
            }
            else                                          //分类
            {
                for (i = 0; i < Sql_Log.Count; i++)
                {
                    cur_窗口名称 = Get_窗口名称(Sql_Log[i].ToString());

                    // Entries with an empty name are shown only under the "not extracted" item,
                    // found by its resource text. Other items show entries whose non-empty name
                    // appears in the item text.
                    if (cb_分类.Text.Contains(Frame.cyvodex_Res.ll_窗口名未提取) && cur_窗口名称 == "")
                    {
                        txt_显示日志.AppendText(Sql_Log[i].ToString());
                    }
                    else if (cb_分类.Text.Trim().Contains(cur_窗口名称) && cur_窗口名称 != "")
                    {
                        txt_显示日志.AppendText(Sql_Log[i].ToString());
                    }
                }
            }
        }

        ///////读程序日志
        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }

        ////////////// 删除程序日志

        private void btn_删除程序日志_Click(object sender, EventArgs e)
        {
            string listName, pathName;

            if (lst_显示程序日志列表.SelectedIndex >= 0)
            {
                if (MessageBox.Show(Frame.cyvodex_Res.l_确定要删除该程序日志, "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    listName = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();

                    // The path is built by plain concatenation, so save_log_Path must already end
                    // with a directory separator.
                    pathName = Frame.global_Set.save_log_Path + listName;

                    // If the file is already gone, both the text box and the list entry are left
                    // untouched.
                    if (File.Exists(pathName))
                    {
                        txt_显示日志.Clear();

                        File.Delete(pathName);

                        // SelectedIndex still points at the deleted entry here, so the list stays
                        // in step with the disk.
                        lst_显示程序日志列表.Items.RemoveAt(lst_显示程序日志列表.SelectedIndex);
                    }
                }
            }
            else
            {
                MessageBox.Show(Frame.cyvodex_Res.ll_当前没有选中程序日志);
            }
        }

        ////////////////////////选择显示指定日志
        private void btn_OK_Click(object sender, EventArgs e)
        {
            int i;

            if (cb_条件.Text != "")//选择过滤条件
            {
                if (Sql_Log.Count < 1)
                {
                    return;
                }

                txt_显示日志.Clear();

                for (i = 0; i < Sql_Log.Count; i++)
                {
                    // This is a plain substring match. Condition "id" with value "5" matches
                    // "id=5" and also "id=50".
                    if (Sql_Log[i].ToString().Contains(cb_条件.Text + "=" + txt_条件值.Text))
                    {
                        txt_显示日志.AppendText(Sql_Log[i].ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show(Frame.cyvodex_Res.ll_请指定过滤条件);
            }
        }

        #region 搜索
        private void btn_搜索_Click(object sender, EventArgs e)
        {
            int pos;

            // In wildcard mode the whole displayed text goes to filter, and any exception is shown
            // instead of being thrown.
            if (cb_通配符搜索.Checked)
            {
                if (txt_定位条件.Text == "")
                {
                    MessageBox.Show(Frame.cyvodex_Res.ll_请指定要定位的条件);
                    return;
                }

                try
                {
                    filter(txt_显示日志.Text, txt_定位条件.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                return;
            }

            if (txt_显示日志.Text == "")
            {
                return;
            }

            txt_显示日志.Focus();

            // Searching resumes from the end of the current selection, so repeated clicks walk
            // forward through the matches.
            if (txt_显示日志.SelectionStart + txt_显示日志.SelectionLength > txt_显示日志.Text.Length)
            {
                MessageBox.Show(Frame.cyvodex_Res.ll_分析完毕_定位完毕);
                return;
            }

            // Find returns -1 when there is no match after the start position.
            pos = txt_显示日志.Find(txt_定位条件.Text, txt_显示日志.SelectionStart + txt_显示日志.SelectionLength, RichTextBoxFinds.None);

            if (pos != -1)
            {
                txt_显示日志.SelectionStart = pos;

                // Selecting the match moves the next search's start past it.
                txt_显示日志.SelectionLength = txt_定位条件.Text.Length;
            }

            else
            {
                MessageBox.Show(Frame.cyvodex_Res.ll_分析完毕_定位完毕);
            }
        }
        #endregion
        /// <summary>
        /// Wraps pattern special characters in brackets so they match literally, e.g. "a_b" becomes
        /// "a[_]b".
        /// </summary>
        private string filterPartten(string partten)
        {
            // "[" is escaped first so the brackets added by later replacements are not escaped
            // again.
            partten = partten.Replace("[", "[[]");
            partten = partten.Replace("*", "[*]");
            partten = partten.Replace("_", "[_]");
            partten = partten.Replace("%", "[%]");
            partten = partten.Replace("#", "[#]");
            partten = partten.Replace("-", "[-]");
            partten = partten.Replace("||", "||");
            partten = partten.Replace("+", "[+]");
            // Only the pair "()" is bracketed. A lone parenthesis is left as is.
            partten = partten.Replace("()", "[()]");
            partten = partten.Replace(":", "[:]");
            // "^" is turned into the bracketed "!" rather than into itself.
            partten = partten.Replace("^", "[!]");
            partten = partten.Replace("~", "[~]");
            return partten;
        }

    }
}
