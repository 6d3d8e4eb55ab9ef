using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Numbering of a table's key column. Every engine this program runs on numbers key columns
    /// itself (SQL Server identity, Access AutoNumber, SQLite INTEGER PRIMARY KEY AUTOINCREMENT
    /// in database/Database.sql), so no sequence or trigger has to be created for them.
    /// </summary>
    public static class db_Sequence
    {
        public static void CreateTableSequenceTrigger(base_db db)
        {
        }
    }
}
