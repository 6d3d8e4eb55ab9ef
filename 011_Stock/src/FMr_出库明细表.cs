using System.Data;
using Common;

namespace Stock
{
    /// <summary>
    /// Prints a sales-out bill's lines through Frm_PrintBase (Frm_OutLib_Edit's print button and
    /// its print after the audit), with the header items set in Frm_OutLib_Edit.PrintInfo.
    /// </summary>
    public class FMr_出库明细表
    {
        public FMr_出库明细表(int int_票ID, string str_出库类型)
        {
            DataSet ds = new Parameters.db_Soldalix_Out().SelectByCond(" 销售票ID = " + int_票ID);
            if (ds == null || ds.Tables.Count == 0) return;
            string report = str_出库类型 == Enum_OutLibType.领用出库 ? "领料单" : "销售单";
            using (Frm_PrintBase frm = new Frm_PrintBase(report, Frm_OutLib_Edit.PrintInfo.标题, printType.正常打印))
            {
                foreach (string[] p in Frm_OutLib_Edit.PrintInfo.项目) frm._SetParameter(p[0], p[1]);
                frm._SetReportDataTable(ds.Tables[0]);
                frm._LoadReport();
                frm.ShowDialog();
            }
        }
    }
}
