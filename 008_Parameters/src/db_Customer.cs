/*
 * Builds SQL text for the customer table and runs it through dbFunction. ExecuteSQL handles
 * writes, GetDataSet handles queries, and GetIntValue and GetRecordCount handle counts. Insert,
 * Update and their GetSQL_ twins fill a SqlBuilder with the same 38 o_Customer fields; Update also
 * keys the statement on 顾客ID. Most other methods splice caller strings into fixed templates with
 * string concatenation or Replace, so those strings must already be valid SQL for their position.
 * Only quoted literals in a few methods pass through EscapeLiteral. Each call builds a fresh
 * statement, and the class keeps no state between calls.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 数据表：customer 顾客 数据库操作类
    /// </summary>
    public class db_Customer : Frame.Database.base_db
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public db_Customer()
        {
        }

        #region 标准自定义函数
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="obj1">o_Customer</param>
        /// <returns>bool 是否操作成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Insert(o_Customer obj1)
        {//格式2:insert into {0} ({1}) values ({2})
            // A fresh SqlBuilder per call means nothing carries over between inserts. The field
            // list is the same 38 columns used in the other Insert and in both Update variants, so
            // a new column must be added in each of them. 顾客ID is not among the fields.
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("customer");
            var_sb.AddField("分类编号", obj1.分类编号);
            var_sb.AddField("证件号码", obj1.证件号码);
            var_sb.AddField("顾客名称", obj1.顾客名称);
            var_sb.AddField("拼音码", obj1.拼音码);
            var_sb.AddField("条码", obj1.条码);
            var_sb.AddField("顾客类型ID", obj1.顾客类型ID);
            var_sb.AddField("联系人", obj1.联系人);
            var_sb.AddField("联系电话", obj1.联系电话);
            var_sb.AddField("传真号", obj1.传真号);
            var_sb.AddField("Email", obj1.Email);
            var_sb.AddField("QQ", obj1.QQ);
            var_sb.AddField("联系方式2", obj1.联系方式2);
            var_sb.AddField("生日", obj1.生日);
            var_sb.AddField("开户日期", obj1.开户日期);
            var_sb.AddField("顾客地址", obj1.顾客地址);
            var_sb.AddField("积分", obj1.积分);
            var_sb.AddField("期初应收额", obj1.期初应收额);
            var_sb.AddField("期初已收额", obj1.期初已收额);
            var_sb.AddField("期初欠款额", obj1.期初欠款额);
            var_sb.AddField("期初优惠额", obj1.期初优惠额);
            var_sb.AddField("应收额", obj1.应收额);
            var_sb.AddField("预收款", obj1.预收款);
            var_sb.AddField("储值金额", obj1.储值金额);
            var_sb.AddField("所属区域", obj1.所属区域);
            var_sb.AddField("欠款限额", obj1.欠款限额);
            var_sb.AddField("选定价格", obj1.选定价格);
            var_sb.AddField("上次积分兑现", obj1.上次积分兑现);
            var_sb.AddField("上次兑现内容", obj1.上次兑现内容);
            var_sb.AddField("累计消费金额", obj1.累计消费金额);
            var_sb.AddField("累计积分", obj1.累计积分);
            var_sb.AddField("顾客备注", obj1.顾客备注);
            var_sb.AddField("是否允许欠款", obj1.是否允许欠款);
            var_sb.AddField("是否正式会员", obj1.是否正式会员);
            var_sb.AddField("是否默认顾客", obj1.是否默认顾客);
            var_sb.AddField("已停用", obj1.已停用);
            var_sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            var_sb.AddField("默认业务员ID", obj1.默认业务员ID);
            var_sb.AddField("期初预收额", obj1.期初预收额);
            // The builder turns the collected name/value pairs into the insert statement; the
            // comment above shows its insert into {0} ({1}) values ({2}) shape.
            string sql = var_sb.GetSql_Insert();
            // The bool comes straight from dbFunction.ExecuteSQL; no generated key is read back in
            // this overload.
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="obj1">o_Customer</param>
        /// <param name="autoID">int 自增ID</param>
        /// <returns>bool 是否新增成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Insert(o_Customer obj1, ref int autoID)
        {//格式2:insert into {0} ({1}) values ({2})
            // Same field list as the first Insert; the only difference is how the statement is
            // executed.
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("customer");
            var_sb.AddField("分类编号", obj1.分类编号);
            var_sb.AddField("证件号码", obj1.证件号码);
            var_sb.AddField("顾客名称", obj1.顾客名称);
            var_sb.AddField("拼音码", obj1.拼音码);
            var_sb.AddField("条码", obj1.条码);
            var_sb.AddField("顾客类型ID", obj1.顾客类型ID);
            var_sb.AddField("联系人", obj1.联系人);
            var_sb.AddField("联系电话", obj1.联系电话);
            var_sb.AddField("传真号", obj1.传真号);
            var_sb.AddField("Email", obj1.Email);
            var_sb.AddField("QQ", obj1.QQ);
            var_sb.AddField("联系方式2", obj1.联系方式2);
            var_sb.AddField("生日", obj1.生日);
            var_sb.AddField("开户日期", obj1.开户日期);
            var_sb.AddField("顾客地址", obj1.顾客地址);
            var_sb.AddField("积分", obj1.积分);
            var_sb.AddField("期初应收额", obj1.期初应收额);
            var_sb.AddField("期初已收额", obj1.期初已收额);
            var_sb.AddField("期初欠款额", obj1.期初欠款额);
            var_sb.AddField("期初优惠额", obj1.期初优惠额);
            var_sb.AddField("应收额", obj1.应收额);
            var_sb.AddField("预收款", obj1.预收款);
            var_sb.AddField("储值金额", obj1.储值金额);
            var_sb.AddField("所属区域", obj1.所属区域);
            var_sb.AddField("欠款限额", obj1.欠款限额);
            var_sb.AddField("选定价格", obj1.选定价格);
            var_sb.AddField("上次积分兑现", obj1.上次积分兑现);
            var_sb.AddField("上次兑现内容", obj1.上次兑现内容);
            var_sb.AddField("累计消费金额", obj1.累计消费金额);
            var_sb.AddField("累计积分", obj1.累计积分);
            var_sb.AddField("顾客备注", obj1.顾客备注);
            var_sb.AddField("是否允许欠款", obj1.是否允许欠款);
            var_sb.AddField("是否正式会员", obj1.是否正式会员);
            var_sb.AddField("是否默认顾客", obj1.是否默认顾客);
            var_sb.AddField("已停用", obj1.已停用);
            var_sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            var_sb.AddField("默认业务员ID", obj1.默认业务员ID);
            var_sb.AddField("期初预收额", obj1.期初预收额);
            string sql = var_sb.GetSql_Insert();
            // autoID is passed by reference to dbFunction.ExecuteSQL, which can write into it; the
            // doc comment calls it the auto-increment ID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">o_Customer</param>
        /// <returns>bool 是否修改成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Update(o_Customer obj1)
        {
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("customer");
            var_sb.AddField("分类编号", obj1.分类编号);
            var_sb.AddField("证件号码", obj1.证件号码);
            var_sb.AddField("顾客名称", obj1.顾客名称);
            var_sb.AddField("拼音码", obj1.拼音码);
            var_sb.AddField("条码", obj1.条码);
            var_sb.AddField("顾客类型ID", obj1.顾客类型ID);
            var_sb.AddField("联系人", obj1.联系人);
            var_sb.AddField("联系电话", obj1.联系电话);
            var_sb.AddField("传真号", obj1.传真号);
            var_sb.AddField("Email", obj1.Email);
            var_sb.AddField("QQ", obj1.QQ);
            var_sb.AddField("联系方式2", obj1.联系方式2);
            var_sb.AddField("生日", obj1.生日);
            var_sb.AddField("开户日期", obj1.开户日期);
            var_sb.AddField("顾客地址", obj1.顾客地址);
            var_sb.AddField("积分", obj1.积分);
            var_sb.AddField("期初应收额", obj1.期初应收额);
            var_sb.AddField("期初已收额", obj1.期初已收额);
            var_sb.AddField("期初欠款额", obj1.期初欠款额);
            var_sb.AddField("期初优惠额", obj1.期初优惠额);
            var_sb.AddField("应收额", obj1.应收额);
            var_sb.AddField("预收款", obj1.预收款);
            var_sb.AddField("储值金额", obj1.储值金额);
            var_sb.AddField("所属区域", obj1.所属区域);
            var_sb.AddField("欠款限额", obj1.欠款限额);
            var_sb.AddField("选定价格", obj1.选定价格);
            var_sb.AddField("上次积分兑现", obj1.上次积分兑现);
            var_sb.AddField("上次兑现内容", obj1.上次兑现内容);
            var_sb.AddField("累计消费金额", obj1.累计消费金额);
            var_sb.AddField("累计积分", obj1.累计积分);
            var_sb.AddField("顾客备注", obj1.顾客备注);
            var_sb.AddField("是否允许欠款", obj1.是否允许欠款);
            var_sb.AddField("是否正式会员", obj1.是否正式会员);
            var_sb.AddField("是否默认顾客", obj1.是否默认顾客);
            var_sb.AddField("已停用", obj1.已停用);
            var_sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            var_sb.AddField("默认业务员ID", obj1.默认业务员ID);
            var_sb.AddField("期初预收额", obj1.期初预收额);
            // The key goes in the where clause, not the set list, so 顾客ID itself is never
            // rewritten; every other listed column is overwritten with obj1's values.
            var_sb.SetUpdateWhere("顾客ID", obj1.顾客ID);
            string sql = var_sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 获得新增SQL语句
        /// </summary>
        /// <param name="obj1">用户对象</param>
        /// <returns>SQL语句</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public string GetSQL_Insert(o_Customer obj1)
        {
            // Builds the same insert as Insert but returns the text instead of running it, so a
            // caller can batch or run it elsewhere; here the table name is written "Customer".
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("Customer");
            var_sb.AddField("分类编号", obj1.分类编号);
            var_sb.AddField("证件号码", obj1.证件号码);
            var_sb.AddField("顾客名称", obj1.顾客名称);
            var_sb.AddField("拼音码", obj1.拼音码);
            var_sb.AddField("条码", obj1.条码);
            var_sb.AddField("顾客类型ID", obj1.顾客类型ID);
            var_sb.AddField("联系人", obj1.联系人);
            var_sb.AddField("联系电话", obj1.联系电话);
            var_sb.AddField("传真号", obj1.传真号);
            var_sb.AddField("Email", obj1.Email);
            var_sb.AddField("QQ", obj1.QQ);
            var_sb.AddField("联系方式2", obj1.联系方式2);
            var_sb.AddField("生日", obj1.生日);
            var_sb.AddField("开户日期", obj1.开户日期);
            var_sb.AddField("顾客地址", obj1.顾客地址);
            var_sb.AddField("积分", obj1.积分);
            var_sb.AddField("期初应收额", obj1.期初应收额);
            var_sb.AddField("期初已收额", obj1.期初已收额);
            var_sb.AddField("期初欠款额", obj1.期初欠款额);
            var_sb.AddField("期初优惠额", obj1.期初优惠额);
            var_sb.AddField("应收额", obj1.应收额);
            var_sb.AddField("预收款", obj1.预收款);
            var_sb.AddField("储值金额", obj1.储值金额);
            var_sb.AddField("所属区域", obj1.所属区域);
            var_sb.AddField("欠款限额", obj1.欠款限额);
            var_sb.AddField("选定价格", obj1.选定价格);
            var_sb.AddField("上次积分兑现", obj1.上次积分兑现);
            var_sb.AddField("上次兑现内容", obj1.上次兑现内容);
            var_sb.AddField("累计消费金额", obj1.累计消费金额);
            var_sb.AddField("累计积分", obj1.累计积分);
            var_sb.AddField("顾客备注", obj1.顾客备注);
            var_sb.AddField("是否允许欠款", obj1.是否允许欠款);
            var_sb.AddField("是否正式会员", obj1.是否正式会员);
            var_sb.AddField("是否默认顾客", obj1.是否默认顾客);
            var_sb.AddField("已停用", obj1.已停用);
            var_sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            var_sb.AddField("默认业务员ID", obj1.默认业务员ID);
            var_sb.AddField("期初预收额", obj1.期初预收额);
            // Nothing is executed; the caller owns running the returned statement.
            return var_sb.GetSql_Insert();
        }
        /// <summary>
        /// 获得修改SQL语句
        /// </summary>
        /// <param name="obj1">用户对象</param>
        /// <returns>SQL语句</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public string GetSQL_Update(o_Customer obj1)
        {
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("Customer");
            var_sb.AddField("分类编号", obj1.分类编号);
            var_sb.AddField("证件号码", obj1.证件号码);
            var_sb.AddField("顾客名称", obj1.顾客名称);
            var_sb.AddField("拼音码", obj1.拼音码);
            var_sb.AddField("条码", obj1.条码);
            var_sb.AddField("顾客类型ID", obj1.顾客类型ID);
            var_sb.AddField("联系人", obj1.联系人);
            var_sb.AddField("联系电话", obj1.联系电话);
            var_sb.AddField("传真号", obj1.传真号);
            var_sb.AddField("Email", obj1.Email);
            var_sb.AddField("QQ", obj1.QQ);
            var_sb.AddField("联系方式2", obj1.联系方式2);
            var_sb.AddField("生日", obj1.生日);
            var_sb.AddField("开户日期", obj1.开户日期);
            var_sb.AddField("顾客地址", obj1.顾客地址);
            var_sb.AddField("积分", obj1.积分);
            var_sb.AddField("期初应收额", obj1.期初应收额);
            var_sb.AddField("期初已收额", obj1.期初已收额);
            var_sb.AddField("期初欠款额", obj1.期初欠款额);
            var_sb.AddField("期初优惠额", obj1.期初优惠额);
            var_sb.AddField("应收额", obj1.应收额);
            var_sb.AddField("预收款", obj1.预收款);
            var_sb.AddField("储值金额", obj1.储值金额);
            var_sb.AddField("所属区域", obj1.所属区域);
            var_sb.AddField("欠款限额", obj1.欠款限额);
            var_sb.AddField("选定价格", obj1.选定价格);
            var_sb.AddField("上次积分兑现", obj1.上次积分兑现);
            var_sb.AddField("上次兑现内容", obj1.上次兑现内容);
            var_sb.AddField("累计消费金额", obj1.累计消费金额);
            var_sb.AddField("累计积分", obj1.累计积分);
            var_sb.AddField("顾客备注", obj1.顾客备注);
            var_sb.AddField("是否允许欠款", obj1.是否允许欠款);
            var_sb.AddField("是否正式会员", obj1.是否正式会员);
            var_sb.AddField("是否默认顾客", obj1.是否默认顾客);
            var_sb.AddField("已停用", obj1.已停用);
            var_sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            var_sb.AddField("默认业务员ID", obj1.默认业务员ID);
            var_sb.AddField("期初预收额", obj1.期初预收额);
            // Matches Update: all 38 fields are set, keyed on obj1.顾客ID, and the text is returned
            // unexecuted.
            var_sb.SetUpdateWhere("顾客ID", obj1.顾客ID);
            return var_sb.GetSql_Update();
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">o_Customer</param>
        /// <param name="fieldList">按字段列表</param>
        /// <returns>bool 是否修改成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Update(o_Customer obj1,string fieldList)
        {
            SqlBuilder var_sb = new SqlBuilder();
            var_sb.SetTableName("customer");
            // The list is comma-separated, and each name is trimmed before use; for example "顾客名称,
            // 积分" yields the two fields 顾客名称 and 积分. A null fieldList throws at Split.
            string[] fieldArray = fieldList.Split(',');
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // Each value is whatever CommonX.ReturnPropertyResult gives for that name on obj1.
                // The first time AddField reports false, the method returns false before any SQL
                // is built or run.
                if (var_sb.AddField(fieldArray[i].Trim(), CommonX.ReturnPropertyResult(obj1, fieldArray[i].Trim())) == false)
                    return false;
            }
           // Only the named columns are updated, keyed on 顾客ID, so unlisted columns keep their
           // stored values.
           var_sb.SetUpdateWhere("顾客ID", obj1.顾客ID);
            string sql = var_sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_顾客ID">顾客ID</param>
        /// <returns>bool 是否删除成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Delete(string str_顾客ID)
        {
            string strSql;
            strSql = "delete from customer ";
            // The ID is appended without quotes, so it must be numeric text; "5" gives delete from
            // customer where 顾客ID=5.
            strSql = strSql + "where 顾客ID=" + str_顾客ID;
	        return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 获得删除指令
        /// </summary>
        /// <param name="str_顾客ID">顾客ID</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public string GetSQL_Delete(string str_顾客ID)
        {
            string sql;
            sql = "delete from customer ";
            // Same text as Delete builds, returned for the caller to execute.
            sql = sql + "where 顾客ID=" + str_顾客ID;
            return sql;
        }
        
        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectAll()
        {
            string strSql;
            // The filter keeps only rows with 顾客ID greater than 1, so IDs 1 and below never appear
            // in this list.
            strSql = "select * from customer where 顾客ID>1 ";
            strSql = strSql + "order by 顾客ID asc";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按ID获得用户信息
        /// </summary>
        /// <param name="str_顾客ID">用户ID</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectByID(string str_顾客ID)
        {
            string strSql;
            strSql = "select * from customer ";
            // As with Delete, the ID is placed unquoted after the equals sign.
            strSql = strSql + "where 顾客ID=" + str_顾客ID;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按条件获得用户信息
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectByCond(string cond)
        {
            // A blank or whitespace-only cond drops the where clause and returns every row.
            // Otherwise cond is appended untrimmed after " where ". A null cond throws at Trim.
            string sql = "select * from Customer" + (cond.Trim() != "" ? " where " + cond : "");
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按条件删除记录
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool DeleteByCond(string cond)
        {
            // Unlike SelectByCond there is no blank check; " where " is always appended, so cond
            // must supply the whole condition.
            string sql = "delete from Customer where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按条件查询顾客信息
        /// </summary>
        /// <param name="cond">修饰条件</param>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectCustomerByCond(string cond)
        {
            // Delegates with the row limit turned off, so all matching customers are returned.
            return SelectCustomerByCond(cond, false);
        }
        /// <summary>
        /// 按条件查询顾客信息 带最近销售日期
        /// </summary>
        /// <param name="cond">修饰条件</param>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectCustomerByCond_带最近销售日期(string cond, string str_top)
        {
            string sql = "";
            // cond lands between select and top, and str_top after top. With cond empty and
            // str_top "20", the query starts select  top 20. The correlated subquery takes the
            // 单据日期 of the sale with the highest 序号 for each customer, and the vip left join adds
            // 会员卡号 or null.
            sql = "select {0} top {1} c.*,vip.会员卡号,(select top 1 单据日期 from Sale s where s.顾客ID = c.顾客ID order by s.序号 desc) as 最近销售日期  from customer c left join vip on vip.顾客ID = c.顾客ID ";
            // Replace affects every occurrence, and each placeholder appears once in the template,
            // so order between these two calls does not matter.
            sql = sql.Replace("{0}", cond);
            sql = sql.Replace("{1}",str_top);
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 按条件查询顾客信息
        /// </summary>
        /// <param name="cond">修饰条件</param>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectCustomerByCond(string cond,bool is_只显示前N条记录)
        {
            string sql = "";

            // Template with three slots: {0} takes cond, {1} the optional top clause, and {2} a
            // subquery of latest sales. It is left joined, so customers with no sale still appear
            // with null sale columns.
            sql = "select {0} {1} c.*,vip.会员卡号,Sales.销售日期 as 最近销售日期,Sales.销售票号,sales.单据总金额 from customer c left join vip on vip.顾客ID = c.顾客ID left join ({2}) as Sales on c.顾客ID = sales.顾客ID ";
            // row_number partitions sale by 顾客ID, newest 单据日期 first, and keeps rn = 1, so the join
            // adds at most one sale row per customer. If two sales share the newest date,
            // row_number still picks exactly one of them.
            if (sql.Contains("{2}") == true)
                sql = sql.Replace("{2}", "select * from (select *,row_number() over(partition by 顾客ID order by 单据日期 desc) as rn from sale) as s where s.rn = 1");
            // cond sits directly after select, before any top clause, so it must be text valid in
            // that position; an empty cond just leaves extra spaces.
            sql = sql.Replace("{0}", cond);
            // The flag decides whether the global display count limits the result; when off, {1}
            // is removed.
            if (is_只显示前N条记录 == true)
            {
                // A setting of 0 means no limit and gives an empty string; 50, for instance, gives
                // top 50.
                sql = sql.Replace("{1}", global_Set.i顾客供应商显示数量 == 0 ? "" : "top " + global_Set.i顾客供应商显示数量.ToString());
            }
            else
                sql = sql.Replace("{1}", "");

           return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 按条件查询记录总数
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>int</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int SelectAllCount(string tableName)
        {
            // tableName is inserted as is, so any table or view name, or a joined expression, can
            // be counted.
            string sql = "select count(*) from " + tableName;
            
            return dbFunction.GetIntValue(sql);
        }
        /// <summary>
        /// 按条件查询记录总数
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="str_where">修饰条件</param>
        /// <returns>int</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int SelectAllCount(string tableName, string str_where)
        {
            string sql;
            // Both parts are substituted verbatim; tableName "customer" with str_where "已停用=0"
            // gives select count(*) from customer where 已停用=0. The where keyword is always
            // present, so str_where cannot be blank.
            sql = "select count(*) from {tableName} where {where}";
            sql = sql.Replace("{tableName}", tableName);
            sql = sql.Replace("{where}", str_where);
            return dbFunction.GetIntValue(sql);
        }
        /// <summary>
        /// 查询销售排行
        /// </summary>
        /// <param name="cond_票"></param>
        /// <param name="cond_顾客"></param>
        /// <param name="is_利润是否考虑优惠额"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DataSet Select_销售排行(string cond_票,string cond_顾客,bool is_利润是否考虑优惠额)
        { 				
            string sql = "";
            // The two templates differ only in profit. With the flag on, each row's amount is
            // 利润-优惠额 and the per-customer sum uses that difference; with it off, both use 利润
            // alone.
            if (is_利润是否考虑优惠额)
                sql = "select rank() over(order by actual_value desc) as sequence,sale_id as 单据ID_sale_id,customer_id as 顾客ID_customer_id,customer_name as 顾客名称_customer_name,child_amount as 数量,sale_price as 销售价,amount as 利润,actual_value as 销售金额,bill_amount as 票总数 from (select FIRST_VALUE(单据ID) over(partition by 顾客ID order by 利润 desc) as sale_id,FIRST_VALUE(顾客ID) over(partition by 顾客ID order by 利润 desc) as customer_id,FIRST_VALUE(顾客名称) over(partition by 顾客ID order by 利润 desc) as customer_name,FIRST_VALUE(数量) over(partition by 顾客ID order by 利润 desc) as child_amount,FIRST_VALUE(单价) over(partition by 顾客ID order by 利润 desc) as sale_price,利润-优惠额 as amount,sum(利润-优惠额) over(partition by 顾客ID) as actual_value,FIRST_VALUE(总额) over(partition by 顾客ID order by 利润 desc) as bill_amount from (select * from sed where {cond_票}) as sed_t where 顾客ID in (select 顾客ID from customer where {cond_顾客})) as x";
            else
                sql = "select rank() over(order by actual_value desc) as sequence,sale_id as 单据ID_sale_id,customer_id as 顾客ID_customer_id,customer_name as 顾客名称_customer_name,child_amount as 数量,sale_price as 销售价,amount as 利润,actual_value as 销售金额,bill_amount as 票总数 from (select FIRST_VALUE(单据ID) over(partition by 顾客ID order by 利润 desc) as sale_id,FIRST_VALUE(顾客ID) over(partition by 顾客ID order by 利润 desc) as customer_id,FIRST_VALUE(顾客名称) over(partition by 顾客ID order by 利润 desc) as customer_name,FIRST_VALUE(数量) over(partition by 顾客ID order by 利润 desc) as child_amount,FIRST_VALUE(单价) over(partition by 顾客ID order by 利润 desc) as sale_price,利润 as amount,sum(利润) over(partition by 顾客ID) as actual_value,FIRST_VALUE(总额) over(partition by 顾客ID order by 利润 desc) as bill_amount from (select * from sed where {cond_票}) as sed_t where 顾客ID in (select 顾客ID from customer where {cond_顾客})) as x";

            // cond_票 filters sed rows and cond_顾客 selects the customers whose rows are kept. Both
            // are substituted verbatim inside their where clauses and cannot be blank.
            sql = sql.Replace("{cond_票}", cond_票);
            sql = sql.Replace("{cond_顾客}", cond_顾客);

            DataSet ds_sql = dbFunction.GetDataSet(sql);
            // A null from GetDataSet is passed on as null; otherwise the first table is assumed
            // present.
            if (ds_sql == null)
                return null;

            // FIRST_VALUE copies the single-bill, name, quantity, price and total from each
            // customer's highest-profit row, but rows are not collapsed. A customer with three sed
            // rows yields three rows. rank counts rows, so if A has two rows summing 300 and B one
            // row summing 200, A's rows both rank 1 and B ranks 3.
            DataView dv = new DataView(ds_sql.Tables[0]);
            dv.Sort = "顾客ID_customer_id";

            // The sorted view is copied into a new one-table DataSet, so callers get rows ordered
            // by 顾客ID_customer_id rather than by rank.
            DataSet ds = new DataSet();
            ds.Tables.Add(dv.ToTable());

            return ds;
        }

        /// <summary>
        /// 检查顾客是否已被使用
        /// </summary>
        /// <param name="CustomerID">顾客ID</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool QueryCustomer_Used(string CustomerID)
        {
            // Any sale row referencing the customer counts as use; GetRecordCount above zero gives
            // true.
            string sql = "select * from sale where 顾客ID=" + CustomerID;
            if (dbFunction.GetRecordCount(sql) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 批量设定顾客类型
        /// </summary>
        /// <param name="CustomerIDs"></param>
        /// <param name="ID_顾客类型"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Set_批量设定顾客类型(string CustomerIDs, int ID_顾客类型)
        {
            string strSql;
            // CustomerIDs is placed inside in( ), so it must be a comma-separated ID list such as
            // "3,7,9". The type ID is an int and is formatted with ToString.
            strSql = "update customer set 顾客类型ID={ID_顾客类型} where 顾客ID in({CustomerIDs})";
            strSql = strSql.Replace("{CustomerIDs}", CustomerIDs);
            strSql = strSql.Replace("{ID_顾客类型}", ID_顾客类型.ToString());
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 批量设定顾客分类树
        /// </summary>
        /// <param name="CustomerIDs"></param>
        /// <param name="str_分类编号"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Set_批量设定顾客分类树(string CustomerIDs, string str_分类编号)
        {
            string strSql;
            // The 分类编号 value sits inside single quotes, which is why it alone goes through
            // EscapeLiteral; CustomerIDs is inserted as is.
            strSql = "update customer set 分类编号='{分类编号}' where 顾客ID in({CustomerIDs})";
            strSql = strSql.Replace("{CustomerIDs}", CustomerIDs);
            // A null 分类编号 becomes null from EscapeLiteral, and string.Replace with a null
            // replacement removes the placeholder, leaving an empty quoted string.
            strSql = strSql.Replace("{分类编号}", EscapeLiteral(str_分类编号));
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改默认顾客记录
        /// </summary>
        /// <param name="oc">o_Customer</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool update默认顾客ByID(o_Customer oc)
        {
            // Runs first to clear the flag on every row currently holding oc's value. With a value
            // of 1, all rows with 1 become 0, then the next statement sets the chosen row to 1.
            // Reversing the order would clear the chosen row as well. This call's result is
            // ignored.
            dbFunction.ExecuteSQL("update customer set 是否默认顾客 = 0 where 是否默认顾客 = " + oc.是否默认顾客.ToString());
            // Only this second statement's outcome is returned.
            string str = "update customer set 是否默认顾客 = " + oc.是否默认顾客.ToString() + " where 顾客ID = " + oc.顾客ID.ToString();
            return dbFunction.ExecuteSQL(str);
        }
        /// <summary>
        /// 修改顾客积分
        /// </summary>
        /// <param name="str_积分"></param>
        /// <param name="str_顾客ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Updata_顾客积分_累计消费金额_累计积分(string str_积分, string str_顾客ID,string str_金额)
        {   
                string strSql;  
                // Two update statements are sent as one batch. 积分 is set to the given value, while
                // 累计积分 and 累计消费金额 are increased. For example, 积分 "50" and 金额 "200" set 积分 to 50,
                // add 50 to 累计积分 and add 200 to 累计消费金额. Replace swaps every occurrence, so both
                // statements get the same 积分 and 顾客ID.
                strSql = "update customer set 积分={积分} where 顾客ID={顾客ID} update customer set 累计积分=累计积分+{积分},累计消费金额=累计消费金额+{金额} where 顾客ID={顾客ID}";
                strSql = strSql.Replace("{积分}", str_积分);
                strSql = strSql.Replace("{顾客ID}", str_顾客ID);
                strSql = strSql.Replace("{金额}", str_金额);

	          return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改顾客
        /// </summary>
        /// <param name="cond_修改赋值">修改赋值 ,cond_why修饰语句</param>
        /// <returns>bool</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            string sql;
            sql = "update customer set ";
            // cond_修改赋值 is the raw set list, for example "积分=0,已停用=1", followed by the unquoted
            // ID.
            sql = sql + cond_修改赋值 +" where 顾客ID="+ str_顾客ID;
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 更新客户付款方式
        /// </summary>
        /// <param name="str_付付方式ID"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool update_付款方式(string str_付付方式ID,string ids)
        {
            string sql;
            // There is no where clause, so every customer row gets the same 付款方式 and 付款方式合集. ids
            // is quoted and escaped; str_付付方式ID is placed unquoted.
            sql = string.Concat("update customer set 付款方式=",str_付付方式ID,",付款方式合集='",EscapeLiteral(ids),"'");            
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 更新客户业务员
        /// </summary>
        /// <param name="str_付付方式ID"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool update_业务员(string str_付付方式ID, string ids)
        {
            string sql;
            // Same shape as update_付款方式: with no where clause, every customer row gets this 业务员
            // and 业务员合集. string.Concat treats a null ids as empty.
            sql = string.Concat("update customer set 业务员=", str_付付方式ID, ",业务员合集='", EscapeLiteral(ids), "'");
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 通过联接视图——应收统计查询，读取相关数据
        /// </summary>
        /// <param name="str_开始时间"></param>
        /// <param name="str_结束时间"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet Query_应收统计查询(string str_开始时间, string str_结束时间)
        {
            string sql;
            // The view is filtered by comparing 单据日期 with the two quoted strings, both bounds
            // inclusive; the database interprets the date text in whatever format the caller
            // supplies.
            sql = "select * from 应收统计查询_最近交易 where 单据日期>='{开始时间}' and 单据日期<='{结束时间}'";
            // Both bounds are quoted, so both go through EscapeLiteral before substitution.
            sql = sql.Replace("{结束时间}", EscapeLiteral(str_结束时间));
            sql = sql.Replace("{开始时间}", EscapeLiteral(str_开始时间));

	        return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询合计顾客金额
        /// </summary>
        /// <param name="cond"></param>
        /// <returns>DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public DataSet SelectSum_顾客金额(string cond)
        {
            // cond is appended right after "from customer ", so it must bring its own where
            // keyword, for example "where 已停用=0". An empty cond sums over all rows.
            string sql = "select sum(应收额) as 应收总额,sum(储值金额) as 储值总额,sum(预收款) as 预收总额 from customer " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns>string</returns>
        private static string EscapeLiteral(string value)
        {
            // Doubling each single quote keeps the value inside its quoted literal, so a'b becomes
            // a''b. Null passes through as null for the caller to handle.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        /// <summary>
        /// 按条件获得顾客信息（桌面预警）
        /// </summary>
        public DataSet GetData(string cond)
        {
            // Same query as SelectByCond, including the whole-table result for a blank cond.
            return SelectByCond(cond);
        }

        /// <summary>
        /// 运行统计SQL并返回数量
        /// </summary>
        public int GetSumNumberByTable(string sql)
        {
            // The caller supplies the complete statement; the result is whatever integer
            // GetIntValue reads from it.
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 运行统计SQL（加条件）并返回数量
        /// </summary>
        public int GetSumNumberByTable(string sql, string cond)
        {
            // sql and cond are joined with no separator, so cond must begin with its own space or
            // keyword.
            return dbFunction.GetIntValue(sql + cond);
        }
    }
}
