/*
 * Assigns one customer category to a batch of customers: the caller fills _IDs with
 * comma-separated customer IDs, the "..." button opens a category picker and keeps the chosen
 * node, and OK writes the assignment through db_Customer, closing the dialog only on success.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_选择顾客分类树 : FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before OK; leading and trailing commas are trimmed, so ",12,15,"
        /// becomes "12,15".
        /// </summary>
        public string _IDs = "";
        Parameters.o_CustomerTree _oCustomerTree = null;

        public FrmD_选择顾客分类树()
        {
            InitializeComponent();
        }

        private void FrmD_选择顾客所属区域_Load(object sender, EventArgs e)
        {
            this.txt_分类.Text = "";
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectCustomerTree frm区域 = new Common.FrmD_SelectCustomerTree();
            frm区域._CheckBoxes = false;
            // Cancelling the picker keeps any earlier choice.
            if (frm区域.ShowDialog() != DialogResult.OK) return;
            _oCustomerTree = frm区域._oCustomerTree;
            this.txt_分类.Text = _oCustomerTree.名称;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _IDs=_IDs.Trim(new char[] { ',' });
            if (_IDs == "") 
            {
                MessageBox.Show("请先选择需要设定分类的顾客！");
                // btn_Ok has DialogResult None in InitializeComponent, so the form stays open
                // unless the save sets OK.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (_oCustomerTree == null) 
            {
                MessageBox.Show("请选择顾客分类！");
                this.DialogResult = DialogResult.None;
                return;
            }
            
            if ((new Parameters.db_Customer()).Set_批量设定顾客分类树( _IDs, _oCustomerTree.分类编号))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("设定顾客分类[" + _oCustomerTree.名称 + "]失败！");
            this.DialogResult = DialogResult.None;
        }
    }
}
