/*
 * Reads and writes recipe records in tbl_Gongyi and their detail lines through the shared
 * base_db.dbFunction helper. Query methods build SQL text around a caller's condition or a parsed
 * integer ID and return the DataSet from GetDataSet. The write methods fill a new SqlBuilder with
 * the record's fields and run the generated INSERT, UPDATE or DELETE through ExecuteSQL, returning
 * its bool. The template methods flatten recipes joined with GongYi_Detail and Goods into the
 * column names a list reads, and only Get工艺明细 passes its values as command parameters.
 */
namespace Parameters{
using System;
using System.Data;
using Frame;
using Frame.Database;

    public class db_Gongyi : base_db
	{
        //工艺视图
        public DataSet Select_工艺(string cond)
        {
            // cond forms the whole WHERE body, so it must be a complete expression with no leading
            // "and"; an empty cond leaves "where order by", which is not valid SQL.
            string strSql = "select * from V_Gongyi where "+cond+" order by 分类ID";
			return(DataSet)base_db.dbFunction.GetDataSet(strSql);
        }

        //工艺视图
        public DataSet Select_工艺_数量(string cond)
        {
            string strSql = "select 工艺ID,分类ID,分类,工艺名称 from V_Gongyi_数量 where " + cond;
            return (DataSet)base_db.dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByCond_工艺(string str_ID, string type)
        {
            string strSql;
            strSql = "select * from V_Gongyi where 工艺ID=#ID#";
            int id;
            // A non-numeric ID turns the filter into 1=2, so the query still runs and returns an
            // empty table: "12" gives 工艺ID=12, while "abc" gives where 1=2.
            if (int.TryParse(str_ID, out id))
            {
                strSql = strSql.Replace("#ID#", id.ToString());
            }
            else
            {
                strSql = strSql.Replace("工艺ID=#ID#", "1=2");
            }
            strSql = strSql.Replace("#TableName#", type);
			return(DataSet)base_db.dbFunction.GetDataSet(strSql);
        }


        public bool Insert(o_Gongyi obj1)
        {
            SqlBuilder objSql;
			objSql = new SqlBuilder();
			objSql.SetTableName("tbl_Gongyi");
			
			objSql.AddField("工艺名称", obj1.工艺名称);
			objSql.AddField("分类", obj1.分类);
			objSql.AddField("备注", obj1.备注);
			objSql.AddField("是否停用", obj1.是否停用);
			string sql = objSql.GetSql_Insert();

			return base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds the same INSERT as the overload above; autoID goes to ExecuteSQL by reference, so
        /// any value it writes there reaches the caller.
        /// </summary>
        public bool Insert(o_Gongyi obj1, ref int autoID)
        {
            SqlBuilder objSql;
			objSql = new SqlBuilder();
			objSql.SetTableName("tbl_Gongyi");
			
			objSql.AddField("工艺名称", obj1.工艺名称);
			objSql.AddField("分类", obj1.分类);
			objSql.AddField("备注", obj1.备注);
			objSql.AddField("是否停用", obj1.是否停用);
			string sql = objSql.GetSql_Insert();

			return base_db.dbFunction.ExecuteSQL(sql, ref autoID);
        }

        public bool Update(o_Gongyi obj1)
        {
            SqlBuilder objSql;
			objSql = new SqlBuilder();
			objSql.SetTableName("tbl_Gongyi");
			
			objSql.AddField("工艺名称", obj1.工艺名称);
			objSql.AddField("分类", obj1.分类);
			objSql.AddField("备注", obj1.备注);
			objSql.AddField("是否停用", obj1.是否停用);
			
			// The key comes from obj1.工艺ID, which is not among the SET fields, so the key itself
			// is never changed.
			objSql.SetUpdateWhere("工艺ID", obj1.工艺ID);
			string sql = objSql.GetSql_Update();

			return base_db.dbFunction.ExecuteSQL(sql);
        }

        public bool Update(o_Gongyi obj1, string fieldList)
		{
            SqlBuilder objSql;
            objSql = new SqlBuilder();
            objSql.SetTableName("tbl_Gongyi");

			// fieldList holds comma-separated property names of o_Gongyi; each is trimmed and its
			// value is read from obj1 by name, so "分类, 备注" sets just those two columns.
			string[] sp = fieldList.Split(',');
			for(int ii=0; ii<sp.Length; ii++)
			{
				// If AddField rejects any name, the method returns false before any SQL runs, so
				// no partial update is sent.
				if(!objSql.AddField(sp[ii].Trim(), CommonX.ReturnPropertyResult(obj1, sp[ii].Trim())))
				{
					return false;
				}
			}

			objSql.SetUpdateWhere("工艺ID", obj1.工艺ID);

			string sql = objSql.GetSql_Update();

			return base_db.dbFunction.ExecuteSQL(sql);
		}

        public bool Delete(string str_工艺ID)
        {
            string strSql;

            int id;
            // A non-numeric ID returns false without touching the database, and only the parsed
            // int reaches the SQL.
            if (!int.TryParse(str_工艺ID, out id))
            {
                return false;
            }
            strSql = "delete from tbl_Gongyi";
            strSql += " where 工艺ID="+id;

			return base_db.dbFunction.ExecuteSQL(strSql);
        }

		public DataSet SelectAll()
		{
            string strSql;

            strSql = "select * from tbl_Gongyi";
            strSql += " order by 分类";

			return(DataSet)base_db.dbFunction.GetDataSet(strSql);
		}

		public DataSet SelectByID(string str_工艺ID)
        {
			string strSql = "select * from tbl_Gongyi";
            int id;
            if (int.TryParse(str_工艺ID, out id))
            {
                strSql += " where 工艺ID="+id;
            }
            else
            {
                strSql += " where 1=2";
            }

			return(DataSet)base_db.dbFunction.GetDataSet(strSql);
        }

		public DataSet SelectByCond(string cond)
        {
			// Here cond follows "where 1=1 ", so it must start with " and ..." or be empty, which
			// returns every row.
			string strSql = "select * from tbl_Gongyi where 1=1 "+cond;

			return(DataSet)base_db.dbFunction.GetDataSet(strSql);
        }
	
        // ADDED (stockD, for Stock.Frm_工艺管理): one row per recipe line, in the columns its list
        // reads (编号, 匹配, 状态, 类型 投料/成品, 材料, 配比, 加工费, 备注); cond adds " and ..." filters.
        public DataSet Get工艺模板(string cond)
        {
            // The inner select renames the columns so that cond can filter on names such as 编号 or
            // 状态. 是否停用 = '是' gives 状态 0 and anything else gives 1. The inner join drops recipes
            // that have no detail lines, while the left join keeps lines with no matching goods
            // row, with 材料 null.
            string strSql = "select * from (select g.工艺ID as 编号, g.工艺名称 as 匹配,"
                + " case when g.是否停用 = '是' then 0 else 1 end as 状态,"
                + " case when d.原料或产品 = '产品' then '成品' else '投料' end as 类型,"
                + " s.品名 as 材料, d.数量 as 配比, 0 as 加工费, g.备注 as 备注"
                + " from tbl_Gongyi g join GongYi_Detail d on d.工艺ID = g.工艺ID left join Goods s on s.商品ID = d.商品ID) t"
                + " where 1=1 " + cond + " order by 编号";
            return (DataSet)base_db.dbFunction.GetDataSet(strSql);
        }

        // ADDED (stockD, for Stock.Frm_工艺管理): one row per recipe for its two-pane list.
        public DataSet Get工艺模板_双窗口(string cond)
        {
            // Each recipe yields one row regardless of how many detail lines it has; each
            // correlated sum is null when the recipe has no line of that kind.
            string strSql = "select * from (select g.工艺ID as Id, g.工艺名称 as 名称,"
                + " (select sum(数量) from GongYi_Detail d where d.工艺ID = g.工艺ID and d.原料或产品 = '原料') as 加工前数量,"
                + " (select sum(数量) from GongYi_Detail d where d.工艺ID = g.工艺ID and d.原料或产品 = '产品') as 加工后数量,"
                + " case when g.是否停用 = '是' then 0 else 1 end as 状态, g.备注 as 说明, '' as 功能标识查询"
                + " from tbl_Gongyi g) t where 1=1 " + cond + " order by Id";
            return (DataSet)base_db.dbFunction.GetDataSet(strSql);
        }

        // ADDED (stockD, for Stock.Frm_工艺管理): the material (投料) or product (成品) lines of one recipe.
        public DataSet Get工艺明细(string str_工艺ID, string type)
        {
            int id;
            // If parsing fails, id keeps 0 and the query runs with 工艺ID = 0.
            int.TryParse(str_工艺ID, out id);
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            cmd.Connection = base_db.dbFunction.DbConnect1;
            cmd.CommandText = "select s.品名, s.规格, d.数量, s.单位 from GongYi_Detail d left join Goods s on s.商品ID = d.商品ID"
                + " where d.工艺ID = @id and d.原料或产品 = @side";
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = "@id"; p.Value = id; cmd.Parameters.Add(p);
            p = cmd.CreateParameter();
            // 成品 maps to the stored value 产品; any other type, including null, selects 原料 lines.
            p.ParameterName = "@side"; p.Value = type == "成品" ? "产品" : "原料"; cmd.Parameters.Add(p);
            IDbDataAdapter da = base_db.dbFunction.iMakeAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }
	}
}
