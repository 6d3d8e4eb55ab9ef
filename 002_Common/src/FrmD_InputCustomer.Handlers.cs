using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 顾客资料录入: the fields and event handlers of the form (their file is not in the project),
    /// written from the designer's wiring, the helpers in FrmD_InputCustomer.Helpers.cs and the supplier
    /// editor beside it.
    /// </summary>
    public partial class FrmD_InputCustomer
    {
        public string _strOperatorType;
        public o_Customer _oCustomer;
        public string _CustomerTreeNumber;
        public string _CustomerTreeText;
        public string _str顾客ID;
        private string _strObjectName;
        private bool _IsHave_顾客类型编辑权;
        private List<o_CustomerAppend> ListCustomerAppend = new List<o_CustomerAppend>();

        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName;
            os_CustomerType types = biz_CustomerType.QueryAll();
            if (types != null)
            {
                cb_顾客类型.DataSource = types.objs;
                cb_顾客类型.DisplayMember = "类型名称";
                cb_顾客类型.ValueMember = "顾客类型ID";
            }
            if (_oCustomer == null)
            {
                txt_期初应收额.Text = txt_期初预收额.Text = txt_预收款.Text = txt_欠款限额.Text = "0";
                return;
            }
            // A copy (Copy) is a new customer: its additional information waits in ListCustomerAppend.
            if (_strOperatorType != "Copy") _str顾客ID = _oCustomer.顾客ID.ToString();
            txt_顾客名称.Text = _oCustomer.顾客名称;
            txt_拼音码.Text = _oCustomer.拼音码;
            txt_条码.Text = _oCustomer.条码;
            txt_证件号码.Text = _oCustomer.证件号码;
            cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
            txt_所属区域.Text = _oCustomer.所属区域;
            txt_联系电话.Text = _oCustomer.联系电话;
            txt_顾客地址.Text = _oCustomer.顾客地址;
            // A date never stored (DateTime.MinValue) leaves its picker at today.
            if (_oCustomer.生日 > DateTime.MinValue) dtp_生日.Value = _oCustomer.生日;
            if (_oCustomer.开户日期 > DateTime.MinValue) dtp_开户日期.Value = _oCustomer.开户日期;
            txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
            txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
            txt_应收额.Text = _oCustomer.应收额.ToString();
            txt_预收款.Text = _oCustomer.预收款.ToString();
            txt_欠款限额.Text = _oCustomer.欠款限额.ToString();
            chk_是否允许欠款.Checked = _oCustomer.是否允许欠款 == 1;
            chk_已停用.Checked = _oCustomer.已停用 == 1;
            lb_默认顾客.Text = _oCustomer.是否默认顾客 == 1 ? "默认顾客" : "";
            txt_顾客备注.Text = _oCustomer.顾客备注;
            txt_传真.Text = _oCustomer.传真号;
            txt_Email.Text = _oCustomer.Email;
            txt_QQ.Text = _oCustomer.QQ;
            txt_联系电话2.Text = _oCustomer.联系方式2;
            txt_联系人.Text = _oCustomer.联系人;
            cb_默认付款方式.SelectedValue = _oCustomer.默认资产分类ID;
            int price;
            if (int.TryParse(_oCustomer.选定价格, out price) && price < cb_选定价格.Items.Count) cb_选定价格.SelectedIndex = price;
        }

        /// <summary>Edits show the customer's additional-information rows.</summary>
        private void set_附加信息()
        {
            if (_str顾客ID != "")
            {
                refresh_Dgv详细信息();
            }
        }

        private void refresh_Dgv详细信息()
        {
            dgv_Main.DataSource = null;
            os_CustomerAppend appends = biz_CustomerAppend.Query_osByCond("顾客ID=" + DataType.strToInt(_str顾客ID));
            if (appends != null) dgv_Main.DataSource = appends.objs;
            dgv_Main.Visible = true;
        }

        /// <summary>True (with a message) when two waiting additional-information rows share a name.</summary>
        private bool is_附加信息重复()
        {
            for (int i = 0; i < ListCustomerAppend.Count; i++)
            {
                for (int j = i + 1; j < ListCustomerAppend.Count; j++)
                {
                    if (ListCustomerAppend[i].名称 == ListCustomerAppend[j].名称)
                    {
                        MessageBox.Show("附加信息[" + ListCustomerAppend[i].名称 + "]重复!");
                        return true;
                    }
                }
            }
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            btn_Ok.Enabled = false;
            bool saved = Save();
            btn_Ok.Enabled = true;
            if (saved)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void FrmD_InputCustomer_Shown(object sender, EventArgs e)
        {
            txt_顾客名称.Focus();
        }

        private void chk_已停用_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_已停用.Checked && lb_默认顾客.Text != "")
            {
                MessageBox.Show("默认顾客不能停用!");
                chk_已停用.Checked = false;
            }
        }

        /// <summary>The current receivable of a new customer follows its opening amount.</summary>
        private void txt_期初应收额_TextChanged(object sender, EventArgs e)
        {
            if (_oCustomer == null) txt_应收额.Text = txt_期初应收额.Text;
        }

        private void txt_期初预收额_TextChanged(object sender, EventArgs e)
        {
            if (_oCustomer == null) txt_预收款.Text = txt_期初预收额.Text;
        }

        private void txt_期初应收额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ((TextBoxBase)sender).SelectAll();
        }

        private void dtp_生日_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) dtp_生日.Text = "";
        }

        /// <summary>Shows the chosen customer type's discount.</summary>
        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_顾客类型.SelectedValue == null) return;
            o_CustomerType type = biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());
            txt_折扣.Text = type == null ? "" : type.折扣.ToString("0.##");
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text).ToUpper();
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            frm._CheckBoxes = false;
            if (frm.ShowDialog() != DialogResult.OK || frm._oCustomerTree == null) return;
            _CustomerTreeNumber = frm._oCustomerTree.分类编号;
            txt_分类.Text = _CustomerTreeText = frm._oCustomerTree.名称;
        }

        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            if (!_IsHave_顾客类型编辑权)
            {
                MessageBox.Show("您没有此项操作权限");
                return;
            }
            ShowTexts();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客新增详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._is_新增资料 = _str顾客ID == "";
            if (frm.ShowDialog() != DialogResult.OK) return;
            if (frm._is_新增资料)
            {
                ListCustomerAppend.Add(frm._oCustomerAppend);
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListCustomerAppend.ToArray();
                dgv_Main.Visible = true;
                return;
            }
            refresh_Dgv详细信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客修改详细信息;
            frm._oCustomerAppend = (o_CustomerAppend)dgv_Main.CurrentRow.DataBoundItem;
            frm._ID_顾客 = _str顾客ID;
            frm._is_新增资料 = _str顾客ID == "";
            if (frm.ShowDialog() != DialogResult.OK) return;
            if (frm._is_新增资料) dgv_Main.Refresh(); else refresh_Dgv详细信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            o_CustomerAppend append = (o_CustomerAppend)dgv_Main.CurrentRow.DataBoundItem;
            if (MessageBox.Show("确定删除[" + append.名称 + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (_str顾客ID == "")
            {
                ListCustomerAppend.Remove(append);
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListCustomerAppend.ToArray();
                return;
            }
            biz_CustomerAppend.Delete(append.信息ID.ToString());
            refresh_Dgv详细信息();
        }
    }
}
