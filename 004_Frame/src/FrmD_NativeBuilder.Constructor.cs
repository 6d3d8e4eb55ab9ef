using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_NativeBuilder
    {
        /// <summary>
        /// The recorder for one window: its title and type name the group of guided-tour menus
        /// (NativeConfig.getkey), formControl is the window itself.
        /// </summary>
        public FrmD_NativeBuilder(string formTitle, string type, Control formControl)
        {
            InitializeComponent();
            moudle_formTitle = formTitle;
            moudle_type = type;
            currentFormControl = formControl;
        }
    }
}
