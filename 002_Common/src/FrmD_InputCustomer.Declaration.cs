using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;

namespace Common
{
        public partial class FrmD_InputCustomer : FrmBaseDialog
    {
    }
}
