/*
 * Lets the user choose whether the comma-separated IDs in _IDs are handled by customer type or by
 * customer region, then opens the matching dialog and hands it the IDs. This dialog's result
 * becomes OK only when that child dialog returns OK. On load it may skip the choice and submit at
 * once, depending on global_Set.is_售价方案 and caAction.
 */
using System;
using System.Windows.Forms;

using Common;

namespace ItemsSetting
{
    public partial class FrmD_选择类型 : Frame.FrmBaseDialog
    {
        public string _IDs;
        public string caAction;

        public FrmD_选择类型()
        {
            InitializeComponent();

            caAction = "";

            _IDs = "";
        }

        
    
        private void btn_Ok_Click(object sender, EventArgs e)
        { 
            submit(); 
        }

        void submit(){
            // Leading and trailing commas are stripped, so ",3,5," becomes "3,5". A value made
            // only of commas counts as empty.
            _IDs = _IDs.Trim(',');
            if (_IDs == "")
            {
                MessageBox.Show("请先选择商品");
                // None keeps this dialog open so IDs can be supplied first.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Cancel is the default, so if the child dialog is closed without OK, this dialog
            // closes as cancelled.
            this.DialogResult = DialogResult.Cancel;

            if (rb_顾客类型.Checked)
            {
                FrmD_选择顾客类型 frm = new FrmD_选择顾客类型();
                frm._IDs = _IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                { 
                    this.DialogResult = DialogResult.OK;
                }
            }

            if (rb_顾客所属区域.Checked)
            {
                FrmD_选择顾客分类树 frm = new FrmD_选择顾客分类树();
                frm._IDs = _IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void FrmD_选择类型_Load(object sender, EventArgs e)
        {
            // When is_售价方案 is "0", the region path is forced whatever caAction holds. Any caAction
            // other than the two tested values leaves the choice to the user.
            if (Frame.global_Set.is_售价方案 == "0")
            {
                rb_顾客所属区域.Checked = true;
                submit();
            }
            else
            {
                if (caAction == "顾客类型")
                {
                    rb_顾客类型.Checked = true;
                    submit();
                }
                else
                {
                    if (caAction == "C")
                    {
                        rb_顾客所属区域.Checked = true;
                        submit();
                    }
                }       
            }
        }
    }
}
