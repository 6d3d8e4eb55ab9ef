/*
 * Validates and reacts to edits on the system settings form before they are saved. TestSettingOk
 * runs the save-time checks in a fixed order, shows a message box for the first rule that fails
 * and returns false. The check-changed and selection handlers keep dependent controls enabled or
 * visible to match, and some revert a choice the user declines. isConvertCode asks for
 * confirmation when barcode conversion is switched, and toConvertOneCode rewrites stored goods
 * barcodes. Settings are compared against Frame.global_Set, so the saved values there act as the
 * "before" state.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using Frame;
namespace MainSpace
{
    /// <summary>
    /// 系统参数设置
    /// </summary>
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        private string isConvertCode(bool beforeState, bool afterState)
        {
            // An empty result means nothing changed or the user confirmed enabling. Confirming a
            // disable returns a notice text, and any declined dialog returns "不执行", so callers
            // must tell the three results apart.
            if (beforeState == afterState)
            {
                return "";//状态不变化直接保存退出
            }

            //状态转换,则必须提示，防止数据混乱
            if (afterState)//启用条码转换
            {
                // Button2 is the default, so pressing Enter answers No and leaves the setting as
                // it was.
                if (MessageBox.Show("启用之前建议先备份数据，因启用了条码转换，应用中将可能会显示系统中原始条码的商品为库存为\"0\"。如果不希望替换原始条码，请点击取消，退回，然后在商品信息中修改一下商品条码。方法：在商品信息中选中一个条码，然后\"Ctrl+C\"复制，然后再\"Ctrl+V\"粘贴。或者你先记下这个条码。也可以直接编辑多个商品的条码信息。\r\n是否现在就继续启用条码识别？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return "";//启用条码转换
                }
            }
            else//关闭条码转换
            {
                if (MessageBox.Show("关闭后将显示系统内部的商品条码(非原始录入商品时的条码)。在此之前最好先备份数据，防止库存紊乱。\r\n是否执行？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return "条码之间可以批量输入，但条码分配方式必须是\"部分条码匹配\".";
                }
            }
            return "不执行";//不进行代码的转换
        }
        private void toConvertOneCode()
        {
            // Loads every goods record and keeps only the first non-empty comma-separated segment
            // of each multi-value barcode, saving just that field.
            Parameters.os_Goods os = Parameters.biz_Goods.QueryAll();
            if (os == null)
                return;

            for (int i = 0; i < os.objs.Length; i++)
            {
                string str_条码 = os.objs[i].条码;
                // Barcodes without a comma are already single values and are skipped without a
                // database write.
                if (str_条码 == "" || str_条码 == null || !str_条码.Contains(","))
                    continue;
                string[] str_steel = str_条码.Split(',');
                // For ",123,456" the loop stops at "123". If every segment is empty, as in ",,",
                // the value left is the last segment, which is an empty string.
                for (int j = 0; j < str_steel.Length; j++)
                {
                    str_条码 = str_steel[j];
                    if (!string.IsNullOrEmpty(str_条码))
                    {
                        break;
                    }
                }
                os.objs[i].条码 = str_条码;
                // Only the "条码" field is passed, so other columns of the record are not written by
                // this call.
                Parameters.biz_Goods.Modify(os.objs[i], "条码");
            }
        }
        /// <summary>
        /// 是否已存在调拨的数据
        /// </summary>
        /// <returns></returns>
        private string check_切换为非连锁模式()
        {
            // Any non-null result counts as a blocking transfer record. The record count is not
            // inspected.
            Parameters.os_Piao_To os = Parameters.biz_Piao_To.Query_osByCond("显示调拨记录:=True");
            if (os != null)
            {
                return "禁止切换该模式，存在未完成的调拨记录，需切换模式必须先删除调拨数据。调拨记录形成原因：修改成非连锁模式前，部分机器没有清楚的调出数据。";
            }
            return "";

        }
        private bool TestSettingOk()
        {
            string str_错误 = "";
            if (this.chk_连锁模式.Checked)
            {
                // In chain mode a specific warehouse is required. chk_连锁模式_CheckedChanged writes
                // "ALL" whenever chain mode is turned off, so this check only matters when the
                // user turns chain mode on.
                if (cb_仓库.Text == "ALL")
                {
                    MessageBox.Show("请选择一个库房");
                    return false;
                }
            }
            //由连锁模式切换为非连锁模式
            if (!Frame.global_Set.isAccessDatabase && Frame.global_Set.is_连锁模式 && !this.chk_连锁模式.Checked)
            {
                string str_切换 = check_切换为非连锁模式();
                if (str_切换 != "")
                {
                    this.chk_连锁模式.Focus();
                    MessageBox.Show("不能切换为非连锁模式：" + str_切换);
                    return false;
                }
            }
            if (chk_数据库备份路径.Checked)
            {
                //备份目录不能为空
                if (string.IsNullOrEmpty(this.txt_备份路径.Text))
                {
                    str_错误 = "请选择数据库备份路径.";
                    MessageBox.Show(str_错误);
                    return false;
                }
            }
            // Either setting can be changed only while there are no normal inbound, transfer or
            // outbound documents. For example, with inbound and outbound records present the
            // message starts with "[入库][出库]".
            if (Frame.global_Set.str_成本核算 != this.cb_成本核算方式.Text || Frame.global_Set.Is_启用库存区分供应商 != this.chk_启用供应商区分库存.Checked)
            {
                string str_单据 = "";
                int i_入库 = new Parameters.db_Piao_In().select_count("显示正常记录=true");
                if (i_入库 > 0)
                {
                    str_单据 = "[入库]";
                }
                int i_调拨 = new Parameters.db_Piao_To().select_count("显示正常记录=true");
                if (i_调拨 > 0)
                {
                    str_单据 += "[调拨]";
                }
                int i_出库 = new Parameters.db_Piao_Out().select_count("显示正常记录=true");
                if (i_出库 > 0)
                {
                    str_单据 += "[出库]";
                }
                if (str_单据 != "")
                {
                    MessageBox.Show(str_单据 + "记录已存在，不能再变更成本核算方式和供应商区分库存设置。");
                    return false;
                }
            }
            //每日一报
            if (this.txt_每日一报手机号.Text.Trim() != "")
            {
                if (!Regex.IsMatch(this.txt_每日一报手机号.Text.Trim(), @"^1\d{10}$"))
                {
                    str_错误 = "非数字手机号错误\r\n开头不能是\"1+3+8个字符\"格式。";
                    MessageBox.Show(str_错误);
                    return false;
                }
            }
            // These two options conflict, so saving is refused whenever both are set, whichever of
            // them was changed.
            if (chk_入库窗口禁止修改成本价.Checked)
            {
                if (cb_入库价格输入方式.Text == "先供应商，后商品")
                {
                    MessageBox.Show("入库窗口禁止修改成本价时，入库价格输入方式不能为\"先供应商，后商品\"。");
                    return false;
                }
            }
            // The goods data check runs only when the duplicate rule actually changes. A non-empty
            // result is shown as the reason for refusing.
            if (Frame.global_Set.str_商品重复检测 != this.cb_重复检测.Text)
            {
                string str_重复检测 = new Parameters.db_Goods().check_切换商品重复规则的下拉框(this.cb_重复检测.Text);
                if (str_重复检测 != "")
                {
                    MessageBox.Show(str_重复检测);
                    return false;
                }
            }
            return true;
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chk_启用双单位_CheckedChanged(object sender, EventArgs e)
        {
            // The dependent option is only editable while dual units are enabled. Its checked
            // state is left as it is.
            chk_自动计算主单位数量.Enabled = chk_启用双单位.Checked;
        }
        private void chk_条码识别部分匹配_CheckedChanged(object sender, EventArgs e)
        {
            // Partial barcode matching and barcode containment are mutually exclusive.
            if (chk_启用条码识别部分匹配.Checked)
            {
                if (chk_启用条码包含功能.Checked)//手动复选框允许的话，自动复原为false
                {
                    MessageBox.Show("部分条码匹配和条码包含两个功能不能同时启用!");
                    // Setting Checked here raises this handler again with the box unchecked, and
                    // that second call disables the position and length fields, so the early
                    // return skips nothing.
                    chk_启用条码识别部分匹配.Checked = false;
                    return;
                }
            }

            this.txt_条码识别_开始位.Enabled = chk_启用条码识别部分匹配.Checked;
            this.txt_条码识别_字符长度.Enabled = chk_启用条码识别部分匹配.Checked;
        }
        private void btn_选备份路径_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The notice is informational only. The folder dialog still opens afterwards.
            if (Frame.global_Set.isAccessDatabase == false)
            {
                MessageBox.Show("路径必须先进行[保存]设置，且数据库为sqlite时，才能备份!");
            }
            fbd.SelectedPath = Frame.global_Set.DB_备份路径;
            if (fbd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            txt_备份路径.Text = fbd.SelectedPath;
            // A directory separator is appended so the path can be joined directly with a file
            // name.
            if (!txt_备份路径.Text.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                txt_备份路径.Text = txt_备份路径.Text + System.IO.Path.DirectorySeparatorChar.ToString();
            }
        }

        private void chk_高级设置_CheckedChanged(object sender, EventArgs e)
        {
            tabItem_高级设置.Visible = chk_高级设置.Checked;
        }

        private void cb_售价方案_SelectedIndexChanged(object sender, EventArgs e)
        {
            Change_售价方案相关(cb_售价方案.Text, cb_折扣规则.Text);
        }
        /// <summary>
        /// 初始化售价相关方案
        /// </summary>
        /// <param name="str_售价方案"></param>
        /// <param name="str_折扣规则"></param>
        private void Init_售价相关方案(string str_售价方案, string str_折扣规则)
        {
            // Items are appended, not replaced, before the saved values are selected.
            cb_售价方案.Items.AddRange(new object[]
            {
                "统一销售价",
                "不同级别销售价"
            });
            cb_售价方案.Text = str_售价方案;

            cb_折扣规则.Items.AddRange(new object[]
            {
                "按数量",
                "按促销价",
                "按吊牌价"
            });
            cb_折扣规则.Text = str_折扣规则;
            Change_售价方案相关(str_售价方案, str_折扣规则);

        }
        private void Change_售价方案相关(string str_售价方案, string str_折扣规则)
        {
            // Both option groups are hidden first, so a scheme other than the two known values
            // leaves both hidden.
            chk_允许销售选择价格.Visible = lb_说明_允许销售选择价格.Visible = false;
            cb_折扣规则.Visible = lb_说明_折扣规则.Visible = false;
            if (str_售价方案 == "不同级别销售价")
            {
                chk_允许销售选择价格.Visible = lb_说明_允许销售选择价格.Visible = true;
            }
            if (str_售价方案 == "统一销售价")
            {
                cb_折扣规则.Visible = lb_说明_折扣规则.Visible = true;
            }
            // The texts are written back because this also runs from Init_售价相关方案 with stored
            // values, keeping the combo boxes in step with the visibility just set.
            cb_售价方案.Text = str_售价方案;
            cb_折扣规则.Text = str_折扣规则;
        }

        private void chk_连锁模式_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_连锁模式.Checked)
            {
                cb_仓库.Enabled = true;
            }
            else
            {
                // "ALL" is the value TestSettingOk rejects while chain mode is checked, so turning
                // chain mode back on forces a warehouse choice.
                cb_仓库.Enabled = false;
                cb_仓库.Text = "ALL";
            }


        }

        private void cb_成本核算方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds;
            // Only the change from individual costing to moving weighted average is checked. Cancelling
            // the report dialog puts the selection back to individual costing.
            if (cb_成本核算方式.Text == Frame.Type_成本核算.移动加权平均法.ToString())//判断余库存金额
            {
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                {
                    // A null DataSet returns without showing anything and keeps the new selection.
                    // Otherwise the first table is listed for the user to review.
                    ds = (DataSet)new Parameters.db_Goods().Select_负进价及无数量存金额();
                    if (ds == null)
                        return;

                    Common.FrmD_整单提示 frm = new Common.FrmD_整单提示();
                    frm._dt = ds.Tables[0];
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        cb_成本核算方式.Text = Frame.Type_成本核算.个别计价法.ToString();
                    }
                }
            }

        }

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The relative help path is shown to the user as text in a message box.
            string str_url = "DetailNotes/Q_售价多少合理.html";
            MessageBox.Show(str_url);
        }

    }
}
