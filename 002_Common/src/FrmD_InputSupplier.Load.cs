/*
 * Loads a supplier entry dialog whose behaviour depends on the operation type string: "Input",
 * "Revise" or "View". On load it fills the payment-method combo, copies fields from _oSupplier
 * into the controls, refreshes the detail grid for Revise and View, locks controls for View, and
 * then creates a fresh ListSupplierAppend. The OK button runs Save and closes the dialog with OK
 * only when Save returns true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputSupplier : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The operation type and ID start empty, so _strOperatorType and _oSupplier must be
        /// assigned before the form loads, because every Load step reads them.
        /// </summary>
        public FrmD_InputSupplier()
        {
            _strOperatorType = "";
            _strObjectName = "供应商";
            ID_供应商 = "";

            InitializeComponent();
        }

        /// <summary>
        /// set_只读状态 runs after ShowTexts, so in View mode its caption replaces the one ShowTexts
        /// wrote.
        /// </summary>
        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            dgv_Main.ReadOnly = true;
            Refresh_cb付款方式_and_欠款();
            ShowTexts();
            set_附加信息();
            set_只读状态();

            // The list is created after the other steps, so any list held from an earlier load is
            // replaced by an empty one.
            ListSupplierAppend = new List<Parameters.o_SupplierAppend>();
        }

        private void Refresh_cb付款方式_and_欠款()
        {
            string strW = "购销通_采购_付款方式";
            // The combo is bound to the first table of the returned DataSet.
            DataSet ds欠款 = new Parameters.db_Finance_ZiChan().SelectByCond_公共付款对话框("", true);
            cb_默认付款方式.DataSource = ds欠款.Tables[0];
            cb_默认付款方式.DisplayMember = "名称";
            // Both display and value use the 名称 column, so SelectedValue is the name text itself.
            cb_默认付款方式.ValueMember = "名称";
        }

        private void set_附加信息()
        {
            // Only Revise and View fill the detail grid; Input leaves it as designed.
            if (_strOperatorType == "Revise" || _strOperatorType == "View")
            {
                refresh_Dgv详细信息();
            }
        }

        private void set_只读状态()
        {
            if (_strOperatorType != "View")
            {
                return;
            }

            this.btn_Close.Visible = true;
            btn_小资料.Enabled = false;
            this.lb_Caption.Text = _strObjectName + "查看";
            this.panel_Bottom.Visible = false;

            // Controls are matched by their exact runtime type name, so a subclass with a
            // different name is skipped, and unlisted control types stay editable.
            foreach (object obj in tabControlPanel_供应商资料.Controls)
            {
                string str = obj.GetType().Name;
                if (str == "MyComboBox")
                {
                    ((MyComboBox)obj).Enabled = false;
                    ((MyComboBox)obj).TabStop = false;
                }
                if (str == "TextNumBox")
                {
                    ((Frame.TextNumBox)obj).ReadOnly = true;
                    ((Frame.TextNumBox)obj).TabStop = false;
                    ((Frame.TextNumBox)obj).BackColor = SystemColors.Control;
                }
                if (str == "DateTimeInput")
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)obj).Enabled = false;
                }
                if (str == "CheckBox")
                {
                    ((CheckBox)obj).Enabled = false;
                }
            }
            // Only ButtonX controls on the additional-information panel are disabled; other
            // controls there are left as they are.
            foreach (object obj in tabControlPanel_附加信息.Controls)
            {
                if (obj.GetType().Name == "ButtonX")
                {
                    ((DevComponents.DotNetBar.ButtonX)obj).Enabled = false;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Disabling the button while Save runs stops a second click from starting another
            // save. It is re-enabled before the result is checked, so a failed save leaves the
            // form usable.
            btn_Ok.Enabled = false;
            bool saved = this.Save();
            btn_Ok.Enabled = true;
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            decimal share = 0;
            this.lb_Msg.Text = "";
            // A blank or whitespace-only type shows a message and disables panel_Main.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "查看";

            if ((_strOperatorType == "Revise") || (_strOperatorType == "View"))
            {
                // In Revise or View, editing needs a loaded supplier; without one the panel is
                // disabled and nothing is filled.
                if (_oSupplier == null)
                {
                    this.lb_Msg.Text = "数据接口独占时方可修改，请稍候重试";
                    this.panel_Main.Enabled = false;
                    return;
                }
                // Opening payable and prepaid amounts can only be entered on Input; they are
                // locked in the other modes.
                this.txt_期初应付额.ReadOnly = true;
                this.txt_期初应付额.TabStop = false;
                this.txt_期初应付额.BackColor = SystemColors.Control;
                this.txt_期初预付额.ReadOnly = true;
                this.txt_期初预付额.TabStop = false;
                this.txt_期初预付额.BackColor = SystemColors.Control;
            }

            txt_供应商分类.option = "供应商分类";

            // Input without a supplier leaves every field blank for a new entry.
            if (_oSupplier == null)
            {
                return;
            }

            // A copy (Input) is a new supplier: its additional information waits in ListSupplierAppend.
            if (_strOperatorType != "Input") this.ID_供应商 = _oSupplier.供应商ID.ToString();
            if (_strOperatorType == "Input")
            {
                // A copy gets an empty pinyin code instead of the source supplier's one.
                txt_拼音码.Text = "";
            }
            else
            {
                txt_拼音码.Text = _oSupplier.拼音码.ToString();
            }
            this.txt_名称.Text = _oSupplier.名称.ToString();
            this.txt_地址.Text = _oSupplier.地址.ToString();
            this.txt_联系人.Text = _oSupplier.联系人.ToString();
            this.txt_联系电话.Text = _oSupplier.联系电话.ToString();
            this.txt_联系电话2.Text = _oSupplier.联系电话2.ToString();
            // Balances are shown only for existing suppliers, so a copy starts without them.
            if ((_strOperatorType == "Revise") || (_strOperatorType == "View"))
            {
                this.txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
                this.txt_期初预付额.Text = _oSupplier.期初预付额.ToString();
                this.txt_应付额.Text = _oSupplier.应付额.ToString();
                this.txt_预付款.Text = _oSupplier.预付款.ToString();
            }
            this.txt_供应商备注.Text = _oSupplier.供应商备注.ToString();
            // Only a stored value of 1 checks a box; any other value leaves it unchecked.
            this.chk_已停用.Checked = _oSupplier.已停用 == 1;
            this.chk_默认供应商.Checked = _oSupplier.默认供应商 == 1;
            txt_供应商分类.Text = _oSupplier.供应商分类.ToString();
            this.txt_税号.Text = _oSupplier.税号;
            this.txt_帐号.Text = _oSupplier.账号;

            // A stored discount of 0 is treated as 1 before scaling, so the shown value is never
            // 0.0. Example: stored 95 gives 0.95, shown as "0.95" by the "#0.00" format; stored 0
            // gives 0.01, shown as "0.01".
            decimal num2 = (_oSupplier.采购折扣 == 0M) ? 1M : _oSupplier.采购折扣;
            share = num2 / 100M;
            this.txt_采购折扣.Text = share.ToString("#0.00");
        }
    }
}
