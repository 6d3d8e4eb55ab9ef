using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 权限设定信息: one entry of the rights file (global_Set.xml_RightFile). db_Right writes one
    /// child element per private field, named after the field without its leading underscore, so
    /// the fields below are the entry's elements. 序号, 查看名称, 类名称 and 其他程序名称 are the
    /// names the main window reads for 权限ID, 菜单标题, 程序访问名称 and DLL名称.
    /// </summary>
    public class o_Right
    {
        private int _权限ID;
        private string _权限类别;
        private string _业务权限名称;
        private string _多窗口限制;
        private int _菜单层次;
        private int _菜单顺序;
        private string _菜单标题;
        private int _上级菜单ID;
        private string _DLL名称;
        private string _程序访问名称;
        private int _按钮坐标_X;
        private int _按钮坐标_Y;
        private string _按钮图片;
        private string _按钮分类;
        private string _按钮样式;
        private string _附加信息;
        private string _功能说明;
        private string _系统功能;
        private int _是否显示按钮;
        private int _是否显示菜单;
        private int _是否模式窗口;
        private int _是否MDI窗口;
        private string _关联功能ID;

        public o_Right()
        {
            _权限ID = 0;
            _权限类别 = "";
            _业务权限名称 = "";
            _多窗口限制 = "";
            _菜单层次 = 0;
            _菜单顺序 = 0;
            _菜单标题 = "";
            _上级菜单ID = 0;
            _DLL名称 = "";
            _程序访问名称 = "";
            _按钮坐标_X = 0;
            _按钮坐标_Y = 0;
            _按钮图片 = "";
            _按钮分类 = "";
            _按钮样式 = "";
            _附加信息 = "";
            _功能说明 = "";
            _系统功能 = "";
            _是否显示按钮 = 0;
            _是否显示菜单 = 0;
            _是否模式窗口 = 0;
            _是否MDI窗口 = 0;
            _关联功能ID = "";
        }

        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }

        public string 权限类别
        {
            get { return _权限类别; }
            set { _权限类别 = value; }
        }

        public string 业务权限名称
        {
            get { return _业务权限名称; }
            set { _业务权限名称 = value; }
        }

        public string 多窗口限制
        {
            get { return _多窗口限制; }
            set { _多窗口限制 = value; }
        }

        public int 菜单层次
        {
            get { return _菜单层次; }
            set { _菜单层次 = value; }
        }

        public int 菜单顺序
        {
            get { return _菜单顺序; }
            set { _菜单顺序 = value; }
        }

        public string 菜单标题
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }

        public int 上级菜单ID
        {
            get { return _上级菜单ID; }
            set { _上级菜单ID = value; }
        }

        public string DLL名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }

        public string 程序访问名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }

        public int 按钮坐标_X
        {
            get { return _按钮坐标_X; }
            set { _按钮坐标_X = value; }
        }

        public int 按钮坐标_Y
        {
            get { return _按钮坐标_Y; }
            set { _按钮坐标_Y = value; }
        }

        public string 按钮图片
        {
            get { return _按钮图片; }
            set { _按钮图片 = value; }
        }

        public string 按钮分类
        {
            get { return _按钮分类; }
            set { _按钮分类 = value; }
        }

        public string 按钮样式
        {
            get { return _按钮样式; }
            set { _按钮样式 = value; }
        }

        public string 附加信息
        {
            get { return _附加信息; }
            set { _附加信息 = value; }
        }

        public string 功能说明
        {
            get { return _功能说明; }
            set { _功能说明 = value; }
        }

        public string 系统功能
        {
            get { return _系统功能; }
            set { _系统功能 = value; }
        }

        public int 是否显示按钮
        {
            get { return _是否显示按钮; }
            set { _是否显示按钮 = value; }
        }

        public int 是否显示菜单
        {
            get { return _是否显示菜单; }
            set { _是否显示菜单 = value; }
        }

        public int 是否模式窗口
        {
            get { return _是否模式窗口; }
            set { _是否模式窗口 = value; }
        }

        public int 是否MDI窗口
        {
            get { return _是否MDI窗口; }
            set { _是否MDI窗口 = value; }
        }

        public string 关联功能ID
        {
            get { return _关联功能ID; }
            set { _关联功能ID = value; }
        }

        public int 序号
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }

        public string 查看名称
        {
            get { return _菜单标题; }
            set { _菜单标题 = value; }
        }

        public string 类名称
        {
            get { return _程序访问名称; }
            set { _程序访问名称 = value; }
        }

        public string 其他程序名称
        {
            get { return _DLL名称; }
            set { _DLL名称 = value; }
        }

        /// <summary>
        /// A DBNull column keeps the current value; a numeric column that does not parse throws.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["权限ID"] != DBNull.Value) _权限ID = int.Parse(dr["权限ID"].ToString());
            if (dr["权限类别"] != DBNull.Value) _权限类别 = dr["权限类别"].ToString();
            if (dr["业务权限名称"] != DBNull.Value) _业务权限名称 = dr["业务权限名称"].ToString();
            if (dr["多窗口限制"] != DBNull.Value) _多窗口限制 = dr["多窗口限制"].ToString();
            if (dr["菜单层次"] != DBNull.Value) _菜单层次 = int.Parse(dr["菜单层次"].ToString());
            if (dr["菜单顺序"] != DBNull.Value) _菜单顺序 = int.Parse(dr["菜单顺序"].ToString());
            if (dr["菜单标题"] != DBNull.Value) _菜单标题 = dr["菜单标题"].ToString();
            if (dr["上级菜单ID"] != DBNull.Value) _上级菜单ID = int.Parse(dr["上级菜单ID"].ToString());
            if (dr["DLL名称"] != DBNull.Value) _DLL名称 = dr["DLL名称"].ToString();
            if (dr["程序访问名称"] != DBNull.Value) _程序访问名称 = dr["程序访问名称"].ToString();
            if (dr["按钮坐标_X"] != DBNull.Value) _按钮坐标_X = int.Parse(dr["按钮坐标_X"].ToString());
            if (dr["按钮坐标_Y"] != DBNull.Value) _按钮坐标_Y = int.Parse(dr["按钮坐标_Y"].ToString());
            if (dr["按钮图片"] != DBNull.Value) _按钮图片 = dr["按钮图片"].ToString();
            if (dr["按钮分类"] != DBNull.Value) _按钮分类 = dr["按钮分类"].ToString();
            if (dr["按钮样式"] != DBNull.Value) _按钮样式 = dr["按钮样式"].ToString();
            if (dr["附加信息"] != DBNull.Value) _附加信息 = dr["附加信息"].ToString();
            if (dr["功能说明"] != DBNull.Value) _功能说明 = dr["功能说明"].ToString();
            if (dr["系统功能"] != DBNull.Value) _系统功能 = dr["系统功能"].ToString();
            if (dr["是否显示按钮"] != DBNull.Value) _是否显示按钮 = int.Parse(dr["是否显示按钮"].ToString());
            if (dr["是否显示菜单"] != DBNull.Value) _是否显示菜单 = int.Parse(dr["是否显示菜单"].ToString());
            if (dr["是否模式窗口"] != DBNull.Value) _是否模式窗口 = int.Parse(dr["是否模式窗口"].ToString());
            if (dr["是否MDI窗口"] != DBNull.Value) _是否MDI窗口 = int.Parse(dr["是否MDI窗口"].ToString());
            if (dr["关联功能ID"] != DBNull.Value) _关联功能ID = dr["关联功能ID"].ToString();
        }
    }
}
