/*
 * Dialog for entering a customer, or for showing one read-only when the operator type is "View".
 * The constructor resets its working strings, reads the operator's right to edit customer types,
 * builds the controls and then switches between the price-scheme layout and the customer-type
 * layout. On load it binds the payment-method list to active finance asset categories and defaults
 * it to cash. It then runs the text and extra-info setup and applies the read-only state last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using System.Data;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        public FrmD_InputCustomer()
        {
            _strOperatorType = "";
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _strObjectName = "顾客";
            _str顾客ID = "";
            // The right is read once here, so a change to the operator's rights while the dialog
            // is open is not picked up.
            _IsHave_顾客类型编辑权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "顾客类型");

            InitializeComponent();
            // setControl works on designer controls, so it must run after InitializeComponent.
            setControl();

            lb_默认顾客.Text = "";
        }

        public void setControl()
        {
            // In price-scheme mode the price choice replaces the customer-type list, its button
            // and the discount fields; otherwise the reverse set is shown.
            if (global_Set.is_售价方案 == "售价方案")
            {
                lb_顾客类型.Text = "售价方案";
                btn_顾客类型.Visible = false;
                lb_折扣.Visible = false;
                txt_折扣.Visible = false;
                cb_选定价格.Visible = true;
                cb_顾客类型.Visible = false;
            }
            else
            {
                lb_顾客类型.Text = "顾客类型";
                btn_顾客类型.Visible = true;
                lb_折扣.Visible = true;
                txt_折扣.Visible = true;
                cb_选定价格.Visible = false;
                cb_顾客类型.Visible = true;
            }
        }

        #region Events
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            cb_选定价格.SelectedIndex = 0;

            dgv_Main.Visible = false;

            if (global_Set.is_启用顾客积分自定义)
            {
                // The points checkbox is offered only for a new customer (no object yet, or 顾客ID
                // of 0), so an existing customer's points setting is not shown here.
                if (_oCustomer == null || this._oCustomer.顾客ID == 0)
                    this.chk_是否积分.Visible = true;
            }

            this.txt_所属区域.option = "所属区域";

            txt_分类.Text = _CustomerTreeText;

            // The list is bound first so that setting the text to 现金 can match an item from the
            // bound data.
            Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            cb_默认付款方式.Text = "现金";

            ShowTexts();

            set_附加信息();

            // The read-only handling runs last so that it overrides the visibility and values set
            // above.
            this.set_只读状态();

            ListCustomerAppend = new List<o_CustomerAppend>();
        }

        private void set_只读状态()
        {
            // Any operator type other than "View" leaves every control editable.
            if (_strOperatorType != "View")
                return;

            this.btn_Close.Visible = true;
            this.btn_小资料.Enabled = false;
            this.lb_Caption.Text = this._strObjectName + "小资料";
            this.panel_Bottom.Visible = false;

            // Controls are matched by their runtime type name, and a control of any other type
            // keeps its state.
            foreach (Control control in this.tabControlPanel_顾客资料.Controls)
            {
                string str_Type = control.GetType().ToString();

                if (str_Type == "MyComboBox")
                {
                    (control as MyComboBox).Enabled = false;
                    (control as MyComboBox).TabStop = false;
                }
                else if (str_Type == "Frame.TextNumBox")
                {
                    (control as TextNumBox).ReadOnly = true;
                    (control as TextNumBox).ShortcutsEnabled = false;
                    (control as TextNumBox).BackColor = Color.White;
                }
                else if (str_Type == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                    (control as DevComponents.Editors.DateTimeAdv.DateTimeInput).Enabled = false;
                else if (str_Type == "System.Windows.Forms.CheckBox")
                    (control as CheckBox).Enabled = false;
            }

            foreach (Control control in this.tabControlPanel_附加信息.Controls)
            {
                // Only the buttons on the extra-info tab are disabled there.
                if (control.GetType().ToString() == "DevComponents.DotNetBar.ButtonX")
                    (control as ButtonX).Enabled = false;
            }
            this.btn_顾客类型.Enabled = false;
        }

        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            string cb_Value_Member = "";
            // The appended condition limits the list to asset categories whose 停用 flag is 0.
            DataSet ds = new db_Finance_ZiChan().SelectByCond(" and 停用=0");

            cb_付款方式.DataSource = ds.Tables[0];

            // Items show 名称, while the selected value is the category's 资产分类ID.
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "资产分类ID";
        }
        #endregion
    }
}
