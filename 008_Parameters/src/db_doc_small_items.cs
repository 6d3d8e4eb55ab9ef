/*
 * Data access for dbo.doc_small_items. Each method builds a SQL string, either by concatenation or
 * through SqlBuilder, and hands it to dbFunction. Reads return a DataSet and writes return a bool.
 * SelectAll and SelectByClass leave out rows whose 序号 is 888, but SelectByID and SelectByCond keep
 * them.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class db_doc_small_items : Frame.Database.base_db
    {
        public DataSet SelectByClass(String className)
        {
            String strSql;
            strSql = "select * from dbo.doc_small_items";
            // Single quotes are doubled so the value stays inside the literal, for example a'b
            // becomes 'a''b'. Null is treated as an empty string.
            strSql = strSql + " where 类别='" + (className ?? "").Replace("'", "''") +"'";
            strSql = strSql + " and 序号<>888";
            return dbFunction.GetDataSet(strSql);
        }

        public db_doc_small_items()
        {
        }

        public bool Insert(o_doc_small_items obj1)
        {
            SqlBuilder sb1 = new SqlBuilder();

            sb1.SetTableName("dbo.doc_small_items");
            sb1.AddField("类别", obj1.类别);
            sb1.AddField("名称", obj1.名称);
            sb1.AddField("序号", obj1.序号);
            sb1.AddField("备注", obj1.备注);

            string sql = sb1.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        public bool Update(o_doc_small_items obj1)
        {
            SqlBuilder sb1 = new SqlBuilder();
            sb1.AddField("类别", obj1.类别);
            sb1.AddField("名称", obj1.名称);
            sb1.AddField("序号", obj1.序号);
            sb1.AddField("备注", obj1.备注);

            sb1.SetTableName("dbo.doc_small_items");
            // MainID appears only in the where clause, so an update never changes the key.
            sb1.SetUpdateWhere("MainID", obj1.MainID);

            string sql = sb1.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        public bool Delete(string str_MainID)
        {
            int mainID;
            // A non-integer id returns false without running SQL. Only the parsed integer enters
            // the statement, so "12" gives where MainID=12.
            if (!int.TryParse(str_MainID, out mainID))
            {
                return false;
            }
            string strSql;
            strSql = "delete";
            strSql = strSql + " from dbo.doc_small_items";
            strSql = strSql + " where MainID=" + mainID;

            return dbFunction.ExecuteSQL(strSql);
        }

        public DataSet SelectAll()
        {
            String strSql;
            strSql = "select *";
            strSql = strSql + " from dbo.doc_small_items";
            strSql = strSql + " where 序号<>888";
            // Sorting on the converted integer gives numeric order, so 序号 2 comes before 10.
            strSql = strSql + " order by convert(int,序号)";
            return dbFunction.GetDataSet(strSql);

        }

        public DataSet SelectByID(string str_MainID)
        {
            int mainID;
            if (!int.TryParse(str_MainID, out mainID))
            {
                // A non-integer id returns null instead of a DataSet.
                return null;
            }
            string strSql = "select *";
            strSql = strSql + " from dbo.doc_small_items";
            strSql = strSql + " where MainID=" + mainID;
            return dbFunction.GetDataSet(strSql);

        }

        public DataSet SelectByCond(string cond)
        {
            string strSql = "select *";
            strSql = strSql + " from dbo.doc_small_items";
            // cond is appended as-is, so it must be a full clause such as where 类别='x'. An empty
            // cond returns every row, including 888.
            strSql = strSql + " " + cond;
            return dbFunction.GetDataSet(strSql);
        }

    }
}
