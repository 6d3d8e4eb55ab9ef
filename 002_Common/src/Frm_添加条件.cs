/*
 * Builds the condition dialog on the base dialog; its controls and OK-button checks come from the
 * designer half.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Common
{
    public partial class Frm_添加条件 : Frame.FrmBaseDialog
    {
        public Frm_添加条件()
        {
            // Creates cb_符号 and txt_条件值, so setting DataType, which refills and retypes them, only
            // works after this runs.
            InitializeComponent();
        }
    }
}
