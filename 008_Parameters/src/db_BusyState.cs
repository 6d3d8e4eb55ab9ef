/*
 * Builds SQL for the parameters_data..BusyState table and runs it through the inherited
 * dbFunction. Writes return a success flag and reads return a DataSet. Rows are keyed by the pair
 * 本机号 and 功能, and Update, Delete and SelectByID all match on both. Insert and Update use
 * Frame.Database.SqlBuilder, while Delete and SelectByID build their text by concatenation, with
 * SqlText quoting the key values.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class db_BusyState : Frame.Database.base_db
    {
        public db_BusyState()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal it is pasted
        /// into. Null comes back as null, which string.Concat treats as empty, so a null key
        /// matches ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool Insert(o_BusyState obj1)
        {
            Frame.Database.SqlBuilder builder1 = new Frame.Database.SqlBuilder();
            builder1.SetTableName("parameters_data..BusyState");
            builder1.AddField("本机号", obj1.本机号);
            builder1.AddField("功能", obj1.功能);
            builder1.AddField("打开票ID", obj1.打开票ID);
            string text1 = builder1.GetSql_Insert();
            return dbFunction.ExecuteSQL(text1);
        }

        /// <summary>
        /// Writes all three columns, key columns included, to the row whose 本机号 and 功能 equal the
        /// object's, so the key values come out unchanged.
        /// </summary>
        public bool Update(o_BusyState obj1)
        {
            Frame.Database.SqlBuilder builder1 = new Frame.Database.SqlBuilder();
            builder1.SetTableName("parameters_data..BusyState");
            builder1.AddField("本机号", obj1.本机号);
            builder1.AddField("功能", obj1.功能);
            builder1.AddField("打开票ID", obj1.打开票ID);
            builder1.SetUpdateWhere("本机号", obj1.本机号);
            builder1.SetUpdateWhere("功能", obj1.功能);
            string text1 = builder1.GetSql_Update();
            return dbFunction.ExecuteSQL(text1);
        }

        public bool Update(o_BusyState obj1, string fieldList)
        {
            Frame.Database.SqlBuilder builder1 = new Frame.Database.SqlBuilder();
            builder1.SetTableName("parameters_data..BusyState");
            // fieldList holds property names of obj1 split on commas. For example, "功能, 打开票ID"
            // gives two names, each trimmed before use. If AddField rejects any one of them, no
            // SQL runs and false is returned.
            string[] textArray1 = fieldList.Split(new char[] { ',' });
            for (int num2 = 0; num2 < textArray1.Length; num2++)
            {
                if (!builder1.AddField(textArray1[num2].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, textArray1[num2].Trim())))
                {
                    return false;
                }
            }
            builder1.SetUpdateWhere("本机号", obj1.本机号);
            builder1.SetUpdateWhere("功能", obj1.功能);
            string text1 = builder1.GetSql_Update();
            return dbFunction.ExecuteSQL(text1);
        }

        public bool Delete(string str_本机号, string str_功能)
        {
            string text1 = "";
            // The 1=1 clause lets each following condition start with " and".
            text1 = text1 + "DELETE FROM parameters_data..BusyState where 1=1";
            string[] textArray1 = new string[] { text1, " and 本机号 = '", SqlText(str_本机号), "' and 功能 = '", SqlText(str_功能), "' " };
            text1 = string.Concat(textArray1);
            return dbFunction.ExecuteSQL(text1);
        }

        public DataSet SelectAll()
        {
            string text1 = "select * from parameters_data..BusyState";
            text1 = text1 + " where 1=1 ";
            text1 = text1 + " order by 本机号,功能";
            return dbFunction.GetDataSet(text1);
        }

        public DataSet SelectByID(string str_本机号, string str_功能)
        {
            string text1 = "select * from parameters_data..BusyState where 1=1 ";
            string[] textArray1 = new string[] { text1, " and 本机号 = '", SqlText(str_本机号), "' and 功能 = '", SqlText(str_功能), "' " };
            text1 = string.Concat(textArray1);
            return dbFunction.GetDataSet(text1);
        }

        /// <summary>
        /// cond is appended verbatim after the 1=1 clause, so it has to start with " and" or
        /// another clause such as " order by".
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from parameters_data..BusyState where 1=1 " + cond);
        }

        public bool Clear_AllBusyPiao()
        {
            string text1 = "update parameters_data..BusyState Set 打开票ID=0 ";
            // The machine number is compared unquoted, and only this machine's rows have 打开票ID
            // reset to 0.
            text1 = text1 + " where 本机号 = " + Frame.global_Set.ComputerNum.ToString();
            return dbFunction.ExecuteSQL(text1);
        }
        public DataSet get_忙状态票列表()
        {
            // Returns every row without a filter, with 打开票ID renamed to 票号 and a constant string
            // column 已选 set to 'false'.
            string text1 = "  SELECT BusyState.本机号, BusyState.功能, BusyState.打开票ID AS 票号, 'false' AS 已选 ";

            text1 = text1 + " FROM  parameters_data..BusyState   ";

            return dbFunction.GetDataSet(text1);

        }

    }
}
