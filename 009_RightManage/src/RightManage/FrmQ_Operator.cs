/*
 * Declares the operator form's two state fields on its FrmBaseFrame base.
 */
using System.Windows.Forms;
using Frame.MyControls;

namespace RightManage
{
    public partial class FrmQ_Operator : Frame.FrmBaseFrame
    {
        bool _IsInitOk = false;
        /// <summary>
        /// Same text as the window title InitializeComponent sets.
        /// </summary>
        string _strObjectName = "操作员";
    }
}
