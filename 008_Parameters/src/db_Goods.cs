/*
 * Reads and writes product data in the Goods table and in views built around it, such as [Goods+],
 * inventory and purchase/sales report views, and the barcode, convert and size tables. Full-row
 * inserts and updates go through a SqlBuilder filled with the same fixed column list. Every other
 * statement is assembled by string concatenation or by placeholder replacement. All SQL runs
 * through the dbFunction member inherited from base_db. Many methods append a caller-supplied cond
 * fragment verbatim after the FROM clause, so the caller writes the WHERE keyword itself. The
 * batch modifiers share one pattern: BeginTransaction, one statement per item, then Commit, or
 * RollBack when any statement fails.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Frame.Database;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 这里是表 Goods 的CURD函数
    /// </summary>
    public class db_Goods : base_db
    {


        /// <summary>
        /// 表 Goods 的构造函数
        /// </summary>
        public db_Goods()
            : base()
        {
            
        }

        #region 统一化数据访问基本函数

        /// <summary>
        /// 插入一条记录。obj1为数据对象
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Goods obj1)
        {
            // Uses the same 29 columns as GetSQL_Insert, Insert with autoID, Update and
            // GetSQL_Update, so adding or removing a Goods column means editing all five lists
            // identically. 商品ID is never among the inserted fields; the update methods use it only
            // as the WHERE key.
            SqlBuilder sql=new SqlBuilder();//实例化一个SQl语句创建器
            sql.SetTableName("[Goods]");//设置表名

            sql.AddField("[分类1ID]", obj1.分类1ID);
            sql.AddField("[分类2ID]", obj1.分类2ID);
            sql.AddField("[拼音码]", obj1.拼音码);
            sql.AddField("[条码]", obj1.条码);
            sql.AddField("[品名]", obj1.品名);
            sql.AddField("[规格]", obj1.规格);
            sql.AddField("[单位]", obj1.单位);
            sql.AddField("[零售价]", obj1.零售价);
            sql.AddField("[参考售价]", obj1.参考售价);
            sql.AddField("[是否特价商品]", obj1.是否特价商品);
            sql.AddField("[特价]", obj1.特价);
            sql.AddField("[预警下限]", obj1.预警下限);
            sql.AddField("[品牌]", obj1.品牌);
            sql.AddField("[已停用]", obj1.已停用);
            sql.AddField("[商品备注]", obj1.商品备注);
            sql.AddField("[分类编号]", obj1.分类编号);
            sql.AddField("[副单位]", obj1.副单位);
            sql.AddField("[副单位比率]", obj1.副单位比率);
            sql.AddField("[普通限价]", obj1.普通限价);
            sql.AddField("[最低限价]", obj1.最低限价);
            sql.AddField("[默认进价]", obj1.默认进价);
            sql.AddField("[商品折扣]", obj1.商品折扣);
            sql.AddField("[参考价2]", obj1.参考价2);
            sql.AddField("[参考价3]", obj1.参考价3);
            sql.AddField("[库存总金额]", obj1.库存总金额);
            sql.AddField("[不计算库存]", obj1.不计算库存);
            sql.AddField("[积分金额]", obj1.积分金额);
            sql.AddField("[商家编码]", obj1.商家编码);
            sql.AddField("[启用序列号]", obj1.启用序列号);
            // The builder produces the INSERT text only after every AddField call, so fields added
            // after this line would be ignored. The bool result is whatever dbFunction.ExecuteSQL
            // reports.
            string sqlString=sql.GetSql_Insert();//得到插入语句
            return dbFunction.ExecuteSQL(sqlString) ;//执行插入语句
        }

        /// <summary>
        /// 得到插入一条记录的sql语句。obj1为数据对象
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_Goods obj1)
        {
            // Builds exactly the statement Insert would run but returns the text instead of
            // executing it, so the caller decides when and how it is executed.
            SqlBuilder sql = new SqlBuilder();//实例化一个SQl语句创建器
            sql.SetTableName("[Goods]");//设置表名
            sql.AddField("[分类1ID]", obj1.分类1ID);
            sql.AddField("[分类2ID]", obj1.分类2ID);
            sql.AddField("[拼音码]", obj1.拼音码);
            sql.AddField("[条码]", obj1.条码);
            sql.AddField("[品名]", obj1.品名);
            sql.AddField("[规格]", obj1.规格);
            sql.AddField("[单位]", obj1.单位);
            sql.AddField("[零售价]", obj1.零售价);
            sql.AddField("[参考售价]", obj1.参考售价);
            sql.AddField("[是否特价商品]", obj1.是否特价商品);
            sql.AddField("[特价]", obj1.特价);
            sql.AddField("[预警下限]", obj1.预警下限);
            sql.AddField("[品牌]", obj1.品牌);
            sql.AddField("[已停用]", obj1.已停用);
            sql.AddField("[商品备注]", obj1.商品备注);
            sql.AddField("[分类编号]", obj1.分类编号);
            sql.AddField("[副单位]", obj1.副单位);
            sql.AddField("[副单位比率]", obj1.副单位比率);
            sql.AddField("[普通限价]", obj1.普通限价);
            sql.AddField("[最低限价]", obj1.最低限价);
            sql.AddField("[默认进价]", obj1.默认进价);
            sql.AddField("[商品折扣]", obj1.商品折扣);
            sql.AddField("[参考价2]", obj1.参考价2);
            sql.AddField("[参考价3]", obj1.参考价3);
            sql.AddField("[库存总金额]", obj1.库存总金额);
            sql.AddField("[不计算库存]", obj1.不计算库存);
            sql.AddField("[积分金额]", obj1.积分金额);
            sql.AddField("[商家编码]", obj1.商家编码);
            sql.AddField("[启用序列号]", obj1.启用序列号);
            return sql.GetSql_Insert();//得到插入语句
        }

        /// <summary>
        /// 插入一条记录. obj1: 数据对象, autoID:返回刚插入的自增型字段的值。
        /// (不考虑其它字段是否为自增型字段)
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public bool Insert(o_Goods obj1, ref int autoID)
        {
            // Identical field list to Insert; the only difference is the ExecuteSQL overload at
            // the end.
            SqlBuilder sql = new SqlBuilder();//实例化一个SQl语句创建器
            sql.SetTableName("[Goods]");//设置表名
            sql.AddField("[分类1ID]", obj1.分类1ID);
            sql.AddField("[分类2ID]", obj1.分类2ID);
            sql.AddField("[拼音码]", obj1.拼音码);
            sql.AddField("[条码]", obj1.条码);
            sql.AddField("[品名]", obj1.品名);
            sql.AddField("[规格]", obj1.规格);
            sql.AddField("[单位]", obj1.单位);
            sql.AddField("[零售价]", obj1.零售价);
            sql.AddField("[参考售价]", obj1.参考售价);
            sql.AddField("[是否特价商品]", obj1.是否特价商品);
            sql.AddField("[特价]", obj1.特价);
            sql.AddField("[预警下限]", obj1.预警下限);
            sql.AddField("[品牌]", obj1.品牌);
            sql.AddField("[已停用]", obj1.已停用);
            sql.AddField("[商品备注]", obj1.商品备注);
            sql.AddField("[分类编号]", obj1.分类编号);
            sql.AddField("[副单位]", obj1.副单位);
            sql.AddField("[副单位比率]", obj1.副单位比率);
            sql.AddField("[普通限价]", obj1.普通限价);
            sql.AddField("[最低限价]", obj1.最低限价);
            sql.AddField("[默认进价]", obj1.默认进价);
            sql.AddField("[商品折扣]", obj1.商品折扣);
            sql.AddField("[参考价2]", obj1.参考价2);
            sql.AddField("[参考价3]", obj1.参考价3);
            sql.AddField("[库存总金额]", obj1.库存总金额);
            sql.AddField("[不计算库存]", obj1.不计算库存);
            sql.AddField("[积分金额]", obj1.积分金额);
            sql.AddField("[商家编码]", obj1.商家编码);
            sql.AddField("[启用序列号]", obj1.启用序列号);
            string sqlString = sql.GetSql_Insert();//得到插入语句
            // autoID is passed by ref to the dbFunction overload, so any value it holds after the
            // call comes from that overload, not from this method.
            return dbFunction.ExecuteSQL(sqlString, ref autoID);//执行插入语句
        }

        /// <summary>
        /// 更新一条记录。obj1为数据对象
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Goods obj1)
        {
            // Writes all 29 columns back, so a field left at its default on obj1 overwrites the
            // stored value. Use the fieldList overload to change only some columns.
            SqlBuilder sql=new SqlBuilder();//实例化一个SQL生成器
            sql.SetTableName("[Goods]");//设置表名

            sql.AddField("[分类1ID]", obj1.分类1ID);
            sql.AddField("[分类2ID]", obj1.分类2ID);
            sql.AddField("[拼音码]", obj1.拼音码);
            sql.AddField("[条码]", obj1.条码);
            sql.AddField("[品名]", obj1.品名);
            sql.AddField("[规格]", obj1.规格);
            sql.AddField("[单位]", obj1.单位);
            sql.AddField("[零售价]", obj1.零售价);
            sql.AddField("[参考售价]", obj1.参考售价);
            sql.AddField("[是否特价商品]", obj1.是否特价商品);
            sql.AddField("[特价]", obj1.特价);
            sql.AddField("[预警下限]", obj1.预警下限);
            sql.AddField("[品牌]", obj1.品牌);
            sql.AddField("[已停用]", obj1.已停用);
            sql.AddField("[商品备注]", obj1.商品备注);
            sql.AddField("[分类编号]", obj1.分类编号);
            sql.AddField("[副单位]", obj1.副单位);
            sql.AddField("[副单位比率]", obj1.副单位比率);
            sql.AddField("[普通限价]", obj1.普通限价);
            sql.AddField("[最低限价]", obj1.最低限价);
            sql.AddField("[默认进价]", obj1.默认进价);
            sql.AddField("[商品折扣]", obj1.商品折扣);
            sql.AddField("[参考价2]", obj1.参考价2);
            sql.AddField("[参考价3]", obj1.参考价3);
            sql.AddField("[库存总金额]", obj1.库存总金额);
            sql.AddField("[不计算库存]", obj1.不计算库存);
            sql.AddField("[积分金额]", obj1.积分金额);
            sql.AddField("[商家编码]", obj1.商家编码);
            sql.AddField("[启用序列号]", obj1.启用序列号);
            // The WHERE key is 商品ID taken from obj1, so obj1 must carry the id of an existing row.
            // With an unmatched id, no row is changed.
            sql.SetUpdateWhere("[商品ID]", obj1.商品ID);//设置Where条件
            string sqlString=sql.GetSql_Update();//得到更新sql语句
            return dbFunction.ExecuteSQL(sqlString) ;//执行更新       
        }

        /// <summary>
        /// 得到更新一条记录的sql语句。obj1为数据对象
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Update(o_Goods obj1)
        {
            // Same statement as Update(obj1) but returned as text instead of executed.
            SqlBuilder sql = new SqlBuilder();//实例化一个SQL生成器
            sql.SetTableName("[Goods]");//设置表名
            sql.AddField("[分类1ID]", obj1.分类1ID);
            sql.AddField("[分类2ID]", obj1.分类2ID);
            sql.AddField("[拼音码]", obj1.拼音码);
            sql.AddField("[条码]", obj1.条码);
            sql.AddField("[品名]", obj1.品名);
            sql.AddField("[规格]", obj1.规格);
            sql.AddField("[单位]", obj1.单位);
            sql.AddField("[零售价]", obj1.零售价);
            sql.AddField("[参考售价]", obj1.参考售价);
            sql.AddField("[是否特价商品]", obj1.是否特价商品);
            sql.AddField("[特价]", obj1.特价);
            sql.AddField("[预警下限]", obj1.预警下限);
            sql.AddField("[品牌]", obj1.品牌);
            sql.AddField("[已停用]", obj1.已停用);
            sql.AddField("[商品备注]", obj1.商品备注);
            sql.AddField("[分类编号]", obj1.分类编号);
            sql.AddField("[副单位]", obj1.副单位);
            sql.AddField("[副单位比率]", obj1.副单位比率);
            sql.AddField("[普通限价]", obj1.普通限价);
            sql.AddField("[最低限价]", obj1.最低限价);
            sql.AddField("[默认进价]", obj1.默认进价);
            sql.AddField("[商品折扣]", obj1.商品折扣);
            sql.AddField("[参考价2]", obj1.参考价2);
            sql.AddField("[参考价3]", obj1.参考价3);
            sql.AddField("[库存总金额]", obj1.库存总金额);
            sql.AddField("[不计算库存]", obj1.不计算库存);
            sql.AddField("[积分金额]", obj1.积分金额);
            sql.AddField("[商家编码]", obj1.商家编码);
            sql.AddField("[启用序列号]", obj1.启用序列号);
            sql.SetUpdateWhere("[商品ID]", obj1.商品ID);//设置Where条件
            return sql.GetSql_Update();//得到更新sql语句 
        }

        /// <summary>
        /// 更新一条记录。obj1为数据对象
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">需要更新的字段列表</param>
        /// <returns></returns>
        public bool Update(o_Goods obj1, string fieldList)
        {
            // Updates only the columns named in fieldList, using values read from obj1 by name.
            SqlBuilder sb = new SqlBuilder();//实例化一个SQL生成器
            sb.SetTableName("[Goods]");//设置表名
            
            // Splits on commas and trims each piece, so "分类编号, 品名" yields the two names "分类编号" and
            // "品名".
            string[] strArray=fieldList.Split(',');		
            for(int i=0;i<strArray.Length;i++)
            {
			    // Each trimmed name serves both as the column name, unbracketed unlike the fixed
			    // lists, and as the property name given to Frame.CommonX.ReturnPropertyResult. If
			    // any AddField returns false, the method returns false before any SQL is built or
			    // run.
			    if(!sb.AddField(strArray[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,strArray[i].Trim()))) return false;
            }
            
            // The WHERE key is obj1.商品ID whatever fieldList contains.
            sb.SetUpdateWhere("[商品ID]", obj1.商品ID);//设置Where条件
            string sqlString=sb.GetSql_Update();//得到更新sql语句
            return dbFunction.ExecuteSQL(sqlString) ;//执行更新
        }

        /// <summary>
        /// 删除一条记录。str_编号：编号
        /// </summary>
        /// <param name="str_编号"></param>
        /// <returns></returns>
        public bool Delete(string str_商品ID)
        {
            string sqlString="";

            // The id is inserted without quotes, so str_商品ID must be the text of a numeric value.
            // For "15" the statement ends with "=15". The column name comes from o_Goods.str_商品ID.
            sqlString="DELETE FROM [Goods] ";			        
            sqlString=sqlString + " WHERE "+o_Goods.str_商品ID+"=" + str_商品ID;//更新条件
            
            return dbFunction.ExecuteSQL(sqlString) ;//执行更新
        }

        /// <summary>
        /// 得到删除一条记录的sql语句。str_编号：编号
        /// </summary>
        /// <param name="str_编号"></param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_商品ID)
        {
            string sqlString="";

            // Same text as Delete builds, returned unexecuted.
            sqlString="DELETE FROM [Goods] ";			        
            sqlString=sqlString + " WHERE "+o_Goods.str_商品ID+"=" + str_商品ID;//更新条件
            
            return sqlString;
        }

        /// <summary>
        /// 查询表内所有数据
        /// </summary>
        /// <returns>数据集</returns>
        public DataSet SelectAll()
        {
            string sqlString="";

            sqlString="SELECT * FROM [Goods]";			   
            // Sorts on the id converted to int, so 2 comes before 10 whatever their order as text
            // would be.
            sqlString=sqlString + " ORDER BY Convert(int, "+o_Goods.str_商品ID+")";
            
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 设置查询商品的语句
        /// </summary>
        /// <param name="ID">商品ID</param>
        /// <returns></returns>
        public DataSet SelectByID(string str_商品ID)
        {
            string sqlString = "SELECT * FROM [Goods] ";
            // Same unquoted-id rule as Delete; the result is whatever rows match, possibly none.
            sqlString = sqlString + " WHERE " + o_Goods.str_商品ID + "=" + str_商品ID;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 设置查询商品的语句
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            string sqlString = "SELECT * FROM [Goods] ";
            // cond follows the table name directly, so it must start with WHERE or ORDER BY. An
            // empty cond returns every row.
            sqlString = sqlString + cond;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 设置查询商品附属信息的语句
        /// </summary>
        /// <param name="ID">商品ID</param>
        /// <returns></returns>
        public DataSet SelectInfByCond(string cond)
        {
            // Same as SelectByCond but reads the [dbo].[Goods+] view instead of the base table.
            string sqlString = "SELECT * FROM [dbo].[Goods+] ";
            sqlString = sqlString + cond;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// Reads [dbo].[GoodsConvert] with cond appended verbatim, the same way SelectByCond does.
        /// </summary>
        public DataSet Select_拆分合并信息(string cond)
        {
            string sqlString = "SELECT * FROM [dbo].[GoodsConvert] ";
            sqlString = sqlString + cond;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// Reads [dbo].[GoodsSize] with cond appended verbatim, the same way SelectByCond does.
        /// </summary>
        public DataSet SelectSizeByCond(string cond)
        {
            string sqlString = "SELECT * FROM [dbo].[GoodsSize] ";
            sqlString = sqlString + cond;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        #region 多条码

        /// <summary>
        /// 转换多条码商品的数据，到条码对照表[GoodsBarCode]中
        /// </summary>
        /// <returns></returns>
        public bool toConvertMoreCode()
        {
            // Copies the 商品ID and 条码 of every Goods row, including rows whose 条码 is empty or null.
            // The statement has no check against existing pairs, so running it again inserts every
            // pair again.
            string sql = "insert into GoodsBarCode(商品ID,条码) select 商品ID,条码 from Goods";
            return dbFunction.ExecuteSQL(sql);
        }

        #endregion


        /// <summary>
        /// 设置查询商品的语句
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectTopLimit_ByCond(string cond, int topCount)
        {
            // topCount is written as a plain number after TOP, for example 20 gives "SELECT top 20
            // * FROM [dbo].[Goods+] " followed by cond.
            string sqlString = "SELECT top " + topCount.ToString() + " * FROM [dbo].[Goods+] " + cond;

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 设置查询商品的语句
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectLibLimit_ByGoodsType(string topCount, string cond, string sumCond)
        {
            // Assembles seven pieces in order. topCount must be numeric text, because an empty
            // string would leave TOP with no count.
            string[] st = new string[7];
            st[0] = "select Top ";
            st[1] = topCount;
            st[2] = " [dbo].[Goods+].* from [dbo].[Goods+] ";
            st[3] = cond;
            // This fragment begins with AND, so cond must already contain a WHERE clause. The
            // EXISTS keeps only products whose 可售库存量 is above 0 in the stock-value view.
            st[4] = " AND EXISTS(SELECT 商品ID FROM [我的库存金额 (By商品 及 关联单品信息)] WHERE 可售库存量 > 0 AND [dbo].[Goods+].商品ID=[我的库存金额 (By商品 及 关联单品信息)].商品ID ";
            // sumCond lands inside the EXISTS subquery, before its closing parenthesis, so it
            // should begin with AND and may refer only to the subquery's view.
            st[5] = sumCond;
            st[6] = ")";
            string sqlString = string.Concat(st);
             
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 带库存信息的单品明细
        /// 用于查询库存初始化单 按钮
        /// </summary>
        /// <returns></returns>
        public DataSet Select_带库存信息的单品明细()
        {
            // Returns the whole [带库存信息的单品明细] view with no filter.
            string sqlString = "select * from [带库存信息的单品明细] ";
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 判断商品是否被使用
        /// </summary>
        /// <param name="goodsType"></param>
        /// <returns></returns>
        public bool QueryGoods_Used(string goodsID)
        {
            // Checks three detail tables in turn and returns true at the first one that holds the
            // id. The id is unquoted, so it must be numeric text.
            string sql = "select * from 采购入库商品明细 where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;
            // Reached only when no purchase-receipt row exists for the id.
            sql = "select * from 销售出库商品明细 where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;
            sql = "select * from InventoryItems where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;
            // False only when all three counts were 0 or below.
            return false;
        }


        /// <summary>
        /// 根据条件删除某些商品
        /// </summary>
        /// <param name="cond">where条件字符串</param>
        /// <returns></returns>
        public bool DeleteByCond(string cond)
        {
            // cond is appended verbatim. An empty cond leaves no WHERE, so every row of [Goods] is
            // targeted.
            string sqlString = "DELETE FROM [Goods] ";
            sqlString = sqlString + cond;
            return dbFunction.ExecuteSQL(sqlString);//执行更新
        }

        /// <summary>
        /// 查询进销存
        /// </summary>
        /// <param name="Cond"></param>
        /// <param name="dt_开始"></param>
        /// <param name="dt_结束"></param>
        /// <param name="str_仓库ID"></param>
        /// <returns></returns>
        public DataSet Select_进销存(string Cond, DateTime dt_开始, DateTime dt_结束, string str_仓库ID)
        {
            string[] arrSql = new string[5];
            // Builds "单据日期>='start' AND 单据日期<='end' " with both bounds inclusive and formatted
            // yyyy-MM-dd.
            arrSql[0] = "单据日期>='";
            arrSql[1] = dt_开始.ToString("yyyy-MM-dd");
            arrSql[2] = "' AND 单据日期<='";
            arrSql[3] = dt_结束.ToString("yyyy-MM-dd");
            arrSql[4] = "' ";
            string strWhere = string.Concat(arrSql);//本期日期条件
            // Every row in the query is limited to 单据日期 up to the end date. Rows outside the
            // period but within this limit therefore fall before the start, which is what the 期初
            // sums count.
            string strEnd = "单据日期<='" + dt_结束.ToString("yyyy-MM-dd") + "' ";//截止日期条件

            // Per product, sums signed 数量 into opening, in, out and closing figures. For example,
            // a row before the start with 数量 = 10 adds 10 to 期初数量. A period row with 数量 = 5 adds 5
            // to 本期入库数量, and one with 数量 = -3 adds 3 to 本期出库数量. 期末数量 is the total of all three,
            // 12. Cond filters the outer alias 进销存, so it can refer to these computed columns.
            string sqlString = @"SELECT * FROM (SELECT 商品ID,品名,规格,单位,
       SUM(CASE WHEN NOT ({本期条件}) {仓库条件1} THEN 数量 ELSE 0 END) AS 期初数量,
       SUM(CASE WHEN NOT ({本期条件}) {仓库条件2} THEN 数量*入库价 ELSE 0 END) AS 期初金额,
       SUM(CASE WHEN ({本期条件}) AND 数量>0 {仓库条件3} THEN 数量 ELSE 0 END) AS 本期入库数量,
       SUM(CASE WHEN ({本期条件}) AND 数量>0 {仓库条件4} THEN 数量*入库价 ELSE 0 END) AS 本期入库金额,
       SUM(CASE WHEN ({本期条件}) AND 数量<0 {仓库条件5} THEN -数量 ELSE 0 END) AS 本期出库数量,
       SUM(CASE WHEN ({本期条件}) AND 数量<0 {仓库条件6} THEN -数量*入库价 ELSE 0 END) AS 本期出库金额,
       SUM(CASE WHEN {仓库条件7} THEN 数量 ELSE 0 END) AS 期末数量,
       SUM(CASE WHEN {仓库条件8} THEN 数量*入库价 ELSE 0 END) AS 期末金额
FROM [dbo].[单品及其库存视图1 (显示用以查询)]
WHERE 是否计入库存=1 AND {截止条件}
GROUP BY 商品ID,品名,规格,单位) AS 进销存 {条件}";
            // {条件} is replaced first and {本期条件} and {截止条件} afterwards, each with the text built
            // above.
            sqlString = sqlString.Replace("{条件}", Cond);
            sqlString = sqlString.Replace("{本期条件}", strWhere);
            sqlString = sqlString.Replace("{截止条件}", strEnd);

            // An empty warehouse id means all warehouses, so no 仓库ID predicate is added.
            if (str_仓库ID == "")
            {
                sqlString = sqlString.Replace("{仓库条件1}", "");
                sqlString = sqlString.Replace("{仓库条件2}", "");
                sqlString = sqlString.Replace("{仓库条件3}", "");
                sqlString = sqlString.Replace("{仓库条件4}", "");
                sqlString = sqlString.Replace("{仓库条件5}", "");
                sqlString = sqlString.Replace("{仓库条件6}", "");
                // Placeholders 7 and 8 stand alone right after WHEN, so they need the always-true
                // "1=1" to keep the CASE valid. Placeholders 1 to 6 follow another predicate and
                // can simply vanish.
                sqlString = sqlString.Replace("{仓库条件7}", "1=1");
                sqlString = sqlString.Replace("{仓库条件8}", "1=1");
            }
            else
            {
                // Placeholders 1 to 6 get a leading AND because they extend an existing condition;
                // 7 and 8 get the bare predicate. The id is unquoted.
                sqlString = sqlString.Replace("{仓库条件1}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件2}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件3}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件4}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件5}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件6}", " AND 仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件7}", "仓库ID=" + str_仓库ID);
                sqlString = sqlString.Replace("{仓库条件8}", "仓库ID=" + str_仓库ID);
            }
            
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 按月分类并且有是否按单位差价圆整的查询进销存报表
        /// [年计表]
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_分月进销(string cond)
        {
            // cond replaces {条件} after the view name, so it carries its own WHERE. The
            // three-argument GetDataSet overload receives the table name "[年计表]" and false.
            string sql = "select * FROM [dbo].[商品进销月计表+] {条件}";
            sql = sql.Replace("{条件}", cond);

            return (DataSet)dbFunction.GetDataSet(sql, "[年计表]", false);
        }

        /// <summary>
        /// 查询库存
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="DateTime_月底"></param>
        /// <returns></returns>
        public DataSet Select_库存(string cond, DateTime DateTime_月底)
        {
            // The cutoff is strictly before one month after DateTime_月底; AddMonths clamps the day,
            // so day 31 becomes day 30 when the next month has 30 days. The time of day is dropped
            // by the yyyy-MM-dd format.
            string str日期 = "库存月度报表.出入库日期 < '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + "' ";

            string sqlString = @"SELECT * FROM (SELECT * FROM [dbo].[库存月度报表] WHERE {截止条件}) AS 库存 {条件}";
            sqlString = sqlString.Replace("{条件}", cond);
            sqlString = sqlString.Replace("{截止条件}", str日期);

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 计算商品的进销情况
        /// </summary>
        /// <param name="cond">选择条件</param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表(string cond)
        {
            // The inner WHERE is whatever text Biz_Common.get_采购入库过滤条件 returns; cond then filters
            // the outer alias 概况.
            string sql = @"SELECT * FROM (SELECT * FROM [dbo].[进出库概况存储函数表] WHERE {采购入库过滤条件}) AS 概况 {条件}";
            sql = sql.Replace("{条件}", cond);
            sql = sql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 计算商品的进销情况商品列表
        /// </summary>
        /// <param name="cond">选择条件</param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表_商品列表(string cond)
        {
            // Returns the full [Goods+] rows of every product that appears in the filtered
            // 进出库概况存储函数表, with cond applied to the outer alias 商品列表.
            string sql = @"SELECT * FROM (SELECT [Goods+].* FROM [dbo].[Goods+] WHERE [Goods+].商品ID IN (SELECT 商品ID FROM [dbo].[进出库概况存储函数表] WHERE {采购入库过滤条件})) AS 商品列表 {条件}";
            sql = sql.Replace("{条件}", cond);
            sql = sql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 单品进销
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public DataSet Select_单品进销(string str_商品ID)
        {
            // The default query adds 累计数量 as 数量 plus 期初数量 and 明细金额 as 金额 times 单位比例及折扣.
            string sqlString = "SELECT *, 数量+期初数量 as 累计数量, 金额 * 单位比例及折扣 as 明细金额 FROM [dbo].[进出单明细] WHERE 商品ID={商品ID} ORDER BY 单位名称,计量单位ID,单据类型,单据日期,出入库类型ID";
            // When the configured costing method string equals the name of Type_成本核算.个别计价法, the
            // query switches to the _先进先出 view. That view returns its own columns without the two
            // computed ones but keeps the same ORDER BY.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                sqlString = "SELECT * FROM [dbo].[进出单明细_先进先出] WHERE 商品ID={商品ID} ORDER BY 单位名称,计量单位ID,单据类型,单据日期,出入库类型ID";

            // The placeholder is replaced after the choice of query, so both variants get the same
            // unquoted id.
            sqlString = sqlString.Replace("{商品ID}", str_商品ID);

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        #region 商品售价

        /// <summary>
        /// 通过商品ID获取商品实体
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public DataSet QueryById(o_Goods goods)
        {
            // Uses only goods.商品ID; the other properties of the argument are ignored.
            string sql = "select * from Goods where 商品ID=" + goods.商品ID.ToString();
            return (DataSet)dbFunction.GetDataSet(sql);
        }

        #endregion

        /// <summary>
        /// 判断生成的单据是否需要修改库存
        /// </summary>
        /// <param name="zhangin"></param>
        /// <returns></returns>
        public bool isHave不计库存(o_Soldalix_In zhangin)
        {
            string strSQL = null;
            DataSet ds = null;
            // Joins the 商品 table, not Goods, with the view on 入库票ID and keeps only products
            // flagged 不计算库存=1.
            strSQL = "SELECT 商品.商品ID 商品编码,商品.品名+isnull(商品.规格,'') 商品名称,商品.单位 FROM 商品 INNER JOIN 出入库类型ID单品相关视图 ON 商品.商品ID=出入库类型ID单品相关视图.商品ID WHERE 出入库类型ID单品相关视图.入库票ID=" + zhangin.入库票ID + @" AND 商品.不计算库存=1";
            ds = (DataSet)dbFunction.GetDataSet(strSQL);    //找出不计库存的商品
            // True when the first result table has at least one row; a null DataSet gives false.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 根据条件查询商品
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品售价ByCond(string cond)
        {
            // Reads [dbo].[商品售价+] with cond appended verbatim, so cond supplies its own WHERE.
            string sqlString = "SELECT * FROM [dbo].[商品售价+] ";
            sqlString = sqlString + cond;
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 查询负成本或进价的商品以及没有在明细表出现的商品
        /// </summary>
        /// <returns></returns>
        public DataSet Select_负进价及无数量存金额()
        {
            string sql = "";
            // Returns the whole [负进价及无数量库存金额] view with no filter.
            sql = sql + "SELECT * FROM [dbo].[负进价及无数量库存金额] ";

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 转换成本核算方式_转换库存金额
        /// </summary>
        /// <returns></returns>
        public bool Update_转换成本核算方式_库存金额()
        {
            string sqlString = "";

            // The Access branch joins directly and copies 库存金额 row by row. The other branch first
            // sums 库存金额 per 商品ID, so several rows for one product become one total. In both
            // branches, Goods rows with no match in [我的库存金额] keep their current 库存总金额.
            if (Frame.global_Set.isAccessDatabase)
                sqlString = @"UPDATE Goods INNER JOIN [我的库存金额] ON Goods.商品ID = [我的库存金额].商品ID SET Goods.库存总金额=[我的库存金额].库存金额";
            else
                sqlString = @"UPDATE Goods SET Goods.库存总金额=t.库存金额 FROM Goods,(SELECT 商品ID,SUM(库存金额) 库存金额 FROM [我的库存金额] GROUP BY 商品ID) AS t WHERE Goods.商品ID = t.商品ID";

            return dbFunction.ExecuteSQL(sqlString);
        }

        /// <summary>
        /// 更新 已停用
        /// </summary>
        /// <param name="商品IDs"></param>
        /// <returns></returns>
        public bool Update_已停用(string 商品IDs, bool is已停用)
        {
            string sql = "";
            // 商品IDs is spliced into IN (...) as given, so it must be a non-empty comma-separated
            // list of numeric ids such as "3,7,12". true writes 1 and false writes 0.
            sql = sql + @"UPDATE Goods SET 已停用=" + (is已停用 ? 1 : 0) 
                                                               + " where 商品ID in (" + 商品IDs + ")";
            return dbFunction.ExecuteSQL(sql);
        }

        public bool Update_字段值(string str_修改值, string str_商品id)
        {
            string strSQL = null;
            // str_修改值 is the raw SET list, for example "品名='x', 规格='y'", and the id is unquoted.
            strSQL = @"UPDATE Goods SET " + str_修改值 + " WHERE 商品ID =" + str_商品id;
            return dbFunction.ExecuteSQL(strSQL);
        }

        #region 在[商品+]视图的基础上加筛选条件后，重查、排序

        /// <summary>
        /// 在[商品+]视图的基础上加筛选条件后，重查、排序 -- 带分类信息
        /// 用于[单品及其库存视图]的筛选条件
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Query_商品及分类(string cond)
        {
            // Reads [dbo].[商品分类树视图] with cond replacing {条件}, so cond carries its own WHERE.
            string sql = @"SELECT * FROM [dbo].[商品分类树视图] {条件}";
            sql = sql.Replace("{条件}", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        #endregion        

        #region 批量修改 -- 增加分类 或 变更默认预警上限 的xxBy商品ID函数
        /// <summary>
        /// 批量修改分类编码By商品ID  （批量修改商品分类弹出窗口中）  
        /// </summary>
        /// <param name="listGoods">要修改分类编码的商品列表</param>
        /// <returns>是否成功</returns>
        public bool modify分类编码By商品ID(List<o_Goods> listGoods)
        { 
            // BeginTransaction sits outside the try, so an exception it raises reaches the caller
            // without a rollback.
            dbFunction.BeginTransaction();//开启事务
            try
            {
                foreach (o_Goods goods in listGoods)
                {
                    // A null 分类编号 is written as an empty string. Single quotes are doubled for the
                    // SQL literal, so "a'b" is stored as a'b.
                    string sql =   @"UPDATE Goods SET 分类编号='" + (goods.分类编号 ?? "").Replace("'", "''")
                                                   + "' where 商品ID=" + goods.商品ID.ToString();
                    // A false result is turned into an exception so that control jumps to the
                    // rollback. Updates already run in this loop are undone together with the
                    // failed one.
                    if (!dbFunction.ExecuteSQL(sql)) throw new Exception("更新分类编号失败");
                }
                // An empty list commits an empty transaction and still returns true.
                dbFunction.Commit();//提交
                return true;
            }
            catch (Exception e)
            {
                // The caught exception goes to RollBack and the method reports false instead of
                // rethrowing.
                dbFunction.RollBack(e);
                return false;
            }            
        }

        /// <summary>
        /// 批量修改预警上限By商品ID (批量修改商品分类弹出窗口中) 
        /// </summary>
        /// <param name="listGoods">要修改预警上限的商品列表</param>
        /// <returns>是否成功</returns>
        public bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            // Same transaction pattern as modify分类编码By商品ID, but it writes the 预警下限 column.
            dbFunction.BeginTransaction();//开启事务
            try
            {
                foreach (o_Goods goods in listGoods)
                {
                    // 预警下限 is concatenated without quotes, so its string form must be a valid SQL
                    // number.
                    string sql = @"UPDATE Goods SET 预警下限=" + goods.预警下限 +
                                                   " where 商品ID=" + goods.商品ID.ToString();
                    if (!dbFunction.ExecuteSQL(sql)) throw new Exception("更新预警下限失败");
                }
                dbFunction.Commit();//提交
                return true;
            }
            catch (Exception e)
            {
                dbFunction.RollBack(e);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 为快速扫描批量条码设计，ERP参照解决方案中的，若是可扩展条码则先以可扩展条码入手，然后再在此条码基础上查询，若不是可扩展条码，直接查，查不到再查可扩展条码
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet QueryBy条码(string cond)
        {
            // The SQL itself is a plain filtered read of [Goods+]; any barcode lookup strategy
            // comes entirely from the cond the caller builds.
            string sqlString = @"SELECT * FROM [dbo].[Goods+] ";
            // An empty cond returns every row of the view; any other cond is appended after a
            // space.
            if (cond != "")
                sqlString = sqlString + " " + cond;
            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 批量修改条码By商品ID (批量修改商品分类弹出窗口中) 
        /// </summary>
        /// <param name="listGoods">要修改条码的商品列表</param>
        /// <returns>是否成功</returns>
        public bool modify条码ById(o_Goods[] goodArray)
        {
            o_Goods goods;

            // Same transaction pattern as the other batch modifiers: all barcodes change or none
            // do.
            dbFunction.BeginTransaction();
            try
            {
                foreach (o_Goods _goods in goodArray)
                {
                    goods = _goods;
                    // A null 条码 becomes an empty string, and single quotes are doubled as in the
                    // classification update.
                    string sql = "UPDATE Goods SET 条码='" + (goods.条码 ?? "").Replace("'", "''") +
                                                   "' where 商品ID=" + goods.商品ID.ToString();
                    if (!dbFunction.ExecuteSQL(sql)) throw new Exception("更新条码失败");
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception e)
            {
                dbFunction.RollBack(e);
                return false;
            }
        }

        /// <summary>
        /// 设置查询商品的语句
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public DataSet SelectGoodsInfByCond(string cond,string top)
        {
            // top replaces {top} as raw text, so the caller passes the keyword with its count, for
            // example "top 50", or an empty string for no limit. cond is appended after the view
            // name.
            string sqlString = @"SELECT {top} * FROM [dbo].[GoodsInfomation_forBoxLibrary] " + cond;
            sqlString = sqlString.Replace("{top}", top);

            return (DataSet)dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 有些库存账表快速查询时，如退货还需要查询启用了序列号表管理且有这库存的商品，其它类型是搜索已经过滤了这部分商品，所以在此单开一个搜索函数供扫描查询修改用
        /// </summary>
        /// <returns></returns>
        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            // Returns the whole view with no parameters or filter.
            string sqlString = @"SELECT * FROM [dbo].[SN searchSN goodsInfomation with inventory] ";

            return (DataSet)dbFunction.GetDataSet(sqlString);

        }

        /// <summary>
        /// 查询商品-支持分类名称(商品分类树视图)
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Query_支持分类名称(string cond)
        {
            string sql = null;
            // sql starts as null, and C# concatenation treats null as empty, so the text begins
            // with SELECT.
            sql = sql + @"SELECT * from 商品分类树视图 ";
            sql = sql + cond;

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 检测切换商品重复规则 下拉框的  【按名称重复商品处理规则】
        /// </summary>
        /// <param name="str_修改后_重复规则">修改后的重复规则</param>
        /// <returns>"":可以更改&&其他文字：给出提示并不允许更改</returns>
        public string check_切换商品重复规则的下拉框(string str_修改后_重复规则)
        {
            string sql;
            DataSet ds;
            //目前只能更改第一次建库时那配置
            try
            {
                // Any row in [Goods_Convert+] with 单据类型ID 1 or 11 blocks the change, whichever
                // rule is requested.
                sql = "select top 1 * from [Goods_Convert+] where 单据类型ID in(1,11)";
                ds = (DataSet)dbFunction.GetDataSet_throw(sql);
                // Any non-null DataSet, whatever its row count, returns the blocking message; only
                // a null result lets the check continue.
                if (ds != null)
                    return @"已存在库存初始化单或新商品入库单，不能再更改此设置！";
            }
            catch
            {
                return @"检验通过错误，请快速备份数据并速与源代码提供商联系";
            }

            // Only the "[条码]" and "[商家编码]" rules get a duplicate check; any other value goes
            // straight to the empty-string result.
            if (str_修改后_重复规则 == "[条码]")
            {
                try
                {
                    // Groups the non-empty barcodes and keeps those held by more than one product.
                    // Null and empty barcodes are excluded by isnull(条码,'')<>''.
                    sql = "select 条码 from Goods where isnull(条码,'')<>'' group by 条码 having count(*)>1";
                    ds = (DataSet)dbFunction.GetDataSet_throw(sql);
                    if (ds != null)
                        return @"存在条码重复的商品！请先修正重复商品。";
                }
                catch
                {
                    return @"检验通过错误，请快速备份数据速与源代码提供商联系 ";
                }
            }
            else if (str_修改后_重复规则 == "[商家编码]")
            {
                try
                {
                    sql = "select 商家编码 from Goods where isnull(商家编码,'')<>'' group by 商家编码 having count(*)>1";
                    ds = (DataSet)dbFunction.GetDataSet_throw(sql);
                    if (ds != null)
                        return @"存在商家编码重复的商品！请先修正重复商品。";
                }
                catch
                {
                    return @"检验通过错误，请快速备份数据速与源代码提供商联系 ";
                }
            }

            // An empty string means the change is allowed; every other return value is a message
            // to show.
            return "";
        }



        /// <summary>
        /// 检测是否已存在库存初始化单或新商品入库单
        /// </summary>
        /// <returns>true它已存在&&false它尚未存在</returns>
        public bool is_已存在_库存初始化单或新商品入库单()
        {
            string sql;
            DataSet ds = null;
            try
            {
                // Same test as the first check in check_切换商品重复规则的下拉框, but without top 1, so every
                // matching row is fetched.
                sql = "select * from [Goods_Convert+] where 单据类型ID in(1,11)";
                ds = (DataSet)dbFunction.GetDataSet_throw(sql);
                
                // As in the check above, any non-null DataSet counts as existing, regardless of
                // its row count.
                if (ds != null)
                    return true;                

            }
            catch
            {
                // A failing query also returns true, so callers cannot tell it apart from the case
                // where such a document exists.
                return true;
            }
            return false;
        }

        #endregion
    }
}
