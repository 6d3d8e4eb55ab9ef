/*
 * Reads and writes rows of the CustomerTree table for o_CustomerTree objects. The insert and
 * update methods fill a new SqlBuilder with the columns 上级ID, 分类编号, 名称 and 序号, and updates are
 * keyed on 分类ID. Each statement is then either run through dbFunction or returned as text by the
 * GetSQL_ variants. The delete and select methods build their SQL strings directly. Get新编号 derives
 * the next three-digit 分类编号 under a parent: a child's 上级ID holds the parent's 分类编号, and the
 * child's own code extends that code.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;




namespace Parameters
{
    public class db_CustomerTree : base_db
    {
        public db_CustomerTree()
        {
        }

        /*========== 插入数据的方法 ==========*/

        /// <summary>
        /// 插入一条数据到数据库
        /// </summary>
        /// <param name="obj1">各中属性请参见参数类</param>
        public bool Insert(o_CustomerTree obj1)
        {
            // Each call uses its own SqlBuilder, so no fields carry over between calls; the field
            // list is the same as in GetSQL_Insert and the other Insert overload.
            SqlBuilder sqlB1 = new SqlBuilder();

            sqlB1.SetTableName("CustomerTree");

            sqlB1.AddField("上级ID", obj1.上级ID);
            sqlB1.AddField("分类编号", obj1.分类编号);
            sqlB1.AddField("名称", obj1.名称);
            sqlB1.AddField("序号", obj1.序号);

            string str1 = sqlB1.GetSql_Insert();
            // Returns whatever ExecuteSQL reports for the statement; nothing is checked here
            // beforehand.
            return dbFunction.ExecuteSQL(str1);
        }

        /// <summary>
        /// 形成插入一条记录的SQL语句。各属性的数据类型，必须与数据库的数据类型相同。
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_CustomerTree obj1)
        {
            SqlBuilder sqlB1 = new SqlBuilder();

            sqlB1.SetTableName("CustomerTree");

            sqlB1.AddField("上级ID", obj1.上级ID);
            sqlB1.AddField("分类编号", obj1.分类编号);
            sqlB1.AddField("名称", obj1.名称);
            sqlB1.AddField("序号", obj1.序号);

            // Returns the statement without running it, so the caller decides when and how it is
            // executed.
            return sqlB1.GetSql_Insert();
        }



        /// <summary>
        /// 插入一条数据到数据库，并返回自增加自段的值
        /// </summary>
        /// <param name="obj1">各中属性请参见参数类</param>
        /// <param name="autoID">自动增加的ID</param>
        public bool Insert(o_CustomerTree obj1, ref int autoID)
        {
            SqlBuilder sqlB1 = new SqlBuilder();

            sqlB1.SetTableName("CustomerTree");

            sqlB1.AddField("上级ID", obj1.上级ID);
            sqlB1.AddField("分类编号", obj1.分类编号);
            sqlB1.AddField("名称", obj1.名称);
            sqlB1.AddField("序号", obj1.序号);

            string str1 = sqlB1.GetSql_Insert();
            // The ref overload of ExecuteSQL receives autoID, so the caller's variable holds
            // whatever value that call writes into it.
            return dbFunction.ExecuteSQL(str1, ref autoID);
        }


        /// <summary>
        /// 修改一条记录的所有数据
        /// </summary>
        /// <param name="obj1"></param>
        public bool Update(o_CustomerTree obj1)
        {
            SqlBuilder sqlB1 = new SqlBuilder();

            sqlB1.SetTableName("CustomerTree");

            sqlB1.AddField("上级ID", obj1.上级ID);
            sqlB1.AddField("分类编号", obj1.分类编号);
            sqlB1.AddField("名称", obj1.名称);
            sqlB1.AddField("序号", obj1.序号);

            // 分类ID appears only in the where clause and not as a set field, so this update never
            // changes the key itself.
            sqlB1.SetUpdateWhere("分类ID", obj1.分类ID);
            string str1 = sqlB1.GetSql_Update();
            return dbFunction.ExecuteSQL(str1);
        }

        /// <summary>
        /// 形成修改一条记录的SQL语句。各属性的数据类型，必须与数据库的数据类型相同。
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Update(o_CustomerTree obj1)
        {
            SqlBuilder sqlB1 = new SqlBuilder();

            sqlB1.SetTableName("CustomerTree");

            sqlB1.AddField("上级ID", obj1.上级ID);
            sqlB1.AddField("分类编号", obj1.分类编号);
            sqlB1.AddField("名称", obj1.名称);
            sqlB1.AddField("序号", obj1.序号);

            sqlB1.SetUpdateWhere("分类ID", obj1.分类ID);
            return sqlB1.GetSql_Update();
        }


        /// <summary>
        /// 修改记录中指定的属性
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">属性列表，用逗号隔开，如"code,name,sex"</param>
        public bool Update(o_CustomerTree obj1, string fieldList)
        {
            SqlBuilder sqlB1;

            sqlB1 = new SqlBuilder();
            sqlB1.SetTableName("CustomerTree");
            // For example, "名称, 序号" splits into "名称" and " 序号", and Trim removes the space before
            // each piece is used as both a column name and a property name.
            string[] fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField rejects any name, the method returns false at once and no statement
                // is run.
                if (!sqlB1.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                    return false;
            }

            sqlB1.SetUpdateWhere("分类ID", obj1.分类ID);
            string str1 = sqlB1.GetSql_Update();
            return dbFunction.ExecuteSQL(str1);
        }

        /*========== 删除数据的方法 ==========*/
        public bool Delete(string str_分类ID)
        {
            int id_分类ID;
            // If the text is not an integer, TryParse leaves 0, so the statement targets 分类ID = 0.
            int.TryParse(str_分类ID, out id_分类ID);
            string str1 = "delete from CustomerTree ";
            str1 += " where 分类ID = " + id_分类ID;
            return dbFunction.ExecuteSQL(str1);
        }
        /// <summary>
        /// 删除指定ID的数据
        /// </summary>
        /// <param name="str_分类ID">主键ID</param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_分类ID)
        {
            int id_分类ID;
            // Parses the key the same way as Delete, so both produce the same statement for the
            // same input.
            int.TryParse(str_分类ID, out id_分类ID);
            string str1 = "delete from CustomerTree ";
            str1 += " where 分类ID = " + id_分类ID;
            return str1;
        }

        /*========== 查询的一系列方法 ==========*/

        public DataSet SelectAll()
        {
            string str1 = "select * from CustomerTree";
            // Rows come back ordered by 分类ID from highest to lowest.
            str1 += " order by 分类ID desc";
            return dbFunction.GetDataSet(str1);
        }
        public DataSet SelectByID(string str_分类ID)
        {
            int id_分类ID;
            // Non-numeric input becomes 0 here as well, so it selects rows with 分类ID = 0.
            int.TryParse(str_分类ID, out id_分类ID);
            string str1 = "select * from CustomerTree";
            str1 += " where 分类ID = " + id_分类ID;
            return dbFunction.GetDataSet(str1);
        }
        public DataSet SelectByCond(string cond)
        {
            // cond is appended straight after the table name, so it must begin with its own
            // keyword, such as where or order by.
            string str1 = "select * from CustomerTree " + cond;
            return dbFunction.GetDataSet(str1);
        }
        #region 下面是自定义的 成员方法


        /// <summary>
        /// 获得父级为某一项的子数据的最新编号
        /// </summary>
        /// <param name="parentType"></param>
        /// <returns></returns>
        public string Get新编号(o_CustomerTree parentType)
        {
            string sql1;
            string lastCode;

            if (parentType == null)
            {
                // Top-level items have a null 上级ID, and the descending sort puts the largest code
                // first, which is the value read back.
                sql1 = "select 分类编号 from CustomerTree where 上级ID is null order by 分类编号 desc";
                lastCode = dbFunction.GetStringValue(sql1);

                // An empty result means there are no top-level items yet, so numbering starts at
                // 001; otherwise, for example, "007" becomes 7 + 1 = 8, written as "008".
                if (lastCode == "") return "001";
                return (DataType.strToInt(lastCode) + 1).ToString("000");
            }
            else
            {
                // Children store the parent's 分类编号 in 上级ID, not its 分类ID; single quotes are
                // doubled to keep the code inside the string literal.
                sql1 = "select 分类编号 from CustomerTree where 上级ID='" + parentType.分类编号.Replace("'", "''") + "' order by 分类编号 desc";
                lastCode = dbFunction.GetStringValue(sql1);

                // With no children yet, the first child code is the parent code plus "001"; for
                // example, parent "002" gives "002001".
                if (lastCode == "" || lastCode == parentType.分类编号) return parentType.分类编号 + "001";

                string lastSubCode;
                // Takes the three digits right after the parent prefix; for example, parent "002"
                // with last child "002005" gives "005", so the result is "002" + "006" = "002006".
                lastSubCode = lastCode.Substring(parentType.分类编号.Length, 3);
                return parentType.分类编号 + (DataType.strToInt(lastSubCode) + 1).ToString("000");
            }

        }

        #endregion 下面是自定义的 成员方法
    }
}
