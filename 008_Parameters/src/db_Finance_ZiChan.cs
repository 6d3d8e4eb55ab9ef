/*
 * Builds and runs SQL against the 资产信息 table, whose name the constructor stores in TableName and
 * every method splices into its statement. Query methods add caller-written condition text after a
 * "where 1=1" base and return DataSets or a decimal through the shared dbFunction. Write methods
 * fill a SqlBuilder with the same six columns, then either run the statement or return its text
 * through the GetSQL_ variants. Row IDs pass through ToSqlID, so non-integer IDs become NULL and
 * match no row.
 */
using System;
using System.Data;
using System.Globalization;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 说明：资产分类
    /// </summary>
    public class db_Finance_ZiChan : base_db
    {
        /// <summary>
        /// 304符加代码
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond_公共付款对话框(string cond, bool is允许欠款)
        {
            // Only enabled accounts (停用=0) are listed. The "1 = 1" lets cond be appended as it
            // stands, so a non-empty cond must begin with " and".
            string sql = "select 资产分类ID,图片编号,名称,全称 as 银行全称,卡号,联系人,联系电话,金额  from " + TableName + " where 1 = 1 and 停用=0 ";
            // A null cond also passes this test, but string concatenation adds nothing for null,
            // so the query is unchanged.
            if (cond != "")
                sql += cond;
            // When arrears are not allowed, only strictly positive balances are offered, so a zero
            // balance is dropped here. The sales dialog below keeps it with 金额>=0.
            if (is允许欠款 == false)
                sql += " and 金额>0 ";
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 304符加代码
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond_销售收款对话框(string cond, bool is允许欠款)
        {
            string sql = "select 资产分类ID,图片编号,名称,全称 as 银行全称,卡号,联系人,联系电话,金额 from " + TableName + " where 1 = 1  ";
            if (cond != "")
                sql += cond;
            // Disabled accounts are removed only outside HTTP mode. When Customerize.IsHTTP is
            // true, rows with 停用=1 are returned too.
            if (Customerize.IsHTTP == false)
                sql += " and 停用=0 ";
            if (is允许欠款 == false)
                sql += " and 金额>=0 ";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 304符加代码
        /// </summary>
        /// <param name="s金额变化值"></param>
        /// <param name="s资产分类ID"></param>
        public bool Update_资产金额(string s金额变化值, string s资产分类ID)
        {
            decimal d金额变化值;
            // Invariant parsing with NumberStyles.Number accepts a sign, a dot and thousands
            // separators: "1,234.5" gives 1234.5. Text that does not parse returns false before
            // any SQL runs.
            if (!decimal.TryParse(s金额变化值, NumberStyles.Number, CultureInfo.InvariantCulture, out d金额变化值))
                return false;
            // The database adds the signed change to the stored balance in one statement, e.g.
            // "-50.25" on 100 leaves 49.75. Formatting the decimal with the invariant culture
            // always writes a dot as the decimal separator.
            string sql = "update " + TableName + " set 金额=金额+" + d金额变化值.ToString(CultureInfo.InvariantCulture) + " where  资产分类ID= " + ToSqlID(s资产分类ID);
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 304符加代码
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public decimal SelectSum_银行金额(string cond)
        {
            // cond is appended directly after 停用=0, so it must start with " and". The total covers
            // enabled rows only.
            string sql = "select sum(金额) as '金额' from " + TableName + " where 1 = 1 and 停用=0 " + cond;
            return dbFunction.GetDecimalValue(sql);
        }

        /// <summary>
        /// 资产信息: the table the constructor names.
        /// </summary>
        private string TableName;

        private void SetTableName(string tableName)
        {
            TableName = tableName;
        }

        /// <summary> 构造函数
        /// </summary>
        public db_Finance_ZiChan()
        {
            // Every statement built by this class targets the table named here.
            this.SetTableName("资产信息");
        }

        /// <summary>
        /// 插入。固定命名，不要改
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Finance_ZiChan obj1)
        {
            // 资产分类ID is not added, so the row's key is left to the table. The overload taking
            // autoID hands that key back.
            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);
            qb.AddField("名称", obj1.名称);
            qb.AddField("金额", obj1.金额);
            qb.AddField("资产类别", obj1.资产类别);
            qb.AddField("图片编号", obj1.图片编号);
            qb.AddField("备注", obj1.备注);
            qb.AddField("停用", obj1.停用);
            string sql = qb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 返回插入的sql语句
        /// 相当存储过程概念
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_Finance_ZiChan obj1)
        {
            // Builds the same column list as Insert without running it, so a caller can combine
            // the text with other statements. The two lists must be kept in step.
            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);
            qb.AddField("名称", obj1.名称);
            qb.AddField("金额", obj1.金额);
            qb.AddField("资产类别", obj1.资产类别);
            qb.AddField("图片编号", obj1.图片编号);
            qb.AddField("备注", obj1.备注);
            qb.AddField("停用", obj1.停用);
            return qb.GetSql_Insert();
        }

        /// <summary>
        /// 插入并返回自动ID。固定名字，不要改
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public bool Insert(o_Finance_ZiChan obj1, ref int autoID)
        {
            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);

            qb.AddField("名称", obj1.名称);
            qb.AddField("金额", obj1.金额);
            qb.AddField("资产类别", obj1.资产类别);
            qb.AddField("图片编号", obj1.图片编号);
            qb.AddField("备注", obj1.备注);
            qb.AddField("停用", obj1.停用);
            string sql = qb.GetSql_Insert();
            // The ref overload of ExecuteSQL writes the new row's ID into autoID.
            return base_db.dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 更新。固定命名，不要改
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Finance_ZiChan obj1)
        {

            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);

            qb.AddField("名称", obj1.名称);
            qb.AddField("金额", obj1.金额);
            qb.AddField("资产类别", obj1.资产类别);
            qb.AddField("图片编号", obj1.图片编号);
            qb.AddField("备注", obj1.备注);
            qb.AddField("停用", obj1.停用);
            // All six columns are overwritten for the row whose 资产分类ID matches, so obj1 must carry
            // the full current values, not only the changed ones.
            qb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            string sql = qb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 返回更新的sql语句
        /// 相当存储过程概念
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Update(o_Finance_ZiChan obj1)
        {
            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);
            qb.AddField("名称", obj1.名称);
            qb.AddField("金额", obj1.金额);
            qb.AddField("资产类别", obj1.资产类别);
            qb.AddField("图片编号", obj1.图片编号);
            qb.AddField("备注", obj1.备注);
            qb.AddField("停用", obj1.停用);
            // Uses the same WHERE key as Update, and returns the text without running it.
            qb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            return qb.GetSql_Update();
        }


        /// <summary>
        /// 更新指定的一些列。用于控制更新项目。
        /// fieldList指出要更新的列。用逗号分割
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Finance_ZiChan obj1, string fieldList)
        {
            SqlBuilder qb = new SqlBuilder();
            qb.SetTableName(TableName);

            // "名称, 金额" splits into two names. Each name is trimmed, and its value is read from the
            // obj1 property with that name.
            string[] cols = fieldList.Split(',');
            for (int i = 0; i < cols.Length; i++)
            {
                // If AddField rejects any column, the method returns false before any SQL is built
                // or run.
                if (qb.AddField(cols[i].Trim(), CommonX.ReturnPropertyResult(obj1, cols[i].Trim())) == false)
                    return false;
            }
            qb.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            
            string sql = qb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除。固定命名，不要改
        /// </summary>
        /// <param name="str_资产分类ID"></param>
        /// <returns></returns>
        public bool Delete(string str_资产分类ID)
        {
            string sql = "";
            // IsBomDel chooses between removing the row and a soft delete that only sets 删除=1.
            if (CustomerizeSystem.IsBomDel)
            {
                sql = "delete from " + TableName;
            }
            else
            {
                sql = "update " + TableName + " set 删除=1 ";
            }
            sql += " where 资产分类ID =" + ToSqlID(str_资产分类ID);
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 固定命名，不要改
        /// </summary>
        /// <param name="str_资产分类ID"></param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_资产分类ID)
        {
            string sql = "";
            // Makes the same hard-or-soft choice as Delete, so the returned text matches what
            // Delete would run.
            if (CustomerizeSystem.IsBomDel)
            {
                sql = "delete from " + TableName;
            }
            else
            {
                sql = "update " + TableName + " set 删除=1 ";
            }
            sql += " where 资产分类ID =" + ToSqlID(str_资产分类ID);
            return sql;
        }
        /// <summary>
        /// 查询所有记录，固定名字，不要改
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet SelectAll()
        {
            string sql = "select * from " + TableName;
            // Soft-deleted rows are hidden only when IsFilterDeleted is set. SelectByID and
            // SelectByCond never filter on 删除.
            if (CustomerizeSystem.IsFilterDeleted)
                sql += " where  ( " + TableName + ".删除 = 0 )";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID 查询，固定名字，不要改
        /// </summary>
        /// <param name="str_资产分类ID"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectByID(string str_资产分类ID)
        {
            string sql = "select * from " + TableName;
            // An ID that is not an integer becomes NULL here, so the DataSet comes back with no
            // rows.
            sql += " where 资产分类ID =" + ToSqlID(str_资产分类ID);

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        ///  根据条件查询，固定名字，不要改
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectByCond(string cond)
        {
            // Like the dialog queries, this needs cond to be empty or to begin with " and".
            string sql = "select * from " + TableName + " where 1=1 " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 把ID转成整数文本，不是整数时返回NULL，不匹配任何记录
        /// </summary>
        /// <param name="str_ID"></param>
        /// <returns></returns>
        private static string ToSqlID(string str_ID)
        {
            int id;
            // int.TryParse with default styles allows surrounding spaces: " 12" gives "12". Input
            // such as "12a", null, or a number beyond the int range gives "NULL".
            if (int.TryParse(str_ID, out id))
                return id.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }


    }

}
