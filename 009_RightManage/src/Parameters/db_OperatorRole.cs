/*
 * Builds and runs SQL for the T_OR_Operator_Role link table through the dbFunction inherited from
 * base_db. Insert and Update assemble their statements with SqlBuilder from the three fields of
 * o_OperatorRole. Delete concatenates its own text, with EscapeSql doubling quotes. SelectAll
 * joins each link row to its role name and operator name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Frame.Database;

namespace Parameters
{
    public class db_OperatorRole : base_db
    {
        public db_OperatorRole()
            : base()
        {
        }

        #region CRUD操作
        public bool Insert(o_OperatorRole obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            string sqlText1;
            builder.SetTableName("T_OR_Operator_Role");
            builder.AddField("操作员ID", obj1.操作员ID);
            builder.AddField("角色ID", obj1.角色ID);
            builder.AddField("权限值", obj1.权限值);
            sqlText1 = builder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sqlText1);
        }

        public bool Update(o_OperatorRole obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            string SQLtext1;

            builder.SetTableName("T_OR_Operator_Role");
            builder.AddField("操作员ID", obj1.操作员ID);
            builder.AddField("角色ID", obj1.角色ID);
            builder.AddField("权限值", obj1.权限值);

            // The WHERE clause filters on both 角色ID and 操作员ID, so one call rewrites only the
            // link row of this operator and role.
            builder.SetUpdateWhere("角色ID", obj1.角色ID);
            builder.SetUpdateWhere("操作员ID", obj1.操作员ID);
            SQLtext1 = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(SQLtext1);
        }

        public bool Delete(string strRoleID, string strOperatorID)
        {
            string sQL;
            
            sQL = "Delete from T_OR_Operator_Role where ";
            sQL = sQL + "角色ID = ";
            // With role R1 and operator O'B, the clause becomes 角色ID = 'R1' and 操作员ID = 'O''B'.
            sQL = sQL + "'" + EscapeSql(strRoleID) + "' and 操作员ID = '" + EscapeSql(strOperatorID) + "'";

            bool isTrue;

            isTrue = dbFunction.ExecuteSQL(sQL);

            // When dbFunction.isModiZero is set after the call, false is returned even if
            // ExecuteSQL reported success.
            if (dbFunction.isModiZero == true)
            {
                return false;
            }

            return isTrue;
        }

        /// <summary>
        /// 查询所有操作员角色
        /// </summary>
        public DataSet SelectAll()
        {
            string strSQL;

            strSQL = "SELECT t1.*, t2.名称, t3.姓名  FROM ((T_OR_Operator_Role t1 ";
            strSQL = strSQL + "INNER JOIN BASE_Role t2 ON t1.[角色ID]=t2.[角色ID]) ";
            // Inner joins drop any link row whose role or operator has no matching row in
            // BASE_Role or y_Operator.
            strSQL = strSQL + "INNER JOIN y_Operator t3 ON t3.[操作员ID]=t1.[操作员ID]) ";

            return dbFunction.GetDataSet(strSQL);
        }
        #endregion

        private static string EscapeSql(string value)
        {
            // Null passes through unchanged; each single quote becomes two, as SQL string literals
            // require.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
