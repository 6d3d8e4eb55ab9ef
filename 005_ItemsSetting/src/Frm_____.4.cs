using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters; 
namespace ItemsSetting
{
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        
    }
}
