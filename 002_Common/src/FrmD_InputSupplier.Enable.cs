/*
 * Binds the default payment-method dropdown to finance data and switches the dialog's input
 * controls on or off by walking the control tree.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region Private Methods

        private void initView()
        {
            this.initDropDown();
        }

        private void initDropDown()
        {
            // Binds only the first table of the query result; both display and value use the 名称
            // column, so the selected value is the name string.
            this.cb_默认付款方式.DataSource = new Parameters.db_Finance_ZiChan().SelectByCond_公共付款对话框(string.Empty, true).Tables[0];
            this.cb_默认付款方式.DisplayMember = "名称";
            this.cb_默认付款方式.ValueMember = "名称";
        }

        private void EnableInput(bool value)
        {
            foreach (Control control in this.Controls)
            {
                this.SetControlEnable(control, value);
            }
        }
        private void SetControlEnable(Control c, bool value)
        {
            // Containers with children keep their own Enabled state; only leaf controls are
            // changed.
            if (c.HasChildren)
            {
                foreach (Control cc in c.Controls)
                {
                    SetControlEnable(cc, value);
                }
            }
            else
            {
                c.Enabled = value;
            }
        }

        #endregion
    }
}
