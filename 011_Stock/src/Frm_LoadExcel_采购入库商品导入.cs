/*
 * Declares the state fields of a two-tab Excel import form. The first tab picks the file and
 * sheet, and the second matches rows in a grid.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.Database;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {

        public Parameters.o_Soldalix_In[] _oSoldalixIns;
        private DataSet _ds;
        private DataTable _dt;

        private int _int_无匹配数;
        private int _int_多匹配数;
        private int _int_匹配数;
        private string _str_匹配方式s;

        public string _PiaoType;

        private Frm_进度条 _frm_进度条;
    }
}
