namespace RightManage
{
    /// <summary>
    /// 权限管理用到的常量 (Frm_Right). The three 权限类别 Frm_Right edits, which os_Right.HaveRight tells
    /// apart: menu entries, toolbar buttons and business operations (it also answers 权限设置).
    /// </summary>
    public static class DataType_CE
    {
        public const string 权限类别_菜单权限 = "菜单项";
        public const string 权限类别_按钮权限 = "工具按钮";
        public const string 权限类别_业务权限 = "业务操作";
        /// <summary>The data format of a dragged tree node (tree_菜单_ItemDrag drags the TreeNode itself).</summary>
        public const string CD_ITEMDRAG = "System.Windows.Forms.TreeNode";
        public const string CD_RightManage_ADD = "ADD";
        public const string CD_RightManage_MODIFY = "MODIFY";
        public const string CD_RightManage_DEL = "DEL";
        public const string MS_WARNING_COMMON = "确定要删除吗？";
    }
}
