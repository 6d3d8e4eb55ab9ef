using System;
using System.Collections.Generic;
using Parameters;
using System.Windows.Forms;

using Parameters.ZiLiao;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {

        #region s 按钮
        // 导入数据
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded yet, so the click is ignored without a message.
            if ((_ds == null) && (_dt_XmlDataTable == null))
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                MyCommon.Frm_Dialog.ShowDialog("没有可导入的数据");
                return;
            }
            if (!Check_名称重复())
            {
                return;
            }
            // The progress window appears only above 100 rows. It is passed by ref to the loader
            // and is closed and cleared once loading returns.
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
                // Pinyin from the sheet wins. When it is blank, it is derived from the trimmed
                // name.
                if (dgv_Main.Rows[i].Cells["供应商_拼音全称"].Value != null && dgv_Main.Rows[i].Cells["供应商_拼音全称"].Value.ToString() != "")
                {
                    model.供应商_拼音全称 = dgv_Main.Rows[i].Cells["供应商_拼音全称"].Value.ToString();
                }
                else if (dgv_Main.Rows[i].Cells["供应商_名称"].Value != null)
                {
                    model.供应商_拼音全称 = MyCommon.PinYin.GetPinYin(dgv_Main.Rows[i].Cells["供应商_名称"].Value.ToString().Trim());
                }
                model.供应商_名称 = dgv_Main.Rows[i].Cells["供应商_名称"].Value.ToString().Trim();
                model.供应商_编号 = dgv_Main.Rows[i].Cells["供应商_编号"].Value.ToString().Trim();
                model.供应商_地址 = dgv_Main.Rows[i].Cells["供应商_地址"].Value.ToString().Trim();
                model.供应商_联系方式 = dgv_Main.Rows[i].Cells["供应商_联系方式"].Value.ToString().Trim();
                model.供应商_备注 = dgv_Main.Rows[i].Cells["供应商_备注"].Value.ToString().Trim();
                model.供应商_结算类型 = dgv_Main.Rows[i].Cells["供应商_结算类型"].Value.ToString().Trim();
                // One rate column in the sheet fills the general, input and output tax rates
                // alike.
                model.供应商_税率 = model.供应商_进项税率 = model.供应商_销项税率 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["供应商_税率"].Value);
                // Only the exact text "一般纳税人" gives 1. Any other value, including one with extra
                // spaces, gives 0.
                model.供应商_纳税人类型 = dgv_Main.Rows[i].Cells["供应商_纳税人类型"].Value.ToString() == "一般纳税人" ? 1 : 0;
                model.供应商_开户银行 = dgv_Main.Rows[i].Cells["供应商_开户银行"].Value.ToString().Trim();
                model.供应商_银行账号 = dgv_Main.Rows[i].Cells["供应商_银行账号"].Value.ToString().Trim();
                model.供应商_业务员 = dgv_Main.Rows[i].Cells["供应商_业务员"].Value.ToString().Trim();
                // The store key column also becomes the default store key.
                model.供应商_库键 = model.供应商_默认库键 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["供应商_库键"].Value);
                if (_frm_进度条 != null)
                {
                    _frm_进度条.Set进度(dgv_Main.Rows.Count, i);
                }
                list_所有行.Add(model);
            }
            string strResults= Parameters.ZiLiao.供应商.Load_供应商信息(list_所有行, ref _frm_进度条);

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
            // An empty result string means every record loaded. Any other text is shown as the
            // error, and the form stays open with Cancel.
            if (strResults == "")
            {
                MyCommon.Frm_Dialog.ShowDialog("导入成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MyCommon.Frm_Dialog.ShowDialog(strResults);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Returns true only when no sheet name already exists in stored data and no two rows share
        /// a name. Otherwise it shows both lists in one dialog and returns false. Each row is
        /// compared with every later row, so the work grows with the square of the row count.
        /// </summary>
        private bool Check_名称重复()
        {
            string str = "";
            string str_名称_重复 = "";
            string str_名称_已存在 = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                str = dgv_Main.Rows[i].Cells["供应商_名称"].Value.ToString().Trim();
                // Single quotes are doubled so the name stays inside the quoted literal of the
                // filter text.
                o_Supplier model = Parameters.ZiLiao.供应商.Get_供应商("供应商_名称='" + str.Replace("'", "''") + "'");
                if (model != null)
                {
                    str_名称_已存在 += "第" + (i + 1) + "行：名称“" + str + "”已存在\r\n";
                }
                //检查名称是否重复
                for (int j = i + 1; j < dgv_Main.Rows.Count; j++)
                {
                    // Rows with an empty name are left out of the pair comparison. The later row's
                    // name is compared as it stands, without trimming.
                    if (dgv_Main.Rows[j].Cells["供应商_名称"].Value.ToString() == "") continue;
                    if (dgv_Main.Rows[j].Cells["供应商_名称"].Value.ToString() == str)
                    {
                        str_名称_重复 += "名称重复：第" + (i + 2) + "行与第" + (j + 2) + "行\r\n";
                    }
                }
            }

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
                MyCommon.Frm_Dialog.ShowDialog(strResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        #endregion
    }
}
