/*
 * Reads and writes rows of the Role_Right table, each keyed by a 角色ID and a 权限ID and holding a
 * 权限值. Insert and Update assemble their SQL with SqlBuilder from an o_RoleRight, while Delete,
 * SelectAll and TestExist build SQL text directly. All of them run it through dbFunction. Because
 * Update only rewrites a row that already exists for the pair, TestExist tells whether a pair has
 * a row at all.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    //角色权限表数据访问类
    public class db_RoleRight:base_db
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public  db_RoleRight():base()
        {
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1"></param>
        public bool Insert(o_RoleRight obj1)
        {
            SqlBuilder oSB = new SqlBuilder();
            string sql;
            oSB.SetTableName("Role_Right");
            oSB.AddField("角色ID", obj1.角色ID);
            oSB.AddField("权限ID", obj1.权限ID);
            oSB.AddField("权限值", obj1.权限值);
            // GetSql_Insert builds the statement from the table name and the fields added above,
            // so every field must be set before this call.
            sql = oSB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>
        public bool Update(o_RoleRight obj1)
        {
            SqlBuilder oSB = new SqlBuilder();
            string sql;
            oSB.SetTableName("Role_Right");
            oSB.AddField("角色ID", obj1.角色ID);
            oSB.AddField("权限ID", obj1.权限ID);
            oSB.AddField("权限值", obj1.权限值);
            // The WHERE uses 权限ID and 角色ID, so only the row of obj1.角色ID for that right is
            // rewritten.
            oSB.SetUpdateWhere("权限ID", obj1.权限ID);
            oSB.SetUpdateWhere("角色ID", obj1.角色ID);
            sql = oSB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strRole">角色ID</param>
        /// <param name="strRight">权限ID</param>
        /// <returns>bool</returns>        
        public bool Delete(string strRole, string strRight)
        {
            string sql;
            int roleId;
            int rightId;
            // Both IDs must parse as integers; strRole "3" with strRight "x" returns false without
            // running any SQL.
            if (!int.TryParse(strRole, out roleId) || !int.TryParse(strRight, out rightId))
            {
                return false;
            }

            string strSQL;
            strSQL = " and 角色ID=" + roleId.ToString() + " and 权限ID=" + rightId.ToString();
            // The leading 1=1 lets each condition start with "and"; roleId 3 and rightId 5 give
            // Delete from Role_Right where 1=1 and 角色ID=3 and 权限ID=5.
            sql = "Delete from Role_Right where 1=1" + strSQL;
            bool result = dbFunction.ExecuteSQL(sql);
            // isModiZero is read right after the call, so a delete that dbFunction flags this way
            // returns false even when ExecuteSQL returned true.
            bool isModiZero = dbFunction.isModiZero;
            if (isModiZero)
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// 获取查询DataSet
        /// </summary>
        public DataSet SelectAll()
        {
            string sql;
            sql = "select * from Role_Right";
            sql += " order by 角色ID";
            return (DataSet)dbFunction.GetDataSet(sql);
        }
        public bool TestExist(o_RoleRight obj1)
        {
            string sql = "select count(*) from Role_Right where 角色ID=" + obj1.角色ID.ToString() + " and 权限ID=" + obj1.权限ID.ToString();
            // Any count above zero means the pair exists, so duplicate rows still give true.
            if (dbFunction.GetIntValue(sql) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
