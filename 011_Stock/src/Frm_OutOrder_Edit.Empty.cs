using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using System.Drawing.Printing;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
    }
}
