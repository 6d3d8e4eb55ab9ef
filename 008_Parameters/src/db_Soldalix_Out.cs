/*
 * Builds SQL text for the hg_Soldalix_Out table and runs it through base_db.dbFunction, returning
 * DataSets for queries and the bool from ExecuteSQL for writes. String inputs are spliced into the
 * statements after QuoteSql or EscapeSql doubles their single quotes. The full-object Insert and
 * Update methods and their GetSQL_ counterparts add the same 22 fields of o_Soldalix_Out to a
 * Frame SqlBuilder. Single rows are addressed by 销售帐ID, while ticket-level reads, deletes and
 * copies select every row sharing one 销售票ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// db_Soldalix 的摘要说明,关于表操作
    /// </summary>
    public class db_Soldalix_Out : base_db
    {
        #region 查询

        #region 查询
        /// <summary>
        /// Returns every row of one ticket in 序号 order. It is the only query here that uses the
        /// three-argument GetDataSet overload, passing the table name and false.
        /// </summary>
        public DataSet SelectBy_OutPiaoID(string OutPiaoID)
        {
            string sql;
            sql = @"select * from hg_Soldalix_Out where 销售票ID = " + QuoteSql(OutPiaoID);
            sql = sql + " order by 序号";
            return base_db.dbFunction.GetDataSet(sql, "hg_Soldalix_Out", false);
        }
        #endregion
        /// <summary>
        /// Removes all rows whose 销售票ID matches, however many there are. Delete, by contrast,
        /// removes a single row by 销售帐ID.
        /// </summary>
        public bool DeleteByPiao(string str_销售票ID)
        {
            string sql;
            if (true)
            {
                sql = " delete from hg_Soldalix_Out  ";
                sql = sql + " where 销售票ID = " + QuoteSql(str_销售票ID);
            }
            return base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// The inner join keeps only rows whose 销售票ID also exists in Piao_Out, and it adds that
        /// ticket's 票号 under the alias DanHao.
        /// </summary>
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string Sql;
            if (true)
            {
                Sql = @" Select sp.*,sd.票号 DanHao
                from hg_Soldalix_Out  sp 
                inner join Piao_Out sd on sp.销售票ID=sd.销售票ID
                where sp.销售票ID=" + QuoteSql(InPiaoID) + " Order by sp.序号";
            }
            return base_db.dbFunction.GetDataSet(Sql);
        }

        //获取编号
        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa,string Type)
        {
            // Type picks both the extra 名称 column and the matching join below, so the two
            // if-chains must stay in step. Any other Type value adds neither, and the result then
            // has no 名称 column.
            string sql=@"SELECT distinct h.销售票ID ,h.日期,h.单号,h.负责人,h.操作员,h.供货商ID";
            if (Type == "供应商")
            {
                sql = sql + ",供应商名 名称";
            }
            else if (Type == "客户")
            {
                sql = sql + ",客户名 名称";
            }
            else if (Type == "仓库")
            {
                sql=sql+",仓库名 名称";
            }
            // distinct collapses a ticket to one row even when several of its hg_Soldalix_Out
            // lines match the product filter.
            sql = sql + @"
                        FROM dbo.hg_piao_Out h inner join dbo.hg_Soldalix_Out z on h.销售票ID=z.销售票ID ";
            if (Type == "供应商")
            {
                sql = sql + @"inner join hg_Gys g ON h.供货商ID=g.供应商ID ";
            }
            else if (Type == "客户")
            {
                sql = sql + @"inner join hg_Kh k ON k.客户ID=h.供货商ID ";
            }
            else if (Type == "仓库")
            {
                // All three joins match h.供货商ID, so that one column holds a supplier, customer or
                // warehouse ID depending on Type.
                sql = sql + @"inner join hg_cangku c ON c.仓库ID=h.供货商ID";
            }
            // The search text is matched as a substring of either the product name or the 输入码
            // column. For example, "ab" becomes like '%ab%'.
            sql = sql + "  inner join dbo.hg_Shangpin s on s.商品ID=z.商品ID  where 商品名 like '%{商品}%' or 输入码 like '%{商品}%'";
            // Every {商品} placeholder is replaced in one call, so both LIKE patterns receive the
            // same escaped text.
            sql = sql.Replace("{商品}", EscapeSql(GoodNameOrShuRuMa));//商品名,输入条码
            return base_db.dbFunction.GetDataSet(sql);
        }

        #region 查询经营利润
        /// <summary>
        /// 查询经营利润
        /// </summary>
        /// <param name="str_数据"></param>
        /// <param name="str_项目"></param>
        /// <param name="str_起始日期"></param>
        /// <param name="str_结束日期"></param>
        /// <returns></returns>
        public DataSet Select_经营利润(string str_数据,string str_项目,string str_起始日期, string str_结束日期)
        {
            // Returns a single row with one 利润 column. isnull turns an empty match into 0 rather
            // than NULL.
            string sql;
            // Two caller labels are mapped to the category names stored in 类别名. For example,
            // "批发销售" is queried as "超市销售".
            if (str_数据 == "零售销售")
            {
                str_数据 = "客房商品销售";
            }
            if (str_数据 == "批发销售")
            {
                str_数据 = "超市销售";
            }
            // An empty category makes ('{数据}'='') true in the SQL, so tickets of every category
            // are summed.
            if (str_数据 == "全部")
            {
                str_数据 = "";
            }
            // Passing 全部 as the project has the same effect as an empty category: '全部'='全部' holds
            // and the 项目 filter drops out. The date bounds are compared as text substituted into
            // quotes, and both ends are inclusive.
            sql = @"
                SELECT isnull(SUM(利润), 0) AS 利润 FROM dbo.hg_Soldalix_Out AS a   where 1=1  
                and ('{项目}'='全部' or [项目]='{项目}') 
                and 销售票ID in (select 销售票ID from  hg_piao_Out where ('{数据}'='' or 类别名='{数据}')  
                and 日期>='{起始日期}'  and  日期<='{结束日期}' ) ";
            sql = sql.Replace("{数据}", EscapeSql(str_数据));
            sql = sql.Replace("{项目}", EscapeSql(str_项目));
            sql = sql.Replace("{起始日期}", EscapeSql(str_起始日期));
            sql = sql.Replace("{结束日期}", EscapeSql(str_结束日期));
            return base_db.dbFunction.GetDataSet(sql);
        }
        #endregion

        /// <summary>
        /// 复制销售帐明细
        /// </summary>
        /// <param name="str_new票ID"></param>
        /// <param name="str_Old票ID"></param>
        /// <param name="str_时间"></param>
        /// <param name="int_正负值"></param>
        /// <returns></returns>
        public bool Copy_Add_帐明细(string str_new票ID,string str_Old票ID,string str_时间,int int_正负值)
        {
            // Duplicates every row of the old ticket under the new 销售票ID and stamps each copy with
            // str_时间. 数量, 副数量, 成本金额 and 销售金额 are multiplied by int_正负值, while 利润 and the prices
            // are copied unchanged. For example, with -1, a row of 数量 3 becomes -3.
            string sql;
            sql = @"   insert into 
                  hg_Soldalix_Out(销售票ID,序号,商品ID,仓库ID,时间,序列号,数量,副数量,卖价,成本金额,销售金额,赠品标志, 利润,进价,项目,
                   责任人名,操作员,帐备注,客人存帐ID, 销售单ID, 标记,折前售价,退入仓库ID)select "
                + "{new票ID},序号,商品ID,仓库ID,'{时间}',序列号,数量*{正负值},副数量*{正负值},卖价,成本金额*{正负值},销售金额*{正负值},赠品标志, "
                + "利润,进价,项目, 责任人名,操作员,帐备注,客人存帐ID, 销售单ID, 标记,折前售价,退入仓库ID   from hg_Soldalix_Out   "
                + "  where 销售票ID  = {old票ID}";
            // The IDs are quoted, but 时间 is only escaped because the template already wraps {时间}
            // in quotes.
            sql = sql.Replace("{new票ID}", QuoteSql(str_new票ID));
            sql = sql.Replace("{old票ID}", QuoteSql(str_Old票ID));
            sql = sql.Replace("{时间}", EscapeSql(str_时间));
            // The multiplier is an int, so ToString yields a plain signed number with no quoting
            // needed.
            sql = sql.Replace("{正负值}", int_正负值.ToString());
            return base_db.dbFunction.ExecuteSQL(sql);
        }

        public DataSet Query_销售商品数量(string str_销售票ID)
        {
            // Gives one row per 商品ID on the ticket, with 销售数量 and 副数量 summed across all of that
            // product's lines.
            string sql = @"   select 商品ID, sum(销售数量) 销售数量, sum(副数量) as 销售副数量  "
                + @" from hg_Soldalix_Out where 销售票ID = " + QuoteSql(str_销售票ID)
                + @" group by 商品ID ";

            return base_db.dbFunction.GetDataSet(sql);
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>                
        public db_Soldalix_Out()
			: base()
		{
			
		}

		#endregion		

        #region 基本方法

        #region 插入数据(带对象)

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Insert(o_Soldalix_Out obj1)
        {			
			// All 22 fields are set from obj1. 销售帐ID is not among them.
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");
			sqlB.AddField("销售票ID", obj1.销售票ID);
			sqlB.AddField("序号", obj1.序号);
			sqlB.AddField("商品ID", obj1.商品ID);
			sqlB.AddField("仓库ID", obj1.仓库ID);
			sqlB.AddField("时间", obj1.时间);
			sqlB.AddField("序列号", obj1.序列号);
			sqlB.AddField("数量", obj1.数量);
			sqlB.AddField("副数量", obj1.副数量);
			sqlB.AddField("卖价", obj1.卖价);
			sqlB.AddField("成本金额", obj1.成本金额);
			sqlB.AddField("销售金额", obj1.销售金额);
			sqlB.AddField("赠品标志", obj1.赠品标志);
			sqlB.AddField("利润", obj1.利润);
			sqlB.AddField("进价", obj1.进价);
			sqlB.AddField("批号", obj1.批号);
			sqlB.AddField("帐供应商ID", obj1.帐供应商ID);
			sqlB.AddField("帐备注", obj1.帐备注);
			sqlB.AddField("是否积分", obj1.是否积分);
			sqlB.AddField("有效期", obj1.有效期);
            sqlB.AddField("折前售价", obj1.折前售价);//为计算折扣而加的字段
            sqlB.AddField("折扣", obj1.折扣);//为计算折扣而加的字段
            sqlB.AddField("退入仓库ID", obj1.退入仓库ID);
            string Sql = sqlB.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(Sql);
		}

		#endregion
	
		#region GetSQL_Insert(带对象)

		/// <summary>
		/// Builds exactly the statement that Insert(o_Soldalix_Out) executes, but returns the text
		/// without running it.
		/// </summary>
		public string GetSQL_Insert(o_Soldalix_Out obj1)
		{			
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");
			sqlB.AddField("销售票ID", obj1.销售票ID);
			sqlB.AddField("序号", obj1.序号);
			sqlB.AddField("商品ID", obj1.商品ID);
			sqlB.AddField("仓库ID", obj1.仓库ID);
			sqlB.AddField("时间", obj1.时间);
			sqlB.AddField("序列号", obj1.序列号);
			sqlB.AddField("数量", obj1.数量);
			sqlB.AddField("副数量", obj1.副数量);
			sqlB.AddField("卖价", obj1.卖价);
			sqlB.AddField("成本金额", obj1.成本金额);
			sqlB.AddField("销售金额", obj1.销售金额);
			sqlB.AddField("赠品标志", obj1.赠品标志);
			sqlB.AddField("利润", obj1.利润);
			sqlB.AddField("进价", obj1.进价);
			sqlB.AddField("批号", obj1.批号);
			sqlB.AddField("帐供应商ID", obj1.帐供应商ID);
			sqlB.AddField("帐备注", obj1.帐备注);
			sqlB.AddField("是否积分", obj1.是否积分);
			sqlB.AddField("有效期", obj1.有效期);
            sqlB.AddField("折前售价", obj1.折前售价);//为计算折扣而加的字段
            sqlB.AddField("折扣", obj1.折扣);//为计算折扣而加的字段
            sqlB.AddField("退入仓库ID", obj1.退入仓库ID);
            return sqlB.GetSql_Insert();
		}

		#endregion

		#region Insert 插入取ID

		/// <summary>
		/// 插入记录，并返回新的Autonumber值		
		/// </summary>
		/// <returns></returns>
		public bool Insert( o_Soldalix_Out obj1,ref int autoID)
		{
			// autoID is passed by reference to the ExecuteSQL overload, so the caller reads its
			// value there after the call. The field list matches the plain Insert.
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");
			sqlB.AddField("销售票ID", obj1.销售票ID );
			sqlB.AddField("序号", obj1.序号 );
			sqlB.AddField("商品ID", obj1.商品ID );
			sqlB.AddField("仓库ID", obj1.仓库ID );
			sqlB.AddField("时间", obj1.时间 );
			sqlB.AddField("序列号", obj1.序列号 );
			sqlB.AddField("数量", obj1.数量 );
			sqlB.AddField("副数量", obj1.副数量 );
			sqlB.AddField("卖价", obj1.卖价 );
			sqlB.AddField("成本金额", obj1.成本金额 );
			sqlB.AddField("销售金额", obj1.销售金额 );
			sqlB.AddField("赠品标志", obj1.赠品标志 );
			sqlB.AddField("利润", obj1.利润 );
			sqlB.AddField("进价", obj1.进价 );
			sqlB.AddField("批号", obj1.批号 );
			sqlB.AddField("帐供应商ID", obj1.帐供应商ID );
			sqlB.AddField("帐备注", obj1.帐备注 );
			sqlB.AddField("是否积分", obj1.是否积分 );
			sqlB.AddField("有效期", obj1.有效期 );
            sqlB.AddField("折前售价", obj1.折前售价);//为计算折扣而加的字段
            sqlB.AddField("折扣", obj1.折扣);//为计算折扣而加的字段            
            sqlB.AddField("退入仓库ID", obj1.退入仓库ID);
            string sql = sqlB.GetSql_Insert();
			return base_db.dbFunction.ExecuteSQL(sql, ref autoID);
		}

		#endregion
	
		#region Update 更新数据(带对象)

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <returns></returns>
		public bool Update(o_Soldalix_Out obj1)
		{
			// Writes all 22 fields and targets the single row whose 销售帐ID equals obj1.销售帐ID.
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");
			sqlB.AddField("销售票ID", obj1.销售票ID );
			sqlB.AddField("序号", obj1.序号 );
			sqlB.AddField("商品ID", obj1.商品ID );
			sqlB.AddField("仓库ID", obj1.仓库ID );
			sqlB.AddField("时间", obj1.时间 );
			sqlB.AddField("序列号", obj1.序列号 );
			sqlB.AddField("数量", obj1.数量 );
			sqlB.AddField("副数量", obj1.副数量 );
			sqlB.AddField("卖价", obj1.卖价 );
			sqlB.AddField("成本金额", obj1.成本金额 );
			sqlB.AddField("销售金额", obj1.销售金额 );
			sqlB.AddField("赠品标志", obj1.赠品标志 );
			sqlB.AddField("利润", obj1.利润 );
			sqlB.AddField("进价", obj1.进价 );
			sqlB.AddField("批号", obj1.批号 );
			sqlB.AddField("帐供应商ID", obj1.帐供应商ID );
			sqlB.AddField("帐备注", obj1.帐备注 );
			sqlB.AddField("是否积分", obj1.是否积分 );
			sqlB.AddField("有效期", obj1.有效期 );
            sqlB.AddField("折前售价", obj1.折前售价);//为计算折扣而加的字段
            sqlB.AddField("折扣", obj1.折扣);//为计算折扣而加的字段
            sqlB.AddField("退入仓库ID", obj1.退入仓库ID);
            sqlB.SetUpdateWhere("销售帐ID" , obj1.销售帐ID );
			string sql = sqlB.GetSql_Update();
			return base_db.dbFunction.ExecuteSQL( sql );
		}

		#endregion
	
		#region GetSQL_Update 更新数据(带对象)

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <returns></returns>
		public string GetSQL_Update(o_Soldalix_Out obj1)
		{
			// Returns the same UPDATE text that Update(o_Soldalix_Out) executes, without running
			// it.
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");
			sqlB.AddField("销售票ID", obj1.销售票ID );
			sqlB.AddField("序号", obj1.序号 );
			sqlB.AddField("商品ID", obj1.商品ID );
			sqlB.AddField("仓库ID", obj1.仓库ID );
			sqlB.AddField("时间", obj1.时间 );
			sqlB.AddField("序列号", obj1.序列号 );
			sqlB.AddField("数量", obj1.数量 );
			sqlB.AddField("副数量", obj1.副数量 );
			sqlB.AddField("卖价", obj1.卖价 );
			sqlB.AddField("成本金额", obj1.成本金额 );
			sqlB.AddField("销售金额", obj1.销售金额 );
			sqlB.AddField("赠品标志", obj1.赠品标志 );
			sqlB.AddField("利润", obj1.利润 );
			sqlB.AddField("进价", obj1.进价 );
			sqlB.AddField("批号", obj1.批号 );
			sqlB.AddField("帐供应商ID", obj1.帐供应商ID );
			sqlB.AddField("帐备注", obj1.帐备注 );
			sqlB.AddField("是否积分", obj1.是否积分 );
			sqlB.AddField("有效期", obj1.有效期 );
            sqlB.AddField("折前售价", obj1.折前售价);//为计算折扣而加的字段
            sqlB.AddField("折扣", obj1.折扣);//为计算折扣而加的字段
            sqlB.AddField("退入仓库ID", obj1.退入仓库ID);
            sqlB.SetUpdateWhere("销售帐ID" , obj1.销售帐ID );
			return sqlB.GetSql_Update();
		}

		#endregion

		#region Update 指定字段部分更新

		/// <summary>
		/// 更新数据(部分字段)
		/// </summary>
		/// <returns></returns>
		public bool Update(o_Soldalix_Out obj1, string fieldList)
		{
			Frame.Database.SqlBuilder sqlB=new SqlBuilder();
			sqlB.SetTableName("hg_Soldalix_Out");

			// fieldList is comma-separated and each entry is trimmed. For example, "数量, 卖价" sets
			// 数量 and 卖价. Each value is read from obj1 through CommonX.ReturnPropertyResult under
			// the same name.
			string [] arrFiels=fieldList.Split(',');
			for(int i=0;i<arrFiels.Length;i++)
			{
                // When AddField rejects a name, the method returns false at once and no SQL is
                // executed.
                if (!sqlB.AddField(arrFiels[i].Trim(), CommonX.ReturnPropertyResult(obj1, arrFiels[i].Trim()) ))
				    return false;
			}
            // Only the listed fields change, and the row is still selected by 销售帐ID.
            sqlB.SetUpdateWhere("销售帐ID", obj1.销售帐ID );
			string sql =sqlB.GetSql_Update();
			return base_db.dbFunction.ExecuteSQL(sql);
		}
       
		#endregion
	
		#region Delete

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <returns></returns>
		public bool Delete( string str_销售帐ID)
		{
            // Removes at most the rows whose 销售帐ID equals the given value.
            string Sql = " Delete [hg_Soldalix_Out]";
            Sql=Sql+" where [销售帐ID]="+QuoteSql(str_销售帐ID)+"";
			return base_db.dbFunction.ExecuteSQL(Sql);
		}

		#endregion

		#region GetSQL_Delete

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <returns></returns>
		public string GetSQL_Delete( string str_销售帐ID)
		{
            // Returns the same DELETE text that Delete runs, without executing it.
            string Sql = " Delete [hg_Soldalix_Out]";
            Sql=Sql+" where [销售帐ID]="+QuoteSql(str_销售帐ID)+"";
			return Sql;
		}

		#endregion

		#endregion
		
		#region 一般性查询
		/// <summary>
		/// 取得全部数据集
		/// </summary>
		/// <returns>所有的数据集</returns>
        public System.Data.DataSet SelectAll()
        {
            // Reads the whole table ordered by 销售帐ID, with no filter.
            string sql;
            sql = @"select  * from hg_Soldalix_Out ";
            sql = sql + " order by  销售帐ID";
			return base_db.dbFunction.GetDataSet(sql );
		}


		/// <summary>
		/// 依据ID（自增1）返回单个对象
		/// </summary>
		/// <param name="str_销售帐ID"></param>
		/// <returns>一个对象</returns>
		public System.Data.DataSet SelectByID( string str_销售帐ID)
		{
			// The ID is quoted as a string even though the column is described as auto-increment.
			string sql= @"select * from hg_Soldalix_Out  where  销售帐ID=";
			sql=sql + QuoteSql(str_销售帐ID) ;
			return base_db.dbFunction.GetDataSet(sql );
		}


		/// <summary>
		/// 依据完整SqlWhere语句返回对象数据集,如 Deptid = 1 and cardid =3   或者 like 等
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public System.Data.DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim after where, so it must be a complete predicate. It may
			// refer to the table through the alias o.
			string sql="select * from hg_Soldalix_Out o where " + cond;
			return base_db.dbFunction.GetDataSet(sql );
		}

		

		#endregion

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps the escaped value in quotes, so 12 becomes '12'. A null value yields '' because
        /// concatenating null in C# adds nothing.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + EscapeSql(value) + "'";
        }
	}
}
