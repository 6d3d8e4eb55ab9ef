/*
 * Reads and writes commission settings in Comp_TiCheng_Setting. Every method builds a SQL string,
 * by hand or through SqlBuilder, and runs it with base_db.dbFunction. Updates are keyed on 商品ID,
 * and deletes and ID lookups parse the ID to int first. The three 提成 queries add up commission
 * amounts from sales detail and receipt tables, splicing caller-supplied condition text into their
 * WHERE clauses.
 */
using System;
using System.Data;

using Frame.Database;
using Frame;

namespace Parameters
{
    public class db_TiCheng_Setting : base_db
    {
        /// <summary>
        /// The left join keeps every setting row even when no sub row matches, and isnull turns
        /// those missing totals into 0. cond follows "where 1=1" inside the subquery, so it must
        /// start with AND.
        /// </summary>
        public DataSet Select_商品提成信息(string cond)
        {
            string sql = "select Comp_TiCheng_Setting.*,isnull(single_total,0) as single_total,isnull(base_total,0) as base_total,isnull(bili_total,0) as bili_total ";
            sql += "from Comp_TiCheng_Setting left join ";
            sql += "(select * from Comp_TiCheng_setting_sub where 1=1 " + cond + ") x ";
            sql += "on Comp_TiCheng_Setting.商品id=x.商品id";
            return base_db.dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Sums 数量*总价 over detail rows that match strcond and whose product either has a setting
        /// with 单品提成_关联商品条码 = 0 or appears in the sub table. For example, rows 2×10 and 1×5 give
        /// 25, and no rows give 0 through isnull.
        /// </summary>
        public DataSet Select_单品提成金额(string strcond)
        {
      string sql = "select isnull(SUM(zhxs*jshj),0) as 单品提成总金额 from (select 数量 as zhxs,总价 as jshj "
        + "from biz_YingS_rec_detail where 1=1  " + strcond
        + " AND (EXISTS(SELECT 商品id from Comp_TiCheng_Setting where biz_YingS_rec_detail.商品ID=Comp_TiCheng_Setting.商品ID"
        + "  and 单品提成_关联商品条码 = 0) "
        + " OR EXISTS(SELECT 商品id from Comp_TiCheng_Setting_sub where biz_YingS_rec_detail.商品ID=Comp_TiCheng_Setting_sub.商品ID)))x";
    
            return base_db.dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Unions three row sets before summing zhxs*jshj: detail rows flagged 单品提成_关联商品条码 = 1 with
        /// no matching live 副单 line, every non-voided 副单 line, and one row per 副单ID for 提成分类 = 2
        /// products, whose quantity and amount come from B or A depending on the flag. strcond is
        /// spliced into all three branches, so its columns must resolve in each.
        /// </summary>
        public DataSet Select_单品明细提成金额(string strcond)
        {
            // A 副单 line matches only with the same 销售ID, 商品ID, 主单明细ID, 数量 and 条码方式 and an equal
            // price. When B.条码方式 = 1 and B.原价格 is null or 0, B.价格 is compared with the detail's
            // 原价格.
            string sql = "select ISNULL(SUM(zhxs*jshj),0) as 单品提成总金额 from (select 数量 as zhxs,总价 as jshj "
       + "from biz_YingS_rec_detail where 1=1 " + strcond
       + " AND EXISTS(SELECT 商品id from Comp_TiCheng_Setting where biz_YingS_rec_detail.商品ID=Comp_TiCheng_Setting.商品ID"
       + " and 单品提成_关联商品条码 = 1 AND biz_YingS_rec_detail.ID NOT IN ("
       + " SELECT B.副单ID FROM BIZ_小票 A INNER JOIN BIZ_小票副单明细 B ON A.小票ID=B.小票ID WHERE 销售ID= biz_YingS_rec_detail.销售ID AND A.小票作废标记=0 AND B.副单作废标记=0"
       + " AND B.商品ID=biz_YingS_rec_detail.商品ID AND B.主单明细ID=biz_YingS_rec_detail.ID AND B.数量=biz_YingS_rec_detail.数量 AND CASE WHEN B.条码方式=1 THEN CASE WHEN ISNULL(B.原价格,0)=0 THEN biz_YingS_rec_detail.原价格 ELSE B.原价格 END ELSE biz_YingS_rec_detail.原价格 END=B.价格  AND B.条码方式=biz_YingS_rec_detail.条码方式 "
       + " )) union all "
       + " select B.数量 as zhxs,B.总价 as jshj from BIZ_小票 A INNER JOIN [BIZ_小票副单明细] B ON A.小票ID=B.小票ID WHERE B.副单作废标记=0 " + strcond
    + " UNION ALL SELECT SUM(CASE WHEN TC.单品提成_关联商品条码=0 THEN B.数量 ELSE A.数量 END) AS ZHXS, SUM(CASE WHEN TC.单品提成_关联商品条码=0 THEN A.数量*A.实际价格 ELSE B.总价 END) AS JSHJ "
    + " FROM BIZ_小票 A INNER JOIN BIZ_小票副单明细 B ON A.小票ID=B.小票ID "
    + " INNER JOIN Comp_TiCheng_Setting TC ON B.商品ID=TC.商品ID COLLATE Chinese_PRC_CI_AS WHERE 销售ID>0 AND A.小票作废标记=0 AND B.副单作废标记=0 "
    + strcond + "  AND TC.提成分类 = 2 GROUP BY B.副单ID "+ " )x";
        
            return base_db.dbFunction.GetDataSet(sql);
        }

        public db_TiCheng_Setting()
        {
        }

        public bool Insert(o_TiCheng_Setting obj1)
        {
            SqlBuilder obj2 = new SqlBuilder();
            string str_SQL;

            obj2.SetTableName("Comp_TiCheng_Setting");
            obj2.AddField("商品ID", obj1.商品ID);
            obj2.AddField("百分比提成", obj1.百分比提成);
            obj2.AddField("单品提成", obj1.单品提成);
            obj2.AddField("备注", obj1.备注);


            str_SQL = obj2.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(str_SQL);

        }

        /// <summary>
        /// Writes the same fields as Insert; autoID is handed to the ExecuteSQL overload that takes
        /// it by ref.
        /// </summary>
        public bool Insert(o_TiCheng_Setting obj1, ref int autoID)
        {
            SqlBuilder obj2 = new SqlBuilder();
            string str_SQL;

            obj2.SetTableName("Comp_TiCheng_Setting");
            obj2.AddField("商品ID", obj1.商品ID);
            obj2.AddField("百分比提成", obj1.百分比提成);
            obj2.AddField("单品提成", obj1.单品提成);
            obj2.AddField("备注", obj1.备注);

            str_SQL = obj2.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(str_SQL, ref autoID);

        }

        /// <summary>
        /// The WHERE key comes from the same object, so 商品ID is rewritten with its own value and a
        /// row cannot be moved to another 商品ID here.
        /// </summary>
        public bool Update(o_TiCheng_Setting obj1)
        {
            SqlBuilder obj2 = new SqlBuilder();
            string str_SQL;
            obj2.SetTableName("Comp_TiCheng_Setting");
            obj2.AddField("商品ID", obj1.商品ID);
            obj2.AddField("百分比提成", obj1.百分比提成);
            obj2.AddField("单品提成", obj1.单品提成);
            obj2.AddField("备注", obj1.备注);
                
            obj2.SetUpdateWhere("商品ID", obj1.商品ID);
           

            str_SQL = obj2.GetSql_Update();

            return base_db.dbFunction.ExecuteSQL(str_SQL);

        }

        /// <summary>
        /// Each comma-separated name is trimmed and its value read from obj1 by property name; for
        /// example, "百分比提成, 备注" sets two columns. If AddField rejects any name, the method returns
        /// false before any SQL runs.
        /// </summary>
        public bool Update(o_TiCheng_Setting obj1, string fieldList)//输入参数为:形如“aa,bb,cc”的字符串
        {
            SqlBuilder obj2 = new SqlBuilder();
            string[] fields;
            int i ;
            string str_SQL;

            obj2.SetTableName("Comp_TiCheng_Setting");
            fields = fieldList.Split(',');                
            for ( i = 0; i < fields.Length; i++)
            {
              if( ! obj2.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim()))) 
              {return false;}
            }
            obj2.SetUpdateWhere("商品ID", obj1.商品ID);
            

            str_SQL = obj2.GetSql_Update();

            return base_db.dbFunction.ExecuteSQL(str_SQL);

        }


        /// <summary>
        /// A non-integer ID returns false without touching the database; "12" yields DELETE
        /// Comp_TiCheng_Setting WHERE 商品ID= 12.
        /// </summary>
        public bool Delete(string str_商品ID)
        {
            string str_SQL;
            int int_商品ID;

            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return false;
            }

            str_SQL = "DELETE Comp_TiCheng_Setting";
            str_SQL = str_SQL + " WHERE 商品ID= " + int_商品ID;
            return base_db.dbFunction.ExecuteSQL(str_SQL);


        }

        public DataSet SelectAll()
        {
            string strSQL = "";
            strSQL = strSQL + "SELECT * FROM Comp_TiCheng_Setting";
            strSQL = strSQL + " ORDER BY Comp_TiCheng_Setting.商品ID";

            return base_db.dbFunction.GetDataSet(strSQL);

        }

        /// <summary>
        /// Returns null rather than an empty DataSet for a non-integer ID.
        /// </summary>
        public DataSet SelectByID(string str_商品ID)
        {
            int int_商品ID;

            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return null;
            }

            string strSQL = "SELECT * FROM Comp_TiCheng_Setting";
            strSQL = strSQL + " WHERE Comp_TiCheng_Setting.商品ID=" + int_商品ID;

            return base_db.dbFunction.GetDataSet(strSQL);

        }

        /// <summary>
        /// cond is placed after WHERE as is, so it must be a complete predicate.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string strSQL = "SELECT * FROM Comp_TiCheng_Setting";
            strSQL += " WHERE " + cond;
            return base_db.dbFunction.GetDataSet(strSQL);
        }
    }
}
