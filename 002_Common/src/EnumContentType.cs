namespace Common
{
    /// <summary>
    /// What a MyComboBox lists: warehouses, employees, the small-data items of the class named by
    /// its option, or nothing (the caller fills the list). Members are the names its callers use.
    /// </summary>
    public enum EnumContentType
    {
        none,
        None,
        Default,
        Text,
        String,
        Char,
        All,
        不限制,
        基本,
        gggg,
        inputEnglish,
        inputFloat,
        SmallDoc,
        备注,
        FixContent_and_Editable,
        Libs,
        仓库,
        Warehouse,
        Employee,
        经办人,
        业务员,
        姓名,
    }
}
