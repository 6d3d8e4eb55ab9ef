using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// Prints a bill through Frm_PrintBase (Grid++ template under global_Set.ReportPath). Only the
    /// voucher print that Finance's income/expense dialog calls is held here.
    /// </summary>
    public static class ToPrint
    {
        /// <summary>Prints one income/expense record (FinanceRecord row by 费用记录ID).</summary>
        public static void print_收入支出打印(string id)
        {
            DataSet ds = new db_FinanceRecord().SelectByID(id);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            using (Frm_PrintBase frm = new Frm_PrintBase("收入支出打印", "", printType.财务模块))
            {
                frm._SetReportDataTable(ds.Tables[0]);
                frm._LoadReport();
                frm.ShowDialog();
            }
        }
    }
}
