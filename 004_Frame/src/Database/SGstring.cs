namespace Frame.Database
{
    /// <summary>
    /// The messages of the server-connection window (SG_Manager).
    /// </summary>
    public static class SGstring
    {
        public const string STR_连接数据库不能正常工作 = "连接数据库不能正常工作！";
        public const string STR_断开客户端数据库连接出错 = "断开客户端数据库连接出错！";
        public const string STR_保存客户端数据出错 = "保存客户端数据出错！";
        public const string STR_错误信息 = "错误信息：";
        public const string STR_服务器已经连接正常 = "服务器已经连接正常！";
        public const string STR_请先测试连机成功后再管理帐套 = "请先测试连机成功后再管理帐套！";
        public const string STR_确认修改所有帐套数据库密码 = "确认修改所有帐套数据库密码吗？";
        public const string STR_修改确认 = "修改确认";
    }
}
