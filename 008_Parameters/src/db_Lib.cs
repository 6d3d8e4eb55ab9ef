/*
 * Reads and writes rows of the Lib table for o_Lib objects, through SQL built with
 * Frame.Database.SqlBuilder or by string concatenation. Most operations come in pairs: one method
 * runs the statement through dbFunction and returns its bool or DataSet result, and a GetSQL_ twin
 * returns the same text without running it. Inserts and updates write the four columns 仓库名称, 图片编号,
 * 备注 and 已停用, and updates and deletes locate the row by 仓库ID.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Frame.Database;

    public class db_Lib : base_db
    {
        #region 默认
        public db_Lib()
            : base()
        {
        }
        #endregion 默认

        #region Insert
        /// <summary>
        /// 仓库ID is never added as a field, so the insert writes only the four data columns and
        /// returns whatever ExecuteSQL reports.
        /// </summary>
        public bool Insert(o_Lib obj1)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            sqlBulider.AddField("仓库名称", obj1.仓库名称);//仓库名称
            sqlBulider.AddField("图片编号", obj1.图片编号);//图片编号
            sqlBulider.AddField("备注", obj1.备注);//备注
            sqlBulider.AddField("已停用", obj1.已停用);//已停用
		    return dbFunction.ExecuteSQL(sqlBulider.GetSql_Insert());
        }
        /// <summary>
        /// Builds the same statement as Insert without executing it; if a column is added to one
        /// method, it must be added to the other.
        /// </summary>
        public string GetSQL_Insert(o_Lib obj1)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            sqlBulider.AddField("仓库名称", obj1.仓库名称);//仓库名称
            sqlBulider.AddField("图片编号", obj1.图片编号);//图片编号
            sqlBulider.AddField("备注", obj1.备注);//备注
            sqlBulider.AddField("已停用", obj1.已停用);//已停用

		    return sqlBulider.GetSql_Insert();
        }
        /// <summary>
        /// Same statement as Insert; autoID is passed by ref to ExecuteSQL, which may write a value
        /// back into it.
        /// </summary>
        public bool Insert(o_Lib obj1,ref int autoID)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            sqlBulider.AddField("仓库名称", obj1.仓库名称);//仓库名称
            sqlBulider.AddField("图片编号", obj1.图片编号);//图片编号
            sqlBulider.AddField("备注", obj1.备注);//备注
            sqlBulider.AddField("已停用", obj1.已停用);//已停用
		    return dbFunction.ExecuteSQL(sqlBulider.GetSql_Insert(),ref autoID);
        }
        #endregion Insert
        #region Update
        /// <summary>
        /// The WHERE clause uses obj1.仓库ID, so that property must hold the target row's key.
        /// </summary>
        public bool Update(o_Lib obj1)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            sqlBulider.AddField("仓库名称", obj1.仓库名称);//仓库名称
            sqlBulider.AddField("图片编号", obj1.图片编号);//图片编号
            sqlBulider.AddField("备注", obj1.备注);//备注
            sqlBulider.AddField("已停用", obj1.已停用);//已停用
            sqlBulider.SetUpdateWhere("仓库ID", obj1.仓库ID);
		    return dbFunction.ExecuteSQL(sqlBulider.GetSql_Update());
        }
        public string GetSQL_Update(o_Lib obj1)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            sqlBulider.AddField("仓库名称", obj1.仓库名称);//仓库名称
            sqlBulider.AddField("图片编号", obj1.图片编号);//图片编号
            sqlBulider.AddField("备注", obj1.备注);//备注
            sqlBulider.AddField("已停用", obj1.已停用);//已停用
            sqlBulider.SetUpdateWhere("仓库ID", obj1.仓库ID);
		    return sqlBulider.GetSql_Update();
        }
        /// <summary>
        /// fieldList is split on commas and each name is trimmed, so "备注, 已停用" updates exactly
        /// those two columns.
        /// </summary>
        public bool Update(o_Lib obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sqlBulider = new Frame.Database.SqlBuilder();
		    //表名
            sqlBulider.SetTableName("Lib");
            string[] fieldNames=fieldList.Split(',');
            for(int i=0;i<fieldNames.Length;i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is
                // executed, so no partial update is run.
                if (!sqlBulider.AddField(fieldNames[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldNames[i].Trim()))) return false;
            }
            sqlBulider.SetUpdateWhere("仓库ID", obj1.仓库ID);

		    string updateSQL = sqlBulider.GetSql_Update();
            return dbFunction.ExecuteSQL(updateSQL);
        }
        #endregion Update
        #region Delete
        public bool Delete(string str_仓库ID)
        {
		    string sqlDel;			//sqlDel字符串变量，用于表示SQL Delete语句
		    //表名
		    sqlDel = "Delete From Lib ";
		    //条件值
		    int id_仓库ID;
		    // TryParse leaves the id at 0 when the string is not an integer, so "abc" produces
		    // "Where 仓库ID=0".
		    int.TryParse(str_仓库ID, out id_仓库ID);
		    sqlDel = sqlDel + " Where 仓库ID=" + id_仓库ID;
		    return dbFunction.ExecuteSQL(sqlDel);
        }
        public string GetSQL_Delete(string str_仓库ID)
        {
		    string sqlDel;			//sqlDel字符串变量，用于表示SQL Delete语句
		    //表名
		    sqlDel = "Delete From Lib ";
		    //条件值
		    int id_仓库ID;
		    int.TryParse(str_仓库ID, out id_仓库ID);
		    sqlDel = sqlDel + " Where 仓库ID=" + id_仓库ID;
		    return sqlDel;
        }
        #endregion Delete

        #region SelectAll
        public DataSet SelectAll()
        {
		    string sqlSelect;			//sqlSelect字符串变量，用于表示SQL Select语句 
		    sqlSelect = "Select * From Lib ";
		    // Rows are sorted by createTime, a column that Insert never writes.
		    sqlSelect = sqlSelect + " order by createTime";			//加入排序
		    return dbFunction.GetDataSet(sqlSelect);
        }
        #endregion SelectAll
        #region SelectByID
            public DataSet SelectByID(string str_仓库ID)
            {
            string sqlSelect;
            sqlSelect = "select * from Lib ";
            int id_仓库ID;
            // As in Delete, unparsable input becomes 0, so the lookup is for 仓库ID=0.
            int.TryParse(str_仓库ID, out id_仓库ID);
            sqlSelect = sqlSelect + " Where 仓库ID=" + id_仓库ID;
            return dbFunction.GetDataSet(sqlSelect);
            }
        #endregion SelectByID
        #region SelectByCond
            public DataSet SelectByCond(string cond)
            {
            string sqlSelect;
            // cond is appended directly after the table name, so it must include its own "Where"
            // or "order by" keywords; an empty cond returns every row with no ordering.
            sqlSelect = "select * from Lib " + cond;
            return dbFunction.GetDataSet(sqlSelect);
            }
        #endregion SelectByCond
    }
}
