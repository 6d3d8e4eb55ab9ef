/*
 * Empties database tables by name inside one transaction, and also holds data upgrade routines.
 * DeleteData walks the given names in order: for each one it calls the helpers that match that
 * name, which seed default rows or recompute balance columns, and for most names it then deletes
 * every row of the table. All database work goes through base_db.dbFunction. BeginTransaction must
 * come before the work, and Commit or RollBack must end it. The helpers throw when a statement
 * fails, so the caller's catch rolls back everything done so far. The public methods return null
 * or an empty string on success and the exception message on failure.
 */
using System;
using System.Data.Common;
using System.Collections;
using Frame;
using System.Data.Odbc;
using Frame.Database;



namespace Parameters.My_System
{
    public static class 数据库
    {
        /// <summary>
        /// 清除商品资料库的资料
        /// </summary>
        /// <param name="TableName"></param>
        public static string DeleteData(ArrayList TableName)
        {
            string s;
            //一页的条数
            int countPage = 100000;
            //第几页
            int pageNum;
            //数据中多少条记录
            int count;
            int countPageNum;
            int rowsCount;
            string sql;
            string sql_clear_history;
            string s2;

            s = "";
            // The transaction starts before the try, so every statement in the loop and in the
            // helpers belongs to it.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // In SQL Server this stops row-count messages from being sent back for each
                // statement in the session.
                sql = "set nocount on";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("取数为空");

                // With xact_abort on, a runtime error in any statement makes SQL Server roll back
                // the whole transaction rather than just that statement.
                sql = "set xact_abort on";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("设置失败");

                for (int i = 0; i < TableName.Count; i++)
                {
                    // Each entry is turned into text with ToString. A null entry throws, so the
                    // batch rolls back and the message is returned.
                    s = TableName[i].ToString();

                    if (s == "供应商资料")
                    {
                        dealWith供应商附加信息();
                    }
                    // Both names call the same helper, so a list holding both runs it twice.
                    if (s == "商品属性" || s == "商品资料")
                    {
                        dealWith商品属性值();
                    }
                    if (s == "资产管理")
                    {
                        dealWith_资产金额();
                    }
                    if (s == "应收付预收付")
                    {
                        dealWith_应收付预收付金额();
                    }
                    // Here and for 银行帐户 and 商店信息, continue skips the delete below, so these tables
                    // only get their helper steps and keep their rows.
                    if (s == "顾客资料")
                    {
                        dealWithDefaultCustomerAppend();
                        dealWithDefaultCustomer();
                        dealWith_顾客应收额置零();
                        continue;
                    }
                    if (s == "银行帐户")
                    {
                        dealWithBankSet();
                        continue;
                    }
                    if (s == "商店信息")
                    {
                        dealWith系统字段();
                        continue;
                    }
                    if (s == "系统命令")
                    {
                        dealWithGoodsJinE();
                    }
                    // The batch deletes shrink the table first; the name still reaches the full
                    // delete below, which removes whatever is left.
                    if (s == "历史记录")
                    {
                        //数据太多时，先分批删除，每次最多1万行
                        count = base_db.dbFunction.GetIntValue("select count(*) from 历史记录");
                        if (count > 10000)
                        {
                            sql_clear_history = " delete  top (10000)  from 历史记录 where 纪录ID in ( select  top(10000) 纪录ID from  历史记录); ";
                            countPageNum = count / countPage + 1;
                            for (pageNum = 0; pageNum < countPageNum; pageNum++)
                            {
                                base_db.dbFunction.ExecuteSQL_throw(sql_clear_history);
                            }
                        }
                    }

                    // The name is pasted into the SQL text unchanged, so each entry must be an
                    // exact table name. An empty table is skipped without running the delete.
                    rowsCount = returnRowsCount(s);
                    if (rowsCount > 0)
                    {
                        s2 = "delete from " + s;
                        if (!base_db.dbFunction.ExecuteSQL(s2))
                            throw new Exception("条件不具备");
                    }
                }

                base_db.dbFunction.Commit();
                // A null return means success; any caught exception yields its message after the
                // rollback.
                return null;
            }
            catch (Exception pe)
            {
                base_db.dbFunction.RollBack(pe);
                return pe.Message;
            }
        }
        /// <summary>
        /// Goods liJinE=0.00
        /// </summary>
        static void dealWithGoodsJinE()
        {
            // liJinE is reset for all goods, but only when t_goods has at least one row.
            int goodsCount = base_db.dbFunction.GetRecordCount("select Goodsid from t_goods");
            if (goodsCount >= 1)
            {
                string sql = " update t_goods set liJinE=0.000000;";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("执行此功能之前,需要执行供应商返源相关.");
            }
        }
        /// <summary>
        /// buyer Customer CustomerID=1 健壮化
        /// </summary>
        static void dealWithDefaultCustomer()
        {
            // This runs only when no buyer_custom row with CustomerID=1 is found. IDENTITY_INSERT
            // is switched on so the fixed ID 1 can be written, and then switched off again in the
            // same batch.
            int countCustomer = base_db.dbFunction.GetRecordCount("select CustomerID from buyer_custom where CustomerID=1 ");
            // Runs only when no row with CustomerID 1 exists, so the default customer is never
            // inserted twice.
            if (countCustomer < 1)
            {
                string sql = "SET IDENTITY_INSERT buyer_custom ON insert into buyer_custom (CustomerID, 顾客名, 登录密码, 预收款余额, 应收货款余额,备注,是否会员,全部欠款,是否删除 )  values( 1 ,'顾客', '123456',0,0,'+++','是',0,'否' ) SET IDENTITY_INSERT buyer_custom OFF; ";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        /// <summary>
        /// seller_custom
        /// </summary>
        static void dealWithDefaultCustomerAppend()
        {
            string sql = "";
            // The fixed row is inserted only when seller_custom already has rows. Nothing checks
            // for an earlier copy, so each call adds one more row.
            int countCustomer = base_db.dbFunction.GetRecordCount("select 客户代号 from seller_custom ");
            if (countCustomer >= 1)
            {
                sql = "insert into seller_custom (全名 ,简称,英文名,拼音,地址ID,客户属性ID,地址,联系人,联系方式,首次联系日期,电子邮件,主页,开户银行ID,开户银行,账号,税号,备注, 期初应付欠款 ,应付欠款,头衔,性别 ) values  (  '单位',  '全部',  'a110' , '单位' ,1,1,'nn',  'nn',  'nn' ,'2006-08-19', null, null , 1, 'nn', '1', 'nn','nn' ,0,0,'６','nn')";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        /// <summary>
        /// p_goods_class 属性名ID=150
        /// </summary>
        static void dealWith商品属性值()
        {
            // Inserts the row with 属性名ID 150 only when p_goods_class is not empty.
            int countGoodsClass = base_db.dbFunction.GetRecordCount("select * from p_goods_class ");
            if (countGoodsClass >= 1)
            {
                string sql = "insert into p_goods_class (属性名ID,属性名, 属性值)  values( 150, '办公用品.第1级','办公用品')";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        /// <summary>
        /// 供应商公用属性值
        /// </summary>
        static void dealWith供应商附加信息()
        {
            int countNum = 0;
            // When the table has rows, this only runs a select. Its result is not read; only
            // whether it succeeded is checked.
            countNum = base_db.dbFunction.GetRecordCount("select * from seller_supplier_otherMessage");
            if (countNum >= 1)
            {
                string sql = "select top 1000 客户代号 from seller_custom order by 客户代号  ";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        static void dealWith系统字段()
        {
            int countNum = 0;
            // The pair 表名='基本', 字段名='基本全名' is inserted only when it is missing, so repeated calls
            // keep a single row.
            countNum = base_db.dbFunction.GetRecordCount("select  * from  sys_felder where 表名='基本'  and 字段名='基本全名' ");
            if (countNum < 1)
            {
                string sql = "insert into sys_felder (表名,字段名,值)values( '基本','基本全名','示例商贸有限公司')";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        /// <summary>
        /// Bank bank 帐户 纪录ID=1
        /// </summary>
        static void dealWithBankSet()
        {
            // Like the default customer, the row with 纪录ID 1 is written with IDENTITY_INSERT on
            // only when it is absent.
            int countNum = base_db.dbFunction.GetRecordCount("select * from bank where 纪录ID=1");
            if (countNum < 1)
            {
                string sql = "SET IDENTITY_INSERT bank ON insert into bank(纪录ID,帐号,帐户名,账户类型,current_balance,开户行) values( 1, '123456789', '未指定','现金',0 ,'' ) SET IDENTITY_INSERT bank OFF ";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备");

            }
        }
        static void dealWith_资产金额()
        {
            string sql = "";
            // The row count of 银行帐户 decides whether goodsKeepDate is updated. An empty sql string
            // means there is nothing to run.
            int countNum = returnRowsCount("银行帐户");
            if (countNum > 0)
            {
                sql = "update goodsKeepDate set 剩余金额=应收金额-已收金额";
            }

            if (sql == "")
                return;

            if (!base_db.dbFunction.ExecuteSQL(sql))
                throw new Exception("条件不具备");
        }

        #region dealWith_应收付预收付金额 (删除数据库前，对预收付金额进行更改)

        static void dealWith_应收付预收付金额()
        {
            string sql = "";
            // The two updates are independent. Each one is gated by the row count of a different
            // table, so either one can run without the other.
            int countNum = returnRowsCount("供应商资料");
            if (countNum > 0)
            {
                sql = "update yu_Shou_Fu set 剩余金额=借款总额-已用金额";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备:1001");
            }


            countNum = returnRowsCount("顾客资料");
            if (countNum > 0)
            {
                sql = "update yu_R_P set 剩余金额=借款总额-已用金额";
                if (!base_db.dbFunction.ExecuteSQL(sql))
                    throw new Exception("条件不具备:1001");
            }
        }
        #endregion


        #region dealWith_顾客应收额置零
        /// <summary>
        /// 顾客资料表 已收金额=0 
        /// </summary>
        static void dealWith_顾客应收额置零()
        {
            string sql = "";
            // The buyer_custom update runs only when 顾客资料 has rows; otherwise the method returns
            // without touching the database.
            int countNum = returnRowsCount("顾客资料");
            if (countNum > 0)
            {
                sql = "update buyer_custom set 已收金额=0";
            }

            if (sql == "")
                return;

            if (!base_db.dbFunction.ExecuteSQL(sql))
                throw new Exception("条件不具备");
        }

        #endregion

        static int returnRowsCount(object tableName)
        {
            string sql = "";
            // tableName is joined into the SQL through its string form. Callers pass either a
            // fixed name or an entry from DeleteData's list.
            sql = "SELECT Count(*) FROM " + tableName;
            return base_db.dbFunction.GetRecordCount(sql);
        }


        public static string UpdateData16_17()
        {
            // Returns a fixed text and does no database work.
            return " --UpdateData16_17,预赊，金额不对，是在分解赊货，预赊》400 是 4000的问题，类型错为7.                             ";
        }


        public static string UpdateData25_26()
        {
            // Uses the same pattern as DeleteData, except that success returns an empty string,
            // not null.
            base_db.dbFunction.BeginTransaction();
            try
            {
                biz_Customer.UpdateDataTo26();
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        #region UpdatePOS销售To应付_23To24升级

        /// <summary>
        /// POS销售转为预收付款
        /// </summary>
        /// <param name="osPiaoOut"></param>
        /// <returns></returns>
        public static string UpdatePOS销售To应付_23To24升级(os_Piao_Out osPiaoOut)
        {
            int ID;
            o_Piao_Out xiaoshouPiao;
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec yingshouRec = null;
                o_YingSF_rec_detail detailRec = null;
                ID = 0;
                // Each sales ticket produces exactly one header record and one detail record, all
                // in the same transaction.
                for (int i = 0; i < osPiaoOut.objs.Length; i++)
                {
                    // The as cast gives null for an element of another type, and the next line
                    // then throws. That failure is caught and rolls back the whole upgrade.
                    xiaoshouPiao = osPiaoOut.objs[i] as o_Piao_Out;
                    {
                        yingshouRec = new o_YingSF_rec();
                        // The document number comes from SelectMaxNum, keyed by the record type
                        // and the ticket's date.
                        yingshouRec.单据号 = Biz_Common.SelectMaxNum("预收付款", xiaoshouPiao.日期);
                        yingshouRec.操作员 = xiaoshouPiao.操作员;
                        yingshouRec.日期 = xiaoshouPiao.日期;
                        yingshouRec.收款或付款 = "收款";
                        yingshouRec.已红冲 = 0;
                        yingshouRec.单位ID = xiaoshouPiao.顾客ID;
                        yingshouRec.金额 = xiaoshouPiao.收款额;
                        yingshouRec.优惠额 = xiaoshouPiao.优惠额;
                        yingshouRec.付款方式 = xiaoshouPiao.付款方式;
                        yingshouRec.来源 = "zz";
                        yingshouRec.备注 = "POS销售To应付_23To24升级";

                        // ID is reset before each Add, which returns the new record's ID by ref.
                        // The detail record below links to the header through that ID.
                        ID = 0;
                        if (biz_YingSF_rec.Add(yingshouRec, ref ID) == false)
                            throw new Exception("销售出错,编号:0023");

                        detailRec = new o_YingSF_rec_detail();
                        detailRec.付款记录ID = ID;
                        detailRec.关联票ID = xiaoshouPiao.销售票ID;
                        detailRec.修改金额 = xiaoshouPiao.收款额;
                        detailRec.修改优惠额 = xiaoshouPiao.优惠额;
                        if (biz_YingSF_rec_detail.Add(detailRec) == false)
                            throw new Exception("销售出错,编号:0023");

                    }
                }

                // The commit happens only after every ticket has been written; one failed Add
                // discards all records from this call.
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        #endregion
    }
}
