namespace Parameters
{
    /// <summary>
    /// 操作员表的表名和列名 (the half of db_Operator that the other file uses). The column names are
    /// those that o_Operator.Mapping reads; the table is y_Operator, as db_Operator's own SQL names it.
    /// </summary>
    public partial class db_Operator
    {
        private const string cn_Operator = "y_Operator";
        private const string cn_Operator_DB = "y_Operator";
        private const string cn_OperatorID = "操作员ID";
        private const string cn_OfficeID = "科室ID";
        private const string cn_InputCode = "输入码";
        private const string cn_Authority = "权限类别";
        private const string cn_Name = "姓名";
        private const string cn_OperatorSex = "性别";
        private const string cn_ExpirationDate = "有效日期";
        private const string cn_SocialID = "联系方式";
        private const string cn_PassWord = "密码";
        private const string cn_IsStop = "是否停用";
        private const string cn_Discount = "销售优惠限额";
        private const string cn_Remark = "备注";
        private const string cn_Job = "岗位";
        /// <summary>
        /// 角色的操作员: every operator beside every role, 是否启用 '' when the operator holds the role
        /// and '2' when not (Frm_RoleRight lists the two groups).
        /// </summary>
        private const string cn_Role_DB = "VIEW_Role_Operator";
        private const string cn_RoleID = "角色ID";
        private const string cn_IsOpenYesNo = "是否启用";

        private void InitializeComponent()
        {
        }
    }
}
