using System.Windows.Forms;

namespace Frame.Function
{
    /// <summary>
    /// Form helpers called from a form's constructor.
    /// </summary>
    public static class In_Function
    {
        /// <summary>
        /// Switches the form's resources before its controls are made (Frm_设置本机仓库_连锁 calls
        /// it ahead of InitializeComponent). The project holds one set of resources (one language,
        /// no skins), so there is nothing to switch to and the form keeps its own.
        /// </summary>
        public static void ChangeResources(Form form)
        {
        }
    }
}
