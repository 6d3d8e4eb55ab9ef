namespace Parameters
{
    /// <summary>
    /// Edition switches the asset accounts (db_Finance_ZiChan) read. This edition is not the web
    /// (HTTP) one, so stopped accounts are left out of the payment dialog.
    /// </summary>
    public static class Customerize
    {
        public static bool IsHTTP = false;
    }

    /// <summary>
    /// How asset accounts are deleted: marked with 删除=1 and then left out of the lists, rather
    /// than deleted from the table, so records that name them keep their account.
    /// </summary>
    public static class CustomerizeSystem
    {
        public static bool IsBomDel = false;
        public static bool IsFilterDeleted = true;
    }
}
