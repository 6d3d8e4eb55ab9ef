namespace Frame
{
    /// <summary>
    /// The program's own .ini file (Config.ini in its folder) and its sections, as the daily
    /// reminders read them.
    /// </summary>
    public class INI类
    {
        public static string File_Config
        {
            get { return global_Set.AppStartPath + "/Config.ini"; }
        }

        public const string Section_日常提醒 = "日常提醒";

        public static string 读取INI(string file, string section, string key, string defaultValue)
        {
            return new IniFiles(file).ReadString(section, key, defaultValue);
        }

        public static int 读取INI(string file, string section, string key, int defaultValue)
        {
            return new IniFiles(file).ReadInteger(section, key, defaultValue);
        }
    }
}
