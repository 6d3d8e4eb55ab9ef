using System.Windows.Forms;

namespace Common
{
    // Windows name the query button as their AcceptButton/CancelButton (Frm_提成设置): Enter runs
    // the query as the button would.
    public partial class MagicQuery : IButtonControl
    {
        DialogResult IButtonControl.DialogResult { get; set; }

        void IButtonControl.NotifyDefault(bool value) { }

        void IButtonControl.PerformClick()
        {
            NewCondQuery_Active();
        }
    }
}
