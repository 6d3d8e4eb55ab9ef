/*
 * Maps o_Soldalix_To objects to rows of the [调库] table, builds each statement as SQL text, and
 * runs it through base_db.dbFunction. The Insert overloads and the fixed-column Update use
 * SqlBuilder with the same eleven columns. The partial Update instead takes column names from a
 * comma-separated list and looks up each value by property name. Deletes and selects build their
 * strings directly and double any single quotes in the key values they embed. The fixed-column
 * Insert and Update never write 调库帐ID; it appears only in WHERE clauses as the row key.
 */
using System;
using Frame;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Summary description for 调库
    /// </summary>
    public class db_Soldalix_To : base_db
    {
        public db_Soldalix_To()
        {

        }

        /// <summary>
        /// Writes all eleven columns from obj1 and returns whatever Boolean ExecuteSQL reports for
        /// the generated INSERT.
        /// </summary>
        public Boolean Insert(o_Soldalix_To obj1)
        {
            //insert into [调库] (调库票ID,商品ID,序号,时间,数量,进价,金额,批号,副数量,序列号,帐供应商ID)
            //values ('3',1,1,2006-4-23,'1','0.0000','70.0000','','7','','1')
            SqlBuilder sqlHelper = new SqlBuilder();
            sqlHelper.SetTableName("[调库]");

            sqlHelper.AddField("调库票ID", obj1.调库票ID);
            sqlHelper.AddField("商品ID", obj1.商品ID);
            sqlHelper.AddField("序号", obj1.序号);
            sqlHelper.AddField("时间", obj1.时间);
            sqlHelper.AddField("数量", obj1.数量);
            sqlHelper.AddField("进价", obj1.进价);
            sqlHelper.AddField("金额", obj1.金额);
            sqlHelper.AddField("批号", obj1.批号);
            sqlHelper.AddField("副数量", obj1.副数量);
            sqlHelper.AddField("序列号", obj1.序列号);
            sqlHelper.AddField("帐供应商ID", obj1.帐供应商ID);

            String strSql_Insert = sqlHelper.GetSql_Insert();

            return base_db.dbFunction.ExecuteSQL(strSql_Insert);
        }

        /// <summary>
        /// Builds the same INSERT as the overload above, but passes the caller's autoID by
        /// reference to ExecuteSQL. Any value that overload writes into it is visible to the caller
        /// after return.
        /// </summary>
        public Boolean Insert(o_Soldalix_To obj1, ref int autoID)
        {
            //insert into [调库] (调库票ID,商品ID,序号,时间,数量,进价,金额,批号,副数量,序列号,帐供应商ID)
            //values ('3',1,1,2006-4-23,'1','0.0000','70.0000','','7','','1')
            SqlBuilder sqlHelper = new SqlBuilder();
            sqlHelper.SetTableName("[调库]");

            sqlHelper.AddField("调库票ID", obj1.调库票ID);
            sqlHelper.AddField("商品ID", obj1.商品ID);
            sqlHelper.AddField("序号", obj1.序号);
            sqlHelper.AddField("时间", obj1.时间);
            sqlHelper.AddField("数量", obj1.数量);
            sqlHelper.AddField("进价", obj1.进价);
            sqlHelper.AddField("金额", obj1.金额);
            sqlHelper.AddField("批号", obj1.批号);
            sqlHelper.AddField("副数量", obj1.副数量);
            sqlHelper.AddField("序列号", obj1.序列号);
            sqlHelper.AddField("帐供应商ID", obj1.帐供应商ID);

            String strSql_Insert = sqlHelper.GetSql_Insert();

            return base_db.dbFunction.ExecuteSQL(strSql_Insert, ref autoID);
        }

        /// <summary>
        /// Overwrites all eleven columns of the row whose 调库帐ID equals obj1.调库帐ID. No other column
        /// takes part in the match.
        /// </summary>
        public Boolean Update(o_Soldalix_To obj1)
        {
            //update [调库] set 调库票ID=3,商品ID=1,序号=1,时间=2006-4-23,数量='1',进价='0.0000',金额='70.0000',批号='',
            //副数量='7',序列号='',帐供应商ID=1 where 调库帐ID=726;
            SqlBuilder sqlHelper = new SqlBuilder();
            sqlHelper.SetTableName("[调库]");

            sqlHelper.AddField("调库票ID", obj1.调库票ID);
            sqlHelper.AddField("商品ID", obj1.商品ID);
            sqlHelper.AddField("序号", obj1.序号);
            sqlHelper.AddField("时间", obj1.时间);
            sqlHelper.AddField("数量", obj1.数量);
            sqlHelper.AddField("进价", obj1.进价);
            sqlHelper.AddField("金额", obj1.金额);
            sqlHelper.AddField("批号", obj1.批号);
            sqlHelper.AddField("副数量", obj1.副数量);
            sqlHelper.AddField("序列号", obj1.序列号);
            sqlHelper.AddField("帐供应商ID", obj1.帐供应商ID);

            sqlHelper.SetUpdateWhere("调库帐ID", obj1.调库帐ID);

            String strSql_Update = sqlHelper.GetSql_Update();

            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql_Update);
        }

        /// <summary>
        /// Updates only the named columns of the row keyed by obj1.调库帐ID. Each value is read from
        /// obj1 through Frame.CommonX.ReturnPropertyResult using the column name as the property
        /// name.
        /// </summary>
        public Boolean Update(o_Soldalix_To obj1, String fieldList)
        {
            //update [调库] set 调库票ID=3,商品ID=1,序号=1,时间=2006-4-23,数量='1',进价='0.0000',金额='70.0000',批号='',
            //副数量='7',序列号='',帐供应商ID=1 where 调库帐ID=726;
            SqlBuilder sqlHelper = new SqlBuilder();
            sqlHelper.SetTableName("[调库]");

            // For example, "数量, 金额" splits into two entries, which become 数量 and 金额 once trimmed,
            // so only those two columns are set.
            String[] arrayFieldList = fieldList.Split(',');
            for (int i = 0; i < arrayFieldList.Length; i++ )
            {
                if (sqlHelper.AddField(arrayFieldList[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1,arrayFieldList[i].Trim())))
                {
                }
                else
                {
                    // The first column that AddField rejects ends the method with false, before
                    // any SQL is built or executed.
                    return false;
                }
            }

            sqlHelper.SetUpdateWhere("调库帐ID", obj1.调库帐ID);

            String strSql_Update = sqlHelper.GetSql_Update();

            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql_Update);
        }

        public Boolean Delete(String str_调库帐ID)
        {
            //DELETE from 调库 where 调库帐ID=1
            String strSql_Delete = null;
            {
                strSql_Delete = "DELETE from 调库 ";
            }            
            // Quotes are doubled, so O'B is sent as 'O''B'. A null id concatenates as an empty
            // string, which gives 调库帐ID=''.
            strSql_Delete += "where 调库帐ID='" + (str_调库帐ID == null ? null : str_调库帐ID.Replace("'", "''")) + "'";

            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql_Delete);
        }

        public DataSet SelectAll()
        {
            //select * from 调库
            String strSql_Select = null;
            {
                // Appending to a null string in C# treats the null as empty, so this first +=
                // starts the text normally.
                strSql_Select += " select 调库.[调库帐ID],调库.[商品ID],调库.[序号],调库.[时间],调库.[数量],调库.[进价],调库.[金额],调库.[批号],调库.[副数量],调库.[序列号],调库.[帐供应商ID],调库.[调库票ID],调库票.[库房ID],";
                // Every row gets a constant '0' in a column named [Ch parent].
                strSql_Select += " '0' as [Ch parent]";
                // The WHERE join keeps only 调库 rows whose 调库票ID has a matching row in [调库票].
                strSql_Select += "  from [调库],[调库票] where [调库].[调库票ID]=[调库票].[调库票ID] ";
            }
            

            return (DataSet)Frame.Database.base_db.dbFunction.GetDataSet(strSql_Select);
        }

        public DataSet SelectByID(String str_调库帐ID)
        {
            String strSql_Select = "select * from 调库 ";
            strSql_Select = strSql_Select + "where 调库帐ID='" + (str_调库帐ID == null ? null : str_调库帐ID.Replace("'", "''")) + "'";

            return (DataSet)Frame.Database.base_db.dbFunction.GetDataSet(strSql_Select);
        }

        public DataSet SelectByCond(String cond)
        {
            String strSql_Select = "select * from 调库 " + cond;


            return (DataSet)Frame.Database.base_db.dbFunction.GetDataSet(strSql_Select);
        }

        public DataSet SelectSoldalixInfoByPiaoID(String InPiaoID)
        {
            String strSql_Select = null;
            {
                // Returns every 调库 column plus Piao_To.从仓库ID, aliased as 库房ID.
                strSql_Select += "select 调库.*,Piao_To.从仓库ID 库房ID ";
            }
            {
                strSql_Select += " from 调库,Piao_To";
            }
            {
                strSql_Select += " where 调库.调库票ID=Piao_To.调库票ID";
            }

            strSql_Select = strSql_Select + " and Piao_To.调库票ID = '" + (InPiaoID == null ? null : InPiaoID.Replace("'", "''")) + "'";

            // Rows come back in descending 调库帐ID order.
            strSql_Select = strSql_Select + " order by 调库.调库帐ID desc";


            return (DataSet)Frame.Database.base_db.dbFunction.GetDataSet(strSql_Select);
        }

        public DataSet SelectBy_ToPiaoID(String ToPiaoID)
        {
            String strSql_Select = null;
            {
                strSql_Select = "SELECT [产品ID],[产品代码],[产品名称],[库房ID],数量,序号 FROM V_Product_Piao_Soldalix ";
            }
            {
                // The IN subquery returns rows only when the given 调库票ID also exists in 调库票.
                strSql_Select = strSql_Select + " where 调库票ID IN ( select 调库票ID from 调库票 where 调库票ID='" + (ToPiaoID == null ? null : ToPiaoID.Replace("'", "''")) + "' ) ";
            }
            
            return (DataSet)Frame.Database.base_db.dbFunction.GetDataSet(strSql_Select, "调库", false);
        }

        public Boolean DeleteByPiao(String str_调库票ID)
        {
            //DELETE from 调库 where 调库票ID=1
            String strSql_Delete = null;
            {
                strSql_Delete = "DELETE from 调库 ";
            }
            // Removes every 调库 row belonging to the given 调库票ID, with the same quoting and null
            // handling as Delete.
            strSql_Delete += "where 调库票ID='" + (str_调库票ID == null ? null : str_调库票ID.Replace("'", "''")) + "'";

            return Frame.Database.base_db.dbFunction.ExecuteSQL(strSql_Delete);
        }
    }
}
