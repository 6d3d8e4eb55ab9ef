namespace Common
{
    /// <summary>
    /// What FrmD_添加名称信息 does: add or edit an additional-information row of a customer or a
    /// supplier. Values start at 1: the dialog treats the default value as "not set".
    /// </summary>
    public enum OperatType
    {
        Type_顾客新增详细信息 = 1,
        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息,
    }
}
