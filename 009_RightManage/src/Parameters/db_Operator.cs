/*
 * Builds SQL text for rows of the operator table and hands it to dbFunction, which runs it and
 * returns a success flag, a DataSet, a date or a decimal. Insert and Update fill a SqlBuilder with
 * the same column-to-property pairs. Update also adds a key condition on the operator ID. Other
 * methods assemble SQL by string concatenation. Every single value placed inside quotes first
 * passes through EscapeSql, while condition strings supplied by callers are inserted exactly as
 * given.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 数据库操作及其处理类，用于完成数据库记录操作功能。
    /// </summary>
    public partial class db_Operator : Frame.Database.base_db
    {
        /// <summary>
        /// 构造函数
        /// <remarks>初始化类。</remarks>
        /// </summary>
        public db_Operator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用于插入一条表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public bool Insert(
                o_Operator obj1)
        {
            // Each AddField pairs a column-name constant with a property of obj1, and
            // GetSql_Insert turns them into one insert statement. The operator ID is not among the
            // fields set here. The return value is whatever ExecuteSQL reports.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName(cn_Operator);
            sb.AddField(cn_OfficeID, obj1.科室ID);
            sb.AddField(cn_InputCode, obj1.输入码);

            sb.AddField(cn_Authority, obj1.权限类别);
            sb.AddField(cn_Name, obj1.姓名);

            sb.AddField(cn_OperatorSex, obj1.性别);
            sb.AddField(cn_ExpirationDate, obj1.有效日期);

            sb.AddField(cn_SocialID, obj1.联系方式);
            sb.AddField(cn_PassWord, obj1.密码);
            sb.AddField(cn_IsStop, obj1.是否停用);
            sb.AddField(cn_Discount, obj1.销售优惠限额);

            sb.AddField(cn_Remark, obj1.备注);

            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 用于编辑一条表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public bool Update(
                o_Operator obj1)
        {
            // This field list mirrors Insert's, so a new column added to one method must be added
            // to the other to keep both statements writing the same columns.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName(cn_Operator);
            sb.AddField(cn_OfficeID, obj1.科室ID);
            sb.AddField(cn_InputCode, obj1.输入码);

            sb.AddField(cn_Authority, obj1.权限类别);
            sb.AddField(cn_Name, obj1.姓名);

            sb.AddField(cn_OperatorSex, obj1.性别);
            sb.AddField(cn_ExpirationDate, obj1.有效日期);

            sb.AddField(cn_SocialID, obj1.联系方式);
            sb.AddField(cn_PassWord, obj1.密码);
            sb.AddField(cn_IsStop, obj1.是否停用);
            sb.AddField(cn_Discount, obj1.销售优惠限额);

            sb.AddField(cn_Remark, obj1.备注);

            // The operator ID serves only as the row selector and is not written by the update, so
            // an existing record's ID cannot be changed through this method.
            sb.SetUpdateWhere(cn_OperatorID, obj1.操作员ID);
            string sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 用于删除一条表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        /// <param name="str_操作员ID">操作员ID</param>
        public bool Delete(string str_操作员ID)
        {

            // The ID is embedded as a quoted literal after EscapeSql doubles any single quote, so
            // an ID of O'K becomes 'O''K' in the statement.
            string str_sql = "delete from " + cn_Operator_DB + " where " + cn_OperatorID + " = '" +
                                EscapeSql(str_操作员ID) + "'";

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 用于获取所有表的数据记录
        /// <para>Descriptions</para>
        /// </summary>
        /// <returns>返回一个记录集（DataSet）对象。</returns>
        public DataSet SelectAll()
        {
            string str_sql = "select * from " + cn_Operator_DB;
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectByID(string str_操作员ID)
        {
            string str_sql;
            str_sql = "select * from " + cn_Operator_DB + " where " + cn_OperatorID + " = '" +
                                EscapeSql(str_操作员ID) + "'";
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectByCond(string cond)
        {

            // cond follows "where" directly, so it must be a complete predicate without a leading
            // "and". An empty cond leaves a bare "where" in the statement.
            string str_sql = "select * from " + cn_Operator_DB + " where " + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet SelectByRoleID(string strRoleID, string strYesNo)
        {
            string sSQL;

            // An empty role ID returns null instead of a DataSet, so callers must check for null.
            // A null strRoleID throws here, because Length is read before anything else.
            if (strRoleID.Length < 1) return null;
            // Reads the role table rather than the operator table, filtered by the open flag and
            // the role ID, and ordered by the operator ID column.
            sSQL = "select * from " + cn_Role_DB;
            sSQL = sSQL + " where " + cn_IsOpenYesNo + "='" + EscapeSql(strYesNo) + "'";
            sSQL = sSQL + " and " + cn_RoleID + "='" + EscapeSql(strRoleID) + "'";

            sSQL = sSQL + " order by " + cn_OperatorID + " asc";   //添加排序功能

            return dbFunction.GetDataSet(sSQL);
        }

        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectOperatorByCond(string cond)
        {

            // The "where 1=1" prefix lets cond be empty, which returns all rows, or start with "
            // and". For example, " and 姓名='x'" yields "where 1=1  and 姓名='x'".
            string str_sql = "select * from " + cn_Operator_DB + " where 1=1 " + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectAllByCond(string cond)
        {

            // Builds the same statement as SelectOperatorByCond, with the same rules for cond.
            string str_sql = "select * from " + cn_Operator_DB + " where 1=1 " + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        ///y_Office.科室ID    y_Operator.操作员ID 操作员ID+姓名
        public DataSet getOperatorIDAndNameByOfficeName(string OfficeName)
        {
            // Joins office to operator on 科室ID and returns only the ID and name of operators whose
            // office has the given name. No matching office gives an empty result.
            string str_sql = "select y_Operator.操作员ID,y_Operator.姓名 from y_Office,y_Operator where y_Office.科室ID=y_Operator.科室ID and y_Office.科室名称='" + EscapeSql(OfficeName) + "'";
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 用于修改密码操作
        /// <para>Descriptions</para>
        /// </summary>
        public bool ChangePassword(
                string str_id,
                string str_password)
        {

            // The table and password column names are written literally here, while the key column
            // uses the constant.
            string str_sql = "update y_Operator set 密码 = '" + EscapeSql(str_password) + "'" +
                " where " + cn_OperatorID + " = '" + EscapeSql(str_id) + "'";
            return dbFunction.ExecuteSQL(str_sql);
        }


        /// <summary>
        /// 获取服务器端日期时间
        /// <para>Descriptions</para>
        /// </summary>
        public DateTime getServerDateTime()
        {
            // GetDate() is evaluated by the database, so the result comes from the server clock
            // and not the client's.
            return dbFunction.GetDateTimeValue("select GetDate()");
        }



        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectByOffice(string sOfficeID)
        {
            string str_sql = "select * from " + cn_Operator_DB + " where " + cn_OfficeID + " = '" +
                                EscapeSql(sOfficeID) + "'";
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 用于查询表数据记录
        /// <para>Descriptions</para>
        /// </summary>
        public DataSet SelectByJobOffice(String sJob, String sOfficeID)
        {
            String str_sql = "select * from " + cn_Operator_DB;
            str_sql = str_sql + " where 1=1";

            // An empty string skips its filter, so passing two empty strings returns every
            // operator. A null value is not equal to "", so it still adds a filter, and the
            // concatenated null produces = ''.
            if (sJob != "")
            {
                str_sql = str_sql + " and " + cn_Job + " = " + "'" + EscapeSql(sJob) + "'";
            }
            if (sOfficeID != "")
            {
                str_sql = str_sql + " and " + cn_OfficeID + " = '" + EscapeSql(sOfficeID) + "'";
            }
            return dbFunction.GetDataSet(str_sql);
        }

        /// 最大优惠金额
        public decimal GetMaxYouHuiJinE(string OperatorID)
        {
            // GetDecimalValue reads the single 销售优惠限额 value for the given operator ID.
            String str_Sql = "select 销售优惠限额 from y_Operator where 操作员ID='" + EscapeSql(OperatorID) + "'";

            return dbFunction.GetDecimalValue(str_Sql);

        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted literal. A null input
            // stays null, which becomes empty text when concatenated.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
