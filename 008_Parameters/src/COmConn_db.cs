namespace Parameters
{
    /// <summary>
    /// Database upgrade (Frm_DatabaseUpdate): the settings key that holds the database version,
    /// the version a database has before its first upgrade, and the upgrade script from each
    /// version to the next. The scripts themselves are not part of the project, so each is empty,
    /// which Frm_DatabaseUpdate reports as "没有找到要升级的数据库脚本"; the shipped schema
    /// (database/Database.sql) is already the newest one.
    /// </summary>
    public class COmConn_db
    {
        public const string CST_INI_KEY_OTHER = "数据库版本";
        public const string CST_INI_NAME_NOW_VER = "1.0";

        public const string CST_DB_SQL_UPDATE10_11 = "";
        public const string CST_DB_SQL_UPDATE11_12 = "";
        public const string CST_DB_SQL_UPDATE12_13 = "";
        public const string CST_DB_SQL_UPDATE13_14 = "";
        public const string CST_DB_SQL_UPDATE14_15 = "";
        public const string CST_DB_SQL_UPDATE15_16 = "";
        public const string CST_DB_SQL_UPDATE16_17 = "";
        public const string CST_DB_SQL_UPDATE17_18 = "";
        public const string CST_DB_SQL_UPDATE18_19 = "";
        public const string CST_DB_SQL_UPDATE19_20 = "";
        public const string CST_DB_SQL_UPDATE20_21 = "";
        public const string CST_DB_SQL_UPDATE21_22 = "";
        public const string CST_DB_SQL_UPDATE22_23 = "";
        public const string CST_DB_SQL_UPDATE23_24 = "";
        public const string CST_DB_SQL_UPDATE24_25 = "";
        public const string CST_DB_SQL_UPDATE25_26 = "";
        public const string CST_DB_SQL_UPDATE26_27_U = "";
        public const string CST_DB_SQL_UPDATE27_28 = "";
        public const string CST_DB_SQL_UPDATE28_29_U_01 = "";
        public const string CST_DB_SQL_UPDATE29_30 = "";
        public const string CST_DB_SQL_UPDATE30_31 = "";
        public const string CST_DB_SQL_UPDATE31_32 = "";
        public const string CST_DB_SQL_UPDATE32_33 = "";
        public const string CST_DB_SQL_UPDATE33_34 = "";
        public const string CST_DB_SQL_UPDATE34_35 = "";
    }
}
