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
    
        /// <summary>Prints a stock-in bill's lines with the template named after its bill type.</summary>
        public static void print_入库单(int 入库票ID, string 票类型)
        {
            print_明细(票类型, new db_Soldalix_In().SelectSoldalixInfoByPiaoID(入库票ID.ToString()));
        }

        /// <summary>Prints a sales bill's lines with the template named after its bill type.</summary>
        public static void print_销售单(int 销售票ID, string 票类型)
        {
            print_明细(票类型, new db_Soldalix_Out().SelectSoldalixInfoByPiaoID(销售票ID.ToString()));
        }

        /// <summary>Prints a purchase order's lines.</summary>
        public static void print_采购订单打印(int 订单票ID)
        {
            print_明细("采购订单打印", new db_Soldalix_In_Order().SelectSoldalixInfoByPiaoID(订单票ID.ToString()));
        }

        /// <summary>Prints a sales order's lines.</summary>
        public static void print_销售订单打印(int 订单票ID)
        {
            print_明细("销售订单打印", new db_Soldalix_Out_Order().SelectBy_OutPiaoID2(订单票ID.ToString(), ""));
        }

        private static void print_明细(string report, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            using (Frm_PrintBase frm = new Frm_PrintBase(report, "", printType.打印))
            {
                frm._SetReportDataTable(ds.Tables[0]);
                frm._LoadReport();
                frm.ShowDialog();
            }
        }
}
}
