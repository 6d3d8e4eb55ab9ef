/*
 * Builds SQL statements for tb_ComputerLogin and runs them through dbFunction, returning a bool
 * for writes and a DataSet for reads. Insert and update build their SQL with SqlBuilder, and
 * updates use 本机号 as the key. Delete and key lookup concatenate SQL text and pass the key through
 * SqlValue, which doubles single quotes. The class keeps no state of its own, so each call is
 * independent.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表-机器登录情况的数据操作对象
    /// </summary>
    public class db_ComputerLogin : base_db
    {
        public db_ComputerLogin()
        {
        }

        /// <summary>
        /// 插入严格的对象
        /// </summary>
        public bool Insert(o_ComputerLogin obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_ComputerLogin");
            // Only these four columns are supplied; 本机号 is not set here, though Update and Delete
            // use it as the key.
            sb.AddField("是否上线", obj1.是否上线);
            sb.AddField("登录时间", obj1.登录时间);
            sb.AddField("退出时间", obj1.退出时间);
            sb.AddField("机器编号", obj1.机器编号);
            string sql = sb.GetSql_Insert();
            //-----------------
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据主键修改对象
        /// </summary>
        public bool Update(o_ComputerLogin obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_ComputerLogin");
            sb.AddField("是否上线", obj1.是否上线);
            sb.AddField("登录时间", obj1.登录时间);
            sb.AddField("退出时间", obj1.退出时间);
            sb.AddField("机器编号", obj1.机器编号);
            // Rows whose 本机号 equals the object's value get all four columns overwritten, including
            // values the caller left unchanged.
            sb.SetUpdateWhere("本机号", obj1.本机号);
            string sql = sb.GetSql_Update();
            //-----------------
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据指定字段列表修改对象
        /// </summary>
        public bool Update(o_ComputerLogin obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("tb_ComputerLogin");
            // fieldList holds comma-separated names, so "是否上线, 退出时间" splits into two entries that
            // Trim turns into "是否上线" and "退出时间".
            string[] sArr = fieldList.Split(',');
            for (int i = 0; i < sArr.Length; i++)
            {
                // Each trimmed name is both the column name and the property whose value
                // CommonX.ReturnPropertyResult reads from obj1. If AddField rejects one, the
                // method returns false before any SQL runs.
                if (!sb.AddField(sArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, sArr[i].Trim()))) return false;
            }
            sb.SetUpdateWhere("本机号", obj1.本机号);
            string sql = sb.GetSql_Update();
            //-----------------
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据主键删除对象
        /// </summary>
        public bool Delete(string str_本机号)
        {
            string sql = "DELETE FROM ";
            sql = sql + "tb_ComputerLogin";
            // SqlValue turns a'b into a''b. A null key concatenates as an empty string, which
            // gives 本机号=''.
            sql = sql + " WHERE 本机号='" + SqlValue(str_本机号) + "'";
            //-----------------
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按组读取表
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string sql = "SELECT";
            sql = sql + " tb_ComputerLogin.*";
            sql = sql + " FROM tb_ComputerLogin";
            //----------------
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 按主键获取记录
        /// </summary>
        public DataSet SelectByID(string str_本机号)
        {
            string sql = "SELECT * FROM tb_ComputerLogin";
            sql = sql + " WHERE 本机号='" + SqlValue(str_本机号) + "'";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after a space, so the caller supplies the whole clause,
            // starting with WHERE. An empty cond reads the whole table.
            string sql = "SELECT * FROM tb_ComputerLogin " + cond;
            return dbFunction.GetDataSet(sql);
        }

        private static string SqlValue(string value)
        {
            // Doubling each single quote keeps the value inside the quoted SQL literal; null is
            // passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }

}
