/*
 * Declares three internal enums: FlowType numbers flow kinds from 0 through 10, while
 * SqlServerDataType and AccessDataType tag column types with values that start at 1.
 */
namespace Query {
    using DevComponents.DotNetBar;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using grproLib;
    using Microsoft.Win32;
    using System.Resources;
    using RightManage;
    /// <summary>
    /// The names at 0, 3 and 6 each contain the two names that follow them.
    /// </summary>
    internal enum FlowType {
        采购入库及采购退货 = 0,
        采购入库 = 1,
        采购退货 = 2,
        报损报溢 = 3,
        报损 = 4,
        报溢 = 5,
        销售出库及销售退货 = 6,
        销售出库 = 7,
        销售退货 = 8,
        部门入库 = 9,
        部门出库 = 10
    }
    /// <summary>
    /// No member is 0, so default(SqlServerDataType) matches no name; _Datetime and _DateTime
    /// differ only by case and have different values.
    /// </summary>
    internal enum SqlServerDataType {
        _Int = 1,
        _Decimal = 2,
        _Datetime = 3,
        _Varchar = 4,
        _DateTime = 5,
        _Numeric = 6
    }
    internal enum AccessDataType {
        _Int = 1
    }
}
