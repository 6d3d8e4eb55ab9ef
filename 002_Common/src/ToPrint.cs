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
    
        /// <summary>Prints one receipt/payment record (YingSF_rec row by 付款记录ID); added for
        /// Stock.Frm_OutOrder_Edit's advance receipt, in the style of print_收入支出打印.</summary>
        public static void print_收付款(o_YingSF_rec oRecord, printType type)
        {
            if (oRecord == null)
            {
                return;
            }
            DataSet ds = new db_YingSF_rec().SelectByID(oRecord.付款记录ID.ToString());
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            using (Frm_PrintBase frm = new Frm_PrintBase("收付款", "", type))
            {
                frm._SetReportDataTable(ds.Tables[0]);
                frm._LoadReport();
                frm.ShowDialog();
            }
        }
    }
}
