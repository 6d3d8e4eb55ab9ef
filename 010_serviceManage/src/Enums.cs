/*
 * Two enums: SQL log outcome kinds and date-range filter choices.
 */
namespace service_Manage
{
    using System.Windows.Forms;

    public enum SqlLogType
    {
        Error,
        OK_Edit,
        OK_Edit_0_Line,
        OK_Query
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no member.
    /// </summary>
    public enum enum_日期条件
    {
        最近7天 = 1,
        最近15天 = 2,
        最近30天 = 3,
        全部 = 4
    }
}
