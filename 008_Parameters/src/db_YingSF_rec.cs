/*
 * Builds SQL text for receivable and payable ledgers, prepayment balances, invoice settlement
 * detail and a cashier summary, then runs it through the shared dbFunction helper and returns
 * DataSets or single values. Most queries are templates whose placeholders, such as {where}, are
 * swapped by String.Replace for condition text supplied by the caller, so callers write raw SQL
 * predicates. The two per-unit ledger queries instead bind the unit ID as the @单位ID parameter
 * through the private SelectBy单位ID helper. Writes go to pl_应付款_sr through
 * Frame.Database.SqlBuilder and are either run at once or returned as text, and EscapeSql doubles
 * the quotes in IDs placed inside literals.
 */
namespace Parameters
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Holds no fields; every method builds its statement from its arguments plus a few values from
    /// Frame.global_Set.
    /// </summary>
    public class db_YingSF_rec : Frame.Database.base_db
    {
        /// <summary>
        /// Shorthand for the four-argument overload with IsShowInit false, so opening-balance rows
        /// (是否期初 not 0) are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, string strCond)
        {
            return this.SelectYingFuByCond(str_SupplierID, IsShowAllPiao, false, strCond);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, bool IsShowInit, string strCond)
        {
            string str_sql = @"
select dbo.pl_YingSF_detail.*,base_company2.简称 as 供应商简称 
from dbo.pl_YingSF_detail 
	left outer join base_company as base_company1 on dbo.pl_YingSF_detail.单位ID = base_company1.单位ID 
	left outer join base_company as base_company2 on dbo.pl_YingSF_detail.供方单位 = base_company2.单位ID 
where 1=1 and dbo.pl_YingSF_detail.单位ID = {str_SupplierID} {where} {Cond_Piao} {Cond_Init} 
";
            str_sql = str_sql.Replace("{where}", strCond);
            // The ID itself never enters the text; it reaches the server only as the value bound
            // to @单位ID in SelectBy单位ID.
            str_sql = str_sql.Replace("{str_SupplierID}", "@单位ID");


            // Unless all invoices are asked for, rows whose 余额 is zero or negative are filtered
            // out.
            if (!IsShowAllPiao)
                str_sql = str_sql.Replace("{Cond_Piao}", " and dbo.pl_YingSF_detail.余额 > 0 ");
            else
                str_sql = str_sql.Replace("{Cond_Piao}", "");

            // When IsShowInit is false, only rows with 是否期初=0 remain; when it is true the clause
            // is removed entirely.
            if (!IsShowInit)
                str_sql = str_sql.Replace("{Cond_Init}", " and dbo.pl_YingSF_detail.是否期初=0 ");
            else
                str_sql = str_sql.Replace("{Cond_Init}", "");

            // Gives null when the query fails or finds no rows, not an empty DataSet.
            return SelectBy单位ID(str_sql, str_SupplierID);
        }


        /// <summary>
        /// Shorthand for the four-argument overload with IsShowInit false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, string strCond)
        {
            return this.SelectYingShouByCond(str_CustomerID, IsShowAllPiao, false, strCond);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, bool IsShowInit, string strCond)
        {
            string str_sql = @"
select dbo.pl_YingSF_detail.*,base_company2.简称 as 供应商简称 
from dbo.pl_YingSF_detail 
	left outer join base_company as base_company1 on dbo.pl_YingSF_detail.单位ID = base_company1.单位ID 
	left outer join base_company as base_company2 on dbo.pl_YingSF_detail.供方单位 = base_company2.单位ID 
where 1=1 and dbo.pl_YingSF_detail.单位ID = {str_CustomerID} {where} {Cond_Piao} {Cond_Init} 
";
            str_sql = str_sql.Replace("{where}", strCond);
            str_sql = str_sql.Replace("{str_CustomerID}", "@单位ID");
            if (!IsShowAllPiao)
                str_sql = str_sql.Replace("{Cond_Piao}", " and dbo.pl_YingSF_detail.余额 > 0 ");
            else
                str_sql = str_sql.Replace("{Cond_Piao}", "");

            if (!IsShowInit)
                str_sql = str_sql.Replace("{Cond_Init}", " and dbo.pl_YingSF_detail.是否期初=0 ");
            else
                str_sql = str_sql.Replace("{Cond_Init}", "");

            return SelectBy单位ID(str_sql, str_CustomerID);
        }


        /// <summary>
        /// Here cond follows "where" directly and the type-specific clauses are appended after it
        /// with "and", so cond must be a complete, non-empty predicate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYingSFByCond(string cond, string yingSF)
        {
            string str_sql = @"select * 
from dbo.pl_YingSF_detail 
where {where}  ";

            str_sql = str_sql.Replace("{where}", cond);
            // A yingSF of "应付" appends 来源='RK' and 余额<0, and "应收" appends 来源='SR' and 余额>0; null
            // or any other value returns null without running a query.
            switch (yingSF)
            {
                case null:
                    return null;

                case "应付":
                    str_sql = str_sql + @"
and 来源='RK' 
and 余额<0 ";
                    break;

                case "应收":
                    str_sql = str_sql + @"
and 来源='SR' 
and 余额>0 ";
                    break;

                default:
                    return null;
            }

            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// Reads pl_YuSF_detail the same way: cond must be a complete predicate, and yuSF picks a
        /// 款项性质 of 预收款 or 预付款. Null or any other value returns null and runs no query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectYuSFByCond(string cond, string yuSF)
        {
            string str_sql = @"select * 
from dbo.pl_YuSF_detail 
where {where}  ";

            str_sql = str_sql.Replace("{where}", cond);
            switch (yuSF)
            {
                case null:
                    return null;

                case "预收":
                    str_sql = str_sql + @"
and 款项性质='预收款'";
                    break;

                case "预付":
                    str_sql = str_sql + @"
and 款项性质='预付款'";
                    break;

                default:
                    return null;
            }

            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// strPiaoIDs is placed after "where 1=1", so it should start with "and". "应收" reads the
        /// latest 日期 from base_piao_sale, "应付" reads it from base_piao_buy, and the result is
        /// whatever GetDateTimeValue makes of that single max value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime SelectMaxPiaoDate(string strPiaoIDs, string strYingSF)
        {
            string str_sql = "";

            if (strYingSF == "应收")
            {
                str_sql = @"
select max(base_piao_sale.日期) from base_piao_sale
left outer join base_customer on base_piao_sale.顾客ID = base_customer.顾客ID  where 1=1 {my_where} ";
            }
            if (strYingSF == "应付")
            {
                str_sql = @"
select max(base_piao_buy.日期) from base_piao_buy
left outer join base_supplier on base_piao_buy.供应商ID = base_supplier.供应商id where 1=1 {my_where} ";
            }

            str_sql = str_sql.Replace("{my_where}", strPiaoIDs);

            return dbFunction.GetDateTimeValue(str_sql);
        }


        //只加载往来帐报表对应的相关记录
        //进项往来帐

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectLaiWangRecord_In(string strCond)
        {
            // Only suppliers with 已停用=0 are kept, and the caller's condition is ANDed inside the
            // same parentheses. A blank strCond closes the clause at once as "(dbo.供应商表.已停用=0 )",
            // while "dbo.员工.员工ID=5" gives "(dbo.供应商表.已停用=0  and dbo.员工.员工ID=5)". strCond must not
            // be null, since Trim is called on it.
            string str_sql = @"
select 
dbo.out_进销频度统计.*
from 
dbo.out_进销频度统计  
left outer join dbo.供应商表 on dbo.out_进销频度统计.供货商ID = dbo.供应商表.供应商id 
left outer join dbo.员工 on dbo.out_进销频度统计.员工ID = dbo.员工.员工ID 
 where (dbo.供应商表.已停用=0 " + (strCond.Trim() != "" ? " and {where})" : ")");

            // The {where} token exists only when the condition was not blank; otherwise this
            // Replace finds nothing to change.
            str_sql = str_sql.Replace("{where}", strCond);

            return dbFunction.GetDataSet(str_sql);
        }


        //往来付款
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_预付往来记录(string strCond)
        {
            // Rows dated before Frame.global_Set.install_Date are always excluded, with that
            // setting placed in the literal in its string form. Only 付款记录 rows with 来源='CK' whose
            // 来源ID matches the document are joined, and the inner joins drop documents that have
            // no matching company or person.
            string str_sql = @"
select  出库.出入库ID,出库.单号,出库.日期,出库.制单时间,出库.红冲,
base_person.简称 as 制单人,base_company.简称 as 单位简称,付款日期 as 入账日期,
付款记录.*
from pl_预付款_bu as 出库
inner join pl_付款记录 as 付款记录 on 出库.出入库ID=付款记录.来源ID and 付款记录.来源='CK'
inner join base_company on base_company.单位ID=出库.供应商ID
inner join base_person on base_person.员工ID=出库.制单人
where (出库.日期>='"+Frame.global_Set.install_Date+"') {where} ";
 
 
            if (strCond.Trim() != "")
            {
                str_sql = str_sql.Replace("{where}", " and " + strCond);
            }
            return dbFunction.GetDataSet(str_sql);
        }


        //去向往来帐

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectLaiWangRecord_Out(string strCond)
        {
            // "where 1=1" lets the caller's condition be appended with a leading "and". A blank
            // strCond leaves only 1=1, so every row is returned. Unlike SelectLaiWangRecord_In,
            // this query does not filter out stopped suppliers.
            string str_sql = @"
select 
dbo.out_进销频度统计.*
from 
dbo.out_进销频度统计  
left outer join dbo.供应商表 on dbo.out_进销频度统计.供货商ID = dbo.供应商表.供应商id 
left outer join dbo.员工 on dbo.out_进销频度统计.员工ID = dbo.员工.员工ID 
 where 1=1 {where}";

            str_sql = str_sql.Replace("{where}", strCond.Trim() != "" ? " and " + strCond : "");

            return dbFunction.GetDataSet(str_sql);
        }


        //往来收款

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_预收往来记录(string strCond)
        {
            // Mirrors Select_预付往来记录 on the receipt side: it joins pl_收款记录 rows with 来源='CK' to
            // pl_预收款_sr documents dated on or after install_Date, taking the company from 顾客ID.
            string str_sql = @"
select  出库.出入库ID,出库.单号,出库.日期,出库.制单时间,出库.红冲,
base_person.简称 as 制单人,base_company.简称 as 单位简称,收款日期 as 入账日期,
收款记录.*
from pl_预收款_sr as 出库
inner join pl_收款记录 as 收款记录 on 出库.出入库ID=收款记录.来源ID and 收款记录.来源='CK'
inner join base_company on base_company.单位ID=出库.顾客ID
inner join base_person on base_person.员工ID=出库.制单人
where (出库.日期>='"+Frame.global_Set.install_Date+"')";
 

            if (strCond.Trim() != "")
            {
                str_sql = str_sql.Replace("{where}", " and " + strCond);
            }
            return dbFunction.GetDataSet(str_sql);
        }


        //往来帐的具体查询

        //预收款余额

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_预收款(string str_顾客ID)
        {
            // Sums 余额 over the customer's 预收款 rows; the ID is escaped before it goes between the
            // quotes.
            string str_sql = "select sum(余额)余额 from dbo.pl_YuSF_detail where 顾客id='{顾客id}' and 款项性质='预收款'";
            str_sql = str_sql.Replace("{顾客id}", EscapeSql(str_顾客ID));

            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            // A null DataSet gives 0. An aggregate with no GROUP BY returns one row even when
            // nothing matches, so Rows[0] is present whenever a DataSet comes back.
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        //预付款余额

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_预付款(string str_供应商ID)
        {
            // The same sum for a supplier's 预付款 rows, matched on 供应商id; the placeholder is named
            // {顾客id} but here receives the escaped supplier ID.
            string str_sql = "select sum(余额)余额 from dbo.pl_YuSF_detail where 供应商id='{顾客id}' and 款项性质='预付款'";
            str_sql = str_sql.Replace("{顾客id}", EscapeSql(str_供应商ID));
            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        //往来帐的具体查询
        //某票的进出明细

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectPiaoDetail(string strCond, bool IsIn)
        {
            // IsIn picks the purchase-invoice query on base_piao_buy and base_supplier, and
            // otherwise the sales-invoice query; both read pl_PiaoDetail_hz joined by 票ID. In the
            // purchase query, 状态 is the first 作废标志 found in pl_应付款_sr for that invoice.
            string str_sql = "";

            if (IsIn)
            {
                str_sql = @"
select 
dbo.pl_PiaoDetail_hz.*,
dbo.base_piao_buy.日期,
dbo.base_piao_buy.单号,
dbo.base_supplier.简称,
(select top 1 作废标志 from pl_应付款_sr where pl_应付款_sr.出入库ID=dbo.base_piao_buy.采购票ID) 状态
from 
dbo.pl_PiaoDetail_hz  
left outer join dbo.base_piao_buy on dbo.pl_PiaoDetail_hz.票ID = dbo.base_piao_buy.采购票ID 
left outer join dbo.base_supplier on dbo.base_piao_buy.供应商ID = dbo.base_supplier.供应商id 
 
where {where}";
            }
            else
            {
                str_sql = @"
select dbo.pl_PiaoDetail_hz.*,dbo.base_piao_sale.日期,dbo.base_piao_sale.单号,dbo.base_customer.简称,
(select top 1 作废标志 from pl_应付款_sr where pl_应付款_sr.出入库ID=dbo.base_piao_buy.采购票ID) 状态 
from dbo.pl_PiaoDetail_hz 
left outer join dbo.base_piao_sale on dbo.pl_PiaoDetail_hz.票ID = dbo.base_piao_sale.销售票ID  
left outer join dbo.base_customer on dbo.base_customer.顾客ID = dbo.base_piao_sale.顾客ID 
 
where {where}";
            }

            if (strCond.Trim() != "")
            {
                str_sql = str_sql.Replace("{where}", " and " + strCond);
            }

            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_顾客应收额(string str_顾客ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_顾客ID);

            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_顾客ID);

            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_供应商应付额(string str_供应商ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_供应商ID);

            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_供应商ID);

            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
                return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_供应商应付明细(string str_供应商ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_供应商ID);
            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_供应商应付明细2(string str_供应商ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_供应商ID);
            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_顾客应收明细(string str_顾客ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_顾客ID);
            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_顾客应收明细2(string str_顾客ID)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{顾客id}", str_顾客ID);
            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_应收应付记录(string cond)
        {
            string str_sql = "" + cond;
            return dbFunction.GetDataSet(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal Select_销售使用预收款额(string cond)
        {
            string str_sql = "";
            str_sql = str_sql.Replace("{where}", cond);
            return dbFunction.GetDecimalValue(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Select_Detail数目(string str_付款记录ID)
        {
            string str_sql = "";
            str_sql = str_sql + str_付款记录ID;
            return dbFunction.GetRecordCount(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Select_Out票号By付款记录ID(string str_付款记录ID)
        {
            string str_sql = "";
            str_sql = str_sql + str_付款记录ID;
            return dbFunction.GetStringValue(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Select_In票号By付款记录ID(string str_付款记录ID)
        {
            string str_sql = "";
            str_sql = str_sql + str_付款记录ID;
            return dbFunction.GetStringValue(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectPiaoDetailBy供应商(string strCond)
        {
            string str_sql = "";

            if (strCond.Trim() != "")
            {
                str_sql = str_sql.Replace("{where}", " and " + strCond);
            }

            return dbFunction.GetDataSet(str_sql);
        }


        //根据顾客查询某票的进出明细

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectPiaoDetailBy顾客(string strCond)
        {
            // Starts from base_piao_sale, so every sales invoice is listed even without a
            // pl_PiaoDetail_hz row; such rows carry nulls in the detail and supplier columns. The
            // customer and supplier short names come back as 客户简称 and 供应商简称.
            string str_sql = @"
select 
dbo.pl_PiaoDetail_hz.*,
dbo.base_piao_sale.日期,
dbo.base_piao_sale.单号,
dbo.base_customer.简称 客户简称,
dbo.base_supplier.简称 供应商简称
from  
dbo.base_piao_sale
left outer join dbo.pl_PiaoDetail_hz on dbo.pl_PiaoDetail_hz.票ID = dbo.base_piao_sale.销售票ID 
left outer join dbo.base_customer on dbo.base_customer.顾客ID = dbo.base_piao_sale.顾客ID 
left outer join dbo.base_supplier on dbo.pl_PiaoDetail_hz.供应商ID = dbo.base_supplier.供应商id 
 
where {where} ";

            if (strCond.Trim() != "")
            {
                str_sql = str_sql.Replace("{where}", " and " + strCond);
            }

            return dbFunction.GetDataSet(str_sql);
        }


        //根据多对多的关系查具体的销售票给出结算情况

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectPiaoDetailBy多销售票(string str_多票ID)
        {
            // Starts from base_piao_sale, but the filter on pl_NiYinBiao.多票ID keeps only invoices
            // linked to that group. Invoices with a non-zero delFlag are dropped, and isnull makes
            // a null delFlag count as 0.
            string str_sql = @"
select dbo.pl_NiYinBiao.*,dbo.base_piao_sale.*    
from  base_piao_sale
 left outer join dbo.pl_NiYinBiao on dbo.base_piao_sale.销售票ID = dbo.pl_NiYinBiao.销售票id
where {where}";
            // The group ID is escaped and quoted, so an ID that contains a single quote is matched
            // literally.
            str_sql = str_sql.Replace("{where}", "pl_NiYinBiao.多票ID='" + EscapeSql(str_多票ID) + "' and isnull(base_piao_sale.delFlag,0)=0");

            return dbFunction.GetDataSet(str_sql);
        }


        //根据多对多的关系查具体的采购票给出结算情况

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectPiaoDetailBy多采购票(string str_多票ID)
        {
            // The purchase-side twin of SelectPiaoDetailBy多销售票, reading base_piao_buy linked by
            // 采购票id with the same 多票ID and delFlag filters.
            string str_sql = @"
select dbo.pl_NiYinBiao.*,dbo.base_piao_buy.*    
from  base_piao_buy
left outer join dbo.pl_NiYinBiao on base_piao_buy.采购票ID = dbo.pl_NiYinBiao.采购票id                                
where {where}";
            str_sql = str_sql.Replace("{where}", "pl_NiYinBiao.多票ID='" + EscapeSql(str_多票ID) + "' and isnull(base_piao_buy.delFlag,0)=0");

            return dbFunction.GetDataSet(str_sql);
        }


        /// <summary>
        /// cond is placed straight after "where", so it must be a complete predicate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_重复打印(string cond)
        {
            string str_sql = @"select 制单时间,用途,length(用途) 字符 from base_print where {cond} ";
            str_sql = str_sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(str_sql);
        }
        /// <summary>
        /// Returns true whenever GetDataSet gives back a DataSet for 小票 新增 rows of this 销售票ID with
        /// 付款方式='现金', and false when it gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool is_移动支付销售票(int int_销售票ID)
        {
            string str_sql = "select 付款方式 from view_挂账 where 单据类型='小票' and 类型='新增'";
            str_sql=str_sql+" and 付款方式='现金' and 销售票ID="+int_销售票ID.ToString();
            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
            if (ds != null)
            {
               
                return true;
            }
            else
            {
                return false;
            }
        }
       

        /// <summary>
        /// Totals 金额 by 付款方式 for one day's 新增 rows of type 小票 or 预收, sorted by 付款方式.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet Select_收银报表(DateTime dt)
        {
            string str_sql = "select 付款方式,sum(金额)合计 ";
            str_sql = str_sql + @" from view_挂账 
                                        where 类型='新增' and 单据类型 in('小票','预收')  {cond}";
            str_sql += @" group by 付款方式 order by 付款方式 ";
            // The date is written as yyyy-MM-dd, dropping the time of day, so any time on the same
            // day selects the same rows.
            string str_cond = " and 日期='" + dt.ToString("yyyy-MM-dd") + "'";
            // Qualifies the column as view_挂账.日期; the rename touches only this fragment, before it
            // is placed into the statement.
            str_cond = str_cond.Replace("日期", "view_挂账.日期");
            str_sql = str_sql.Replace("{cond}", str_cond);
            System.Data.DataSet ds = dbFunction.GetDataSet(str_sql);
          
            return ds; 
              
        }

        //插入

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_YingSF_rec obj1)
        {
            // Adds one row to pl_应付款_sr with the fifteen fields listed, and 付款记录ID is not among
            // them; the result is whatever ExecuteSQL reports.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();

            sql_builder.SetTableName("pl_应付款_sr");

            sql_builder.AddField("来源", obj1.来源);
            sql_builder.AddField("单据号", obj1.单据号);
            sql_builder.AddField("日期", obj1.日期);
            sql_builder.AddField("金额", obj1.金额);
            sql_builder.AddField("优惠额", obj1.优惠额);
            sql_builder.AddField("付款方式", obj1.付款方式);
            sql_builder.AddField("付款人", obj1.付款人);
            sql_builder.AddField("收款人", obj1.收款人);
            sql_builder.AddField("操作员", obj1.操作员);
            sql_builder.AddField("收款或付款", obj1.收款或付款);
            sql_builder.AddField("已红冲", obj1.已红冲);
            sql_builder.AddField("备注", obj1.备注);
            sql_builder.AddField("单位ID", obj1.单位ID);
            sql_builder.AddField("作废人员", obj1.作废人员);
            sql_builder.AddField("作废时间", obj1.作废时间);

            string sql_string = sql_builder.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql_string);
        }

        //插入

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Insert(o_YingSF_rec obj1)
        {
            // Builds the same INSERT as Insert but returns the text without running it; its field
            // list must stay in step with both Insert overloads.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();

            sql_builder.SetTableName("pl_应付款_sr");

            sql_builder.AddField("来源", obj1.来源);
            sql_builder.AddField("单据号", obj1.单据号);
            sql_builder.AddField("日期", obj1.日期);

            sql_builder.AddField("金额", obj1.金额);
            sql_builder.AddField("优惠额", obj1.优惠额);
            sql_builder.AddField("付款方式", obj1.付款方式);
            sql_builder.AddField("付款人", obj1.付款人);

            sql_builder.AddField("收款人", obj1.收款人);
            sql_builder.AddField("操作员", obj1.操作员);
            sql_builder.AddField("收款或付款", obj1.收款或付款);
            sql_builder.AddField("已红冲", obj1.已红冲);

            sql_builder.AddField("备注", obj1.备注);
            sql_builder.AddField("单位ID", obj1.单位ID);
            sql_builder.AddField("作废人员", obj1.作废人员);
            sql_builder.AddField("作废时间", obj1.作废时间);
            return sql_builder.GetSql_Insert();
        }

        //插入,返回自动增量

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_YingSF_rec obj1, ref int autoID)
        {
            // Uses the same fifteen fields as Insert; autoID is passed by ref to ExecuteSQL, which
            // sets it.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();

            sql_builder.SetTableName("pl_应付款_sr");

            sql_builder.AddField("来源", obj1.来源);
            sql_builder.AddField("单据号", obj1.单据号);
            sql_builder.AddField("日期", obj1.日期);

            sql_builder.AddField("金额", obj1.金额);
            sql_builder.AddField("优惠额", obj1.优惠额);
            sql_builder.AddField("付款方式", obj1.付款方式);
            sql_builder.AddField("付款人", obj1.付款人);

            sql_builder.AddField("收款人", obj1.收款人);
            sql_builder.AddField("操作员", obj1.操作员);
            sql_builder.AddField("收款或付款", obj1.收款或付款);
            sql_builder.AddField("已红冲", obj1.已红冲);

            sql_builder.AddField("备注", obj1.备注);
            sql_builder.AddField("单位ID", obj1.单位ID);
            sql_builder.AddField("作废人员", obj1.作废人员);
            sql_builder.AddField("作废时间", obj1.作废时间);
            string sql_string = sql_builder.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql_string, ref autoID);
        }

        //修改

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_YingSF_rec obj1)
        {
            // Writes all fifteen fields, not only the changed ones, to the row whose 付款记录ID equals
            // obj1.付款记录ID.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();

            sql_builder.SetTableName("pl_应付款_sr");

            sql_builder.AddField("来源", obj1.来源);
            sql_builder.AddField("单据号", obj1.单据号);
            sql_builder.AddField("日期", obj1.日期);

            sql_builder.AddField("金额", obj1.金额);
            sql_builder.AddField("优惠额", obj1.优惠额);
            sql_builder.AddField("付款方式", obj1.付款方式);
            sql_builder.AddField("付款人", obj1.付款人);

            sql_builder.AddField("收款人", obj1.收款人);
            sql_builder.AddField("操作员", obj1.操作员);
            sql_builder.AddField("收款或付款", obj1.收款或付款);
            sql_builder.AddField("已红冲", obj1.已红冲);

            sql_builder.AddField("备注", obj1.备注);
            sql_builder.AddField("单位ID", obj1.单位ID);
            sql_builder.AddField("作废人员", obj1.作废人员);
            sql_builder.AddField("作废时间", obj1.作废时间);

            sql_builder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);

            string sql_string = sql_builder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql_string);
        }

        //修改

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Update(o_YingSF_rec obj1)
        {
            // The text-only twin of Update; keep its field list in step with Update.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();

            sql_builder.SetTableName("pl_应付款_sr");

            sql_builder.AddField("来源", obj1.来源);
            sql_builder.AddField("单据号", obj1.单据号);
            sql_builder.AddField("日期", obj1.日期);

            sql_builder.AddField("金额", obj1.金额);
            sql_builder.AddField("优惠额", obj1.优惠额);
            sql_builder.AddField("付款方式", obj1.付款方式);
            sql_builder.AddField("付款人", obj1.付款人);

            sql_builder.AddField("收款人", obj1.收款人);
            sql_builder.AddField("操作员", obj1.操作员);
            sql_builder.AddField("收款或付款", obj1.收款或付款);
            sql_builder.AddField("已红冲", obj1.已红冲);

            sql_builder.AddField("备注", obj1.备注);
            sql_builder.AddField("单位ID", obj1.单位ID);
            sql_builder.AddField("作废人员", obj1.作废人员);
            sql_builder.AddField("作废时间", obj1.作废时间);

            sql_builder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);

            return sql_builder.GetSql_Update();
        }

        //修改指定的字段

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_YingSF_rec obj1, string fieldList)
        {
            // fieldList is a comma-separated list of column names that must match property names
            // on o_YingSF_rec, because each value is read by that name through
            // ReturnPropertyResult. Example: "金额, 备注" splits into two trimmed names, 金额 and 备注,
            // and the UPDATE sets only those two.
            Frame.Database.SqlBuilder sql_builder = new Frame.Database.SqlBuilder();
            sql_builder.SetTableName("pl_应付款_sr");

            string[] fields = fieldList.Split(',');

            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField rejects any name, the method returns false at once and no SQL is
                // run.
                if (sql_builder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) == false)
                {
                    return false;
                }
            }

            // The key is used only as the WHERE target, so fieldList does not need to list 付款记录ID
            // to pick the row.
            sql_builder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);

            string sql_string = sql_builder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql_string);
        }

        //删除一条记录

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string str_付款记录ID)
        {
            // Deletes the pl_应付款_sr row whose 付款记录ID equals the escaped ID, compared as a quoted
            // string literal.
            string str_sql = "";

            str_sql = str_sql + "delete from ";
            str_sql = str_sql + "pl_应付款_sr";
            str_sql = str_sql + " where ";
            str_sql = str_sql + "付款记录ID='" + EscapeSql(str_付款记录ID) + "'";

            return dbFunction.ExecuteSQL(str_sql);
        }

        //删除一条记录

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Delete(string str_付款记录ID)
        {
            // Returns the same DELETE text as Delete without running it.
            string str_sql = "";

            str_sql = str_sql + "delete from ";
            str_sql = str_sql + "pl_应付款_sr";
            str_sql = str_sql + " where ";
            str_sql = str_sql + "付款记录ID='" + EscapeSql(str_付款记录ID) + "'";

            return (str_sql);
        }

        //列出所有对象

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectAll()
        {
            // Lists every pl_付款记录 row; only pl_付款记录.* is selected, so the base_person join adds no
            // columns.
            string str_sql = @"
select 
pl_付款记录.*
from 
pl_付款记录  
left outer join base_person on pl_付款记录.付款人 = base_person.员工ID ";

            return dbFunction.GetDataSet(str_sql);
        }

        //按ID查询

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectByID(string str_付款记录ID)
        {
            // Reads pl_付款记录 by the escaped 付款记录ID.
            string str_sql = "select * from pl_付款记录";
            str_sql = str_sql + " where ";
            str_sql = str_sql + "付款记录ID='" + EscapeSql(str_付款记录ID) + "'";

            return dbFunction.GetDataSet(str_sql);
        }

        //通用按条件查询函数2

        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Data.DataSet SelectByCond(string cond)
        {
            string str_sql = @"
select 
pl_付款记录.*
from 
pl_付款记录
where ";

            // cond follows "where" directly, so it must be a complete, non-empty predicate.
            str_sql = str_sql + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        // Runs str_sql, converted as GetDataSet converts it, with the unit ID as the parameter
        // @单位ID. Like GetDataSet it gives null when nothing is found or the query fails.
        private static System.Data.DataSet SelectBy单位ID(string str_sql, string str_单位ID)
        {
            // If the connection cannot be opened, the helper returns null before it builds a
            // command.
            if (!dbFunction.IniConnect(dbFunction.conMsg))
                return null;
            System.Data.IDbCommand cmd = dbFunction.iMakeCommand();
            cmd.Connection = dbFunction.DbConnect1;
            // The text passes through AutoConvertSql first and, for databases other than Access,
            // through AutoConvert_多国语言 as well.
            cmd.CommandText = Frame.SqlConvert.AutoConvertSql(str_sql);
            if (!Frame.global_Set.isAccessDatabase)
                cmd.CommandText = Frame.SqlConvert.AutoConvert_多国语言(cmd.CommandText);
            // The parameter name must match the @单位ID token the callers put in the text; the raw
            // ID is bound as the value, so it needs no quote escaping.
            System.Data.IDbDataParameter par = cmd.CreateParameter();
            par.ParameterName = "@单位ID";
            par.Value = str_单位ID;
            cmd.Parameters.Add(par);
            System.Data.IDbDataAdapter adapter = dbFunction.iMakeAdapter();
            adapter.SelectCommand = cmd;
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Any exception thrown by Fill is caught and turned into a null result.
                adapter.Fill(ds);
            }
            catch
            {
                return null;
            }
            finally
            {
                // Runs on both the normal path and the catch path, so the connection is closed
                // even when the catch returns null.
                dbFunction.CloseConnect();
            }
            // An empty result is also reported as null, so callers test for null rather than for
            // zero rows.
            return ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1 ? null : ds;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal: a'b becomes a''b.
        /// A null stays null, and when concatenated into the SQL it adds nothing, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
