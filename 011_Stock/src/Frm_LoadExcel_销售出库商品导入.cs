/*
 * Holds this form's state in fields only: two public fields, a data set and table, four integer
 * counters, an ID string and a progress form.
 */
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        public o_Soldalix_Out[] _oSoldalixOuts;
        public string _匹配方式;

        DataSet _ds;
        DataTable _dt;

        int _int_无匹配数;
        int _int_多匹配数;
        int _int_匹配数;
        int _int_无库存数;

        string _仓库ID;

        //进度条
        Frm_进度条 _frm_进度条;
    }
}
