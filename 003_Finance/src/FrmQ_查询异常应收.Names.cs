using System.Data;

namespace Finance
{
    /// <summary>
    /// Column names FrmQ_查询异常应收 reads and writes: the customer table's own columns (db_Customer)
    /// and the names its two grids bind to (its designer half), as the payable twin
    /// FrmQ_查询异常应付 names them.
    /// </summary>
    internal static class Log_Type
    {
        public const string 顾客ID = "顾客ID";
        public const string 顾客名 = "顾客名称";
        public const string 联系电话 = "联系电话";
        public const string 总应收 = "应收额";
        public const string 总收款 = "期初应收额";
        public const string 统计应收 = "统计应收额";
        public const string 金额类型 = "System.Decimal";
        public const string 应收 = "期初应收";
        public const string 应收代办金额 = "销售金额";
        public const string 应收调整金额 = "付款金额";
        public const string 应收还问 = "优惠";
    }

    /// <summary>
    /// Messages of FrmQ_查询异常应收, worded as the payable twin words them.
    /// </summary>
    internal static class FindIetm
    {
        public const string 顾客ID无效 = "顾客ID必须大于0！";
        public const string 检查当前位置 = "当前检索:";
        public const string 检索完成 = "检索完毕！";
    }

    /// <summary>
    /// Captions of the scan button, one per state (start, running, paused, finished), as the
    /// payable twin's button shows them; the designer half starts the button on 开始.
    /// </summary>
    internal static class Const_Sys_Control
    {
        public const string 开始 = "开始执行";
        public const string 停止 = "暂停执行";
        public const string 显示 = "继续执行";
        public const string 开启 = "终止执行";
    }

    /// <summary>
    /// The customers the receivable checks walk through.
    /// </summary>
    internal static class DB_往来
    {
        public static DataTable Db_往来()
        {
            return Common.CheckData.Get_全部顾客();
        }
    }
}
