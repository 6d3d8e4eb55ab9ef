/*
 * Shows a form whose background image explains Excel import, and closes it when the user presses
 * Escape or clicks it.
 */
namespace Stock
{
    using System;
    using System.Windows.Forms;
    using Frame;

    public partial class FrmD_导入说明 : Form
    {
        public FrmD_导入说明()
        {
            InitializeComponent();
        }

        private void FrmD_导入说明_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Any click on the form closes it.
        /// </summary>
        private void FrmD_导入说明_Click(object sender, EventArgs e)
        {
            this.Close();
        }     
    }
}       
