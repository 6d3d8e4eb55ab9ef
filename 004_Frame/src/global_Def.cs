namespace Frame
{
    /// <summary>
    /// Texts and constants of the database-management window's cloud backup: its messages, the
    /// archive and database file names it unpacks in the program's folder, and the command line
    /// (cmd /c ... then exit) that runs the RAR tool.
    /// </summary>
    public static class global_Def
    {
        public const string g_初始_确认 = "确认";
        public const string g_init_确认 = "确认";
        public const string g_init_确认还原 = "确认还原";
        public const string g_init_开始刷新列表 = "开始刷新列表...";
        public const string g_init_开始备份 = "开始备份...";
        public const string g_init_开始还原 = "开始还原...";
        public const string g_init_数据库文件不存在 = "数据库文件不存在：";
        public const string g_init_确认要备份到云端 = "确认要备份到云端吗？";
        public const string g_init_确定要从云端还原此系统数据 = "确定要从云端还原此系统数据吗？";
        public const string g_init_确定要删除云端此系统备份数据库 = "确定要删除云端此系统备份数据库吗？";
        public const string g_init_请选择有效的云备份 = "请选择有效的云备份！";
        public const string g_init_解压云备份失败 = "解压云备份失败！";
        public const string g_init_还原系统数据_错误 = "还原系统数据错误：";
        public const string g_init_删除系统数据_错误 = "删除系统数据错误：";
        public const string g_init_删除系统数据成功 = "删除系统数据成功！";
        public const string g_init_当前系统数据已还原程序将重新启动 = "当前系统数据已还原，程序将重新启动！";
        public const string g_弹窗信息_备份系统数据到云端成功审局账号同步 = "备份系统数据到云端成功，与账号同步！";
        public const string g_弹窗信息_云端数据已经成功恢复到本地请在历史列表中选择该系统并修改局域网地址 = "云端数据已经成功恢复到本地，请在历史列表中选择该系统并修改局域网地址！";
        public const string g_常量_云备份压缩文件 = "云备份.rar";
        public const string g_常量_云备份解压数据库 = "云备份.mdb";
        public const string g_常量_RAR64 = "Rar64.exe";
        public const string g_常量_RAR程序 = "Rar.exe";
        public const string g_常量_RAR解压命令 = "Rar.exe x -o+ ";
        public const string gStr_cmd命令解释器 = "cmd.exe";
        public const string g_init_终端参数_C = "/c ";
        public const string gStr_cmd退出命令 = "exit";
    }
}
