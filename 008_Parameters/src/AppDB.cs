namespace Parameters
{
    /// <summary>
    /// Names of the tables and columns that db_SupplierAppend builds its SQL from. The name of
    /// each table and column is the name of its enum member.
    /// </summary>
    public class AppDB
    {
        public enum Table
        {
            SupplierAppend
        }

        public class Field
        {
            public enum SupplierAppend
            {
                信息ID,
                供应商ID,
                名称,
                信息
            }
        }

        public static string GetTableName(Table table)
        {
            return table.ToString();
        }

        public static string GetFieldName(System.Enum field)
        {
            return field.ToString();
        }
    }
}
