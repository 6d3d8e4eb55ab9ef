/*
 * Imports the supplier rows shown in the dgv_Main grid. The import button handler first runs
 * Check_名称重复, which fails when a name already exists in storage or repeats within the grid. It
 * then copies each row into an o_Supplier, passes the whole list to Load_供应商信息, and reports the
 * text that call returns. The _frm_进度条 field holds a progress form: it is created for large grids,
 * advanced while rows are read, passed by reference to the loader, and closed afterwards.
 */
using System;
using System.Collections.Generic;
using Parameters;
using System.Windows.Forms;

using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {

        #region s 按钮
        // 导入数据
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // When both _ds and _dt_XmlDataTable are null, the click returns without showing any
            // message.
            if ((_ds == null) && (_dt_XmlDataTable == null))
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("没有可导入的数据");
                return;
            }
            if (!Check_名称重复())
            {
                return;
            }
            // The progress form is created only for more than 100 rows, so later uses of _frm_进度条
            // check it for null first.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            List<o_Supplier> list_所有行 = new List<o_Supplier>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Supplier model = new o_Supplier();
                // A non-empty pinyin-code cell is kept as it is; otherwise the code is generated
                // from the trimmed name.
                if (dgv_Main.Rows[i].Cells["拼音码"].Value != null && dgv_Main.Rows[i].Cells["拼音码"].Value.ToString() != "")
                {
                    model.拼音码 = dgv_Main.Rows[i].Cells["拼音码"].Value.ToString();
                }
                else if (dgv_Main.Rows[i].Cells["名称"].Value != null)
                {
                    model.拼音码 = My_数据转换.GetChineseSMSpell(dgv_Main.Rows[i].Cells["名称"].Value.ToString().Trim(), false);
                }
                model.名称 = dgv_Main.Rows[i].Cells["名称"].Value.ToString().Trim();
                model.供应商分类 = dgv_Main.Rows[i].Cells["供应商分类"].Value.ToString().Trim();
                model.地址 = dgv_Main.Rows[i].Cells["地址"].Value.ToString().Trim();
                model.联系人 = dgv_Main.Rows[i].Cells["联系人"].Value.ToString().Trim();
                model.联系电话 = dgv_Main.Rows[i].Cells["联系电话"].Value.ToString().Trim();
                model.联系电话2 = dgv_Main.Rows[i].Cells["联系电话2"].Value.ToString().Trim();
                model.供应商备注 = dgv_Main.Rows[i].Cells["供应商备注"].Value.ToString().Trim();
                model.账号 = dgv_Main.Rows[i].Cells["账号"].Value.ToString().Trim();
                model.税号 = dgv_Main.Rows[i].Cells["税号"].Value.ToString().Trim();
                model.期初应付额 = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["期初应付额"].Value);
                model.期初预付额 = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["期初预付额"].Value);
                // Only the exact text "是" marks the supplier as stopped.
                model.已停用 = dgv_Main.Rows[i].Cells["已停用"].Value.ToString() == "是" ? 1 : 0;
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
                list_所有行.Add(model);
            }
            // An empty result string means success. Any other text is shown to the user, and the
            // form stays open with DialogResult.Cancel.
            string strResults= Parameters.ZiLiao.供应商.Load_供应商信息(list_所有行, ref _frm_进度条);

            // The form is closed only after the loader returns, because the loader receives it by
            // reference.
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            if (strResults == "")
            {
                MessageBox.Show("导入成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(strResults);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private bool Check_名称重复()
        {
            string str = "";
            string str_名称_重复 = "";
            string str_名称_已存在 = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                str = dgv_Main.Rows[i].Cells["名称"].Value.ToString().Trim();
                // Single quotes are doubled so that a name containing one stays inside the SQL
                // literal. A non-null result means the name is already stored.
                o_Supplier model = biz_Supplier.Query_oByCond(" where 名称='" + str.Replace("'", "''") + "'");
                if (model != null)
                {
                    str_名称_已存在 += "第" + (i + 1) + "行：名称“" + str + "”已存在\r\n";
                }
                //检查名称是否重复
                for (int j = i + 1; j < dgv_Main.Rows.Count; j++)
                {
                    // A blank name in a later row is not counted as a duplicate.
                    if (dgv_Main.Rows[j].Cells["名称"].Value.ToString() == "") continue;
                    if (dgv_Main.Rows[j].Cells["名称"].Value.ToString() == str)
                    {
                        str_名称_重复 += "名称重复：第" + (i + 2) + "行与第" + (j + 2) + "行\r\n";
                    }
                }
            }

            // Messages about existing names come before messages about duplicates, and each block
            // is followed by a blank line. Any collected text makes the check fail.
            string strResult = "";
            if (str_名称_已存在 != "")
            {
                strResult = str_名称_已存在 + "\r\n";
            }
            if (str_名称_重复 != "")
            {
                strResult += str_名称_重复 + "\r\n";
            }
            if (strResult != "")
            {
                MessageBox.Show(strResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        #endregion
    }
}
