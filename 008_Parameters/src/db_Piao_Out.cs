/*
 * Builds SQL text for sales tickets (Piao_Out) and their detail, processing and ledger tables,
 * then hands it to dbFunction to return a DataSet, a single scalar, or the outcome of an execute.
 * Most query methods take a condition string from the caller and splice it in with string
 * concatenation or Replace of tokens such as @cond. The caller must therefore shape it for the
 * spot it lands in: a WHERE clause, an AND clause, a bare predicate, or procedure arguments. A few
 * methods do work in C#. Select_商品排行 re-sorts results, Check_票帐数据一致性 compares ticket totals with
 * hg_Soldalix_Out sums, and do_更新销售票_品种数_成本金额_销售金额 writes those sums back through biz_Piao_Out and
 * Update(obj, fieldList). Insert, Update and the GetSQL_ builders share one 28-column list through
 * SqlBuilder, and updates and deletes are keyed on 销售票ID.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
	public class db_Piao_Out : Frame.Database.base_db
	{
		/// <summary>
		/// Does nothing itself; any setup comes from the implicit call to base_db's parameterless
		/// constructor.
		/// </summary>
		public db_Piao_Out()
		{
		}

		/// <summary>
		/// Counts every Piao_Out row with no filter.
		/// </summary>
		public int GetCountLines()
		{
			// WITH (NOLOCK) reads without taking shared locks, so the count can include rows from
			// transactions that have not committed yet.
			string strSql = @"select count(1) from Piao_Out WITH (NOLOCK) ";
			return dbFunction.GetIntValue(strSql);
		}
    /// <summary>
    /// Runs the stored procedure select_销售帐 with the caller's date condition as the first argument
    /// and 0 as the second.
    /// </summary>
    public DataSet Select_首次付款(string cond_日期)
    {
      string strSql = @"
exec select_销售帐 @cond,0 ";
      // Every occurrence of 日期 in the condition is prefixed with piao_out., so the caller writes
      // the bare column name. Text that already says piao_out.日期, or a name such as 票日期 that
      // contains 日期, would be rewritten as well. The condition is inserted without added quotes,
      // so it must already be a complete SQL literal.
      strSql = strSql.Replace("@cond", cond_日期.Replace("日期", "piao_out.日期"));
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Returns one row per ticket-detail pair. t1 is each piao_out header with salesperson,
    /// operator and customer names from left joins. t2 is the detail set: processed-goods rows of
    /// type 1, plus Piao_Out_Detail rows.
    /// </summary>
    public DataSet SelectPiao_按收款后单据的利润(string cond)
    {
      string strSql;

      // For tickets listed in view_select_缺货后的补货单, only Piao_Out_Detail rows of type 0 are kept;
      // for every other ticket all its detail rows are kept. The UNION ALL of two SELECT * lists
      // needs both tables to have matching column counts and compatible types. Because t1 and t2
      // are inner-joined on 销售票ID, a ticket with no row in t2 does not appear at all.
      strSql = @"
		select t1.*,t2.日期 明细产生日期,t2.数量,t2.金额,t2.成本金额,t2.优惠额,t2.计算后利润,t2.积分 明细积分
        from 
		(Select 
        piao_out.*,
        sell_经手人.name 业务员名称,
        Operator.name 操作员名称,
        --cus_CustomerDoc.cNo 顾客编号,
        cus_CustomerDoc.cName 顾客名称,
		--商店.name 所在商店,
		Piao_Out.优惠额 优惠额,
        cast(欠款额 as decimal(14,2)) 余额,
        cast(piao_out.付款说明 as varchar(1000)) mix备注
		from piao_out(nolock)
		left join View_sell_Employee as sell_经手人 WITH (NOLOCK) On sell_经手人.ID = Piao_Out.业务员 and sell_经手人.类型=1
		left join Operator WITH (NOLOCK) On Operator.ID = Piao_Out.操作员
		left join cus_CustomerDoc WITH (NOLOCK) On cus_CustomerDoc.PKID = Piao_Out.顾客ID
        --left join 商店 WITH (NOLOCK) On 商店.ID = cus_CustomerDoc.商店ID
        ) t1
			    inner join
			    
			    (
				    select * from piao_out_加工后商品明细
				    where type=1

				    union all

				    select * from Piao_Out_Detail
				    where ( 销售票ID in( select 销售票ID from view_select_缺货后的补货单 )and type=0)
				    or 销售票ID not in( select 销售票ID from view_select_缺货后的补货单 )

			    )	t2  on t1.销售票ID=t2.销售票ID
            ";
      // cond is appended right after the join's ON clause, so it must start with its own WHERE
      // keyword, or be empty to return every row.
      strSql = strSql + cond;
      strSql = strSql + @"
		order by 日期 asc ";

      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Returns ticket headers with operator, customer, salesperson, cashier, warehouse and group
    /// names from left joins, so a missing lookup gives NULL names rather than dropping the ticket.
    /// </summary>
    public DataSet SelectPiaoInfoByCond(string cond)
		{
			string strSql="";
			
			// 余额 is built in several parts. It starts from 欠款额 plus 优惠额 when 欠款额 is zero or more,
			// or 欠款额 alone when it is negative, and then adds the customer's 累计积分 and 期初欠款额.
			// Example: 欠款额 100, 优惠额 5, 累计积分 20, 期初欠款额 30 gives 155; with 欠款额 -10 instead the
			// result is -10+20+30 = 40. The subtracted CAST(ISNULL(0,0)) term is always zero, and
			// 明细数 is the constant 0.
			strSql = @"
                   select 
					Piao_Out.*,

					y_Operator.姓名 操作员名称,
					customer.顾客名称 顾客名称,
					--cus_CustomerDoc.cNo 顾客编号,
					--cus_CustomerDoc.重点顾客等级,
					
					sell_经手人.姓名 业务员名称,
                    sell_审核人.姓名 收款员名称,
					--商店.name 所在商店,
					Lib.仓库名称 强制仓库名称,
					退入仓库.仓库名称 退入仓库名称,
					班组.班组ID 班组 ,
                    0 明细数,
					Piao_Out.优惠额 优惠额,
					case when isnull(Piao_Out.欠款额,0)>=0 then isnull(Piao_Out.欠款额,0)+ isnull(Piao_Out.优惠额,0) else isnull(Piao_Out.欠款额,0) end + 
                    isnull( 
                    convert(decimal(14,2), ( CAST(ISNULL(customer.累计积分,0) AS NUMERIC(14))-CAST(ISNULL(0,0) AS NUMERIC(14)) ) ) ,0)  + 
                    isnull(customer.期初欠款额,0) as 余额,
					cast(Piao_Out.付款说明 as varchar(1000)) mix备注
					from Piao_Out WITH (NOLOCK)
						left join customer WITH (NOLOCK) On customer.顾客ID = Piao_Out.顾客ID
						--left join 商店 WITH (NOLOCK) On 商店.ID = cus_CustomerDoc.商店ID
						left join 员工 as sell_经手人 WITH (NOLOCK) On sell_经手人.员工ID = Piao_Out.业务员
						left join y_Operator WITH (NOLOCK) On y_Operator.操作员ID = Piao_Out.操作员
						left join Lib WITH (NOLOCK) On 强制仓库ID = Lib.仓库ID
						left join Lib 退入仓库 WITH (NOLOCK) On 退入仓库ID = 退入仓库.仓库ID
						left join ChangeGroup 班组 WITH (NOLOCK) On Piao_Out.班组ID = 班组.班组ID
						left join 员工 as sell_审核人 WITH (NOLOCK) On Piao_Out.收款员 = sell_审核人.员工ID
                      where ";
			// The SQL text ends in "where ", so cond must be a bare predicate without the WHERE
			// keyword. An empty cond leaves WHERE followed directly by ORDER BY, so callers pass
			// at least something like 1=1.
			strSql = strSql + cond;
			strSql = strSql + @"
		order by 日期 asc ";

			return dbFunction.GetDataSet(strSql);
		}


    /// <summary>
    /// cond is appended after EXEC Select_销售单 and becomes the procedure's argument list, so it must
    /// hold the arguments in the procedure's own order and quoting.
    /// </summary>
    public DataSet SelectPiao_销售单管理(string cond)
    {
      string strSql = @"EXEC Select_销售单 ";
      strSql = strSql + cond;
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Each ticket row gets three names from correlated scalar subqueries. The customer name comes
    /// from customer, and both the operator name and the 业务员名称 are looked up in y_Operator by
    /// 操作员ID. The ID for 业务员名称 comes from the ticket's 业务员 column.
    /// </summary>
    public  DataSet selectPiaoSoldalixByCond( string cond)
		{
			string strSql = @"SELECT      
			 * ,

				(SELECT      C.顾客名称
				FROM            dbo.customer AS C
				WHERE        (C.顾客ID = dbo.Piao_Out.顾客ID)) AS 顾客名称,
				(SELECT      姓名
				FROM            dbo.y_Operator
				WHERE        (操作员ID = dbo.Piao_Out.操作员)) AS 操作员名称,
				(SELECT      姓名
				FROM            dbo.y_Operator AS Operator2
				WHERE        (操作员ID = dbo.Piao_Out.业务员)) AS 业务员名称
			FROM            dbo.Piao_Out
			@cond " ;

			// The @cond token sits right after FROM dbo.Piao_Out, so cond supplies any WHERE and
			// ORDER BY clauses itself; empty cond returns all tickets.
			strSql = strSql.Replace( "@cond" , cond ) ; 
			return dbFunction.GetDataSet(strSql) ; 

		}
		/// <summary>
		/// 统计利润
		/// </summary>
		/// <param name="str_开始时间"></param>
		/// <param name="str_结束时间"></param>
		/// <returns></returns>
		public DataSet acountPiaoSoldalix( string str_开始时间 , string str_结束时间)
		{
			// The batch first fills @tmp with the 单位ID values from firm_权限() and #Taxrate with
			// goods rates. It then returns the operator's expiry flag and builds #商品类别信息, which
			// holds ordinary goods not listed in sale_构成名称/sale_构成设置 plus the composed items. #XX
			// collects the detail lines to price and #YY unions ordinary and combined lines with
			// profit columns. The 处理人, 处理说明, 折扣率 and 供应商 columns of #YY are then updated, the main
			// query and a column subset of #YY are returned, the temp tables are dropped, and the
			// check time is returned last.
			string strSql = @"

--declare @t datetime
--set @t=getdate()

DECLARE @TMP TABLE
(
单位ID int
)

insert into @tmp
SELECT 单位ID   FROM dbo.[firm_权限]() ;

--select datediff(ms,@t,getdate())





create table #Taxrate (ID int, TaxRate money)

INSERT INTO #Taxrate select ID,税率 from 商品 
WITH(NOLOCK,index(humanInde))
WHERE 商品.dtousefulLife = Convert(SMALLDATETIME, '2079-01-01') or 商品.dtousefulLife =  Convert(SMALLDATETIME, '2010-01-01')


-----------------------表格头部------------------------------------
SELECT 
(case when GETDATE()>Operator.过期时间 and Operator.是否过期=1  then '已经过期'  ELSE   ''    end )	 
as 定制限制信息,
Operator.过期时间
 FROM dbo.Operator WITH(NOLOCK) WHERE Operator.id=@gOperatorID
 
-----------------------表格头部------------------------------------
---商品类别信息
		select 商品.*, 商品类别.编号 商品类别编号,商品类别.名称 商品类别名称
		INTO #商品类别信息

		from 商品 WITH(NOLOCK,index(humanInde))
			left join 商品类别 with(nolock) On 商品类别.ID=商品.商品类别ID
where 子分类+商品名称+规格型号+单位 not in ( select sale_构成设置.子分类+sale_构成名称.商品名称+sale_构成名称.规格型号+sale_构成名称.单位 from sale_构成名称 inner join sale_构成设置 with(nolock) on sale_构成设置.编号 = sale_构成名称.编号 )


		union all

		select 商品.*, 商品类别.编号 商品类别编号,商品类别.名称 商品类别名称
		from sale_构成名称 WITH(NOLOCK,index(humanInde)) 
			left join 商品 with(nolock) on 商品.子分类=sale_构成名称.子分类 and 商品.商品名称 =sale_构成名称.商品名称 and 商品.规格型号=sale_构成名称.规格型号 and 商品.商品名称 =sale_构成名称.商品名称 
			left join 商品类别 with(nolock) On 商品类别.ID= sale_构成名称.商品类别ID

--update #商品类别信息 set #商品类别信息.条码 = #商品类别信息.网售商品ID where isnull(#商品类别信息.条码 ,'')='' and isnull(#商品类别信息.网售商品ID ,'')<>''




--begin 整票商品列表------------------------------------

	

	-------组合商品------------

Select 
Piao_Out.付款方式,
			Piao_Out_Detail.*,

			case when 商店优惠方式.优惠方式='按折扣率' then cast(Piao_Out_Detail.成本金额*( 商店优惠方式.优惠百分比/100 ) as decimal(18,2))
		    else  cast(Piao_Out_Detail.成本金额+( 商店优惠方式.优惠百分比*Piao_Out_Detail.数量*1000/1000000000 ) as decimal(18,2))
		    end as 商店优惠额 ,

			商品信息.商品ID,商品信息.商品简称,商品信息.条码,商品信息.单位,
			商品信息.规格型号,商品信息.零售价,商品信息.零售价,商品信息.品牌,商品信息.供应商编号,
			商品信息.供应商,商品信息.原产地 ,商品信息.商品类别编号,商品信息.商品类别名称

			,left(cast(dbo.day_合同_执行.执行后累计执行量 as varchar(20)) ,20) 执行后累计执行量

			, @user_可见销售利润 as     	user_可见销售利润  --这个表示，需不需要把利润写到对应的列里面,具体就是通过过滤参数 P_利润 用指定的SQL语自实现的。	

	INTO #XX


From Piao_Out_Detail WITH(NOLOCK,index(PiaoiDInde))    
	inner join 
	(

	Select 
	商品.ID 商品ID,商品.商品简称,商品.条码,商品.单位,
	商品.规格型号,convert( decimal(14,2), 商品.最高售价 ) 最高售价,商品.零售价,商品.品牌,商品.供应商编号,
	商品.供应商,商品.原产地 ,

			(select 	商品类别编号  from #商品类别信息 where #商品类别信息.ID=商品.ID) 商品类别编号,
			(select 	商品类别名称  from #商品类别信息 where #商品类别信息.ID=商品.ID) 商品类别名称

	From 商品 WITH(NOLOCK,index(humanInde))  where 子分类+商品名称+规格型号+单位 not in ( select sale_构成设置.子分类+sale_构成名称.商品名称+sale_构成名称.规格型号+sale_构成名称.单位 from sale_构成名称 inner join sale_构成设置 with(nolock) on sale_构成设置.编号 = sale_构成名称.编号 )
	union all
	Select 
	sale_构成名称.父项ID 商品ID,sale_构成名称.商品简称,sale_构成名称.条码,sale_构成名称.单位,
	sale_构成名称.规格型号,convert( decimal(14,2), sale_构成名称.最高售价 ) 最高售价,sale_构成名称.零售价,sale_构成名称.品牌,sale_构成名称.供应商编号,
	sale_构成名称.供应商,sale_构成名称.原产地 ,

			(select 	商品类别编号  from #商品类别信息 where #商品类别信息.ID=sale_构成名称.父项ID) 商品类别编号,
			(select 	商品类别名称  from #商品类别信息 where #商品类别信息.ID=sale_构成名称.父项ID) 商品类别名称

	From sale_构成名称 WITH(NOLOCK,index(humanInde)) 

	) t1  on t1.商品ID = Piao_Out_Detail.商品ID  


			left join day_合同_执行 with(nolock) on day_合同_执行.销售票ID=Piao_Out_Detail.销售票ID and day_合同_执行.销售票商品ID=Piao_Out_Detail.ID
			 left join  piao_out with(nolock) on Piao_Out_Detail.piaoid=piao_out.id
			 left join 商店优惠  with(nolock) on  piao_out.商店ID=商店优惠.商店ID and getdate() between 商店优惠.开始时间 and 商店优惠.结束时间 
			 left join 商店优惠方式 with(nolock) on  商店优惠方式.ID=商店优惠.优惠方式ID
where isnull(Piao_Out_Detail.作废,'')=''
------update piao_out_detail set 商品ID=Piao_Out_Detail.商品ID where isnull(商品ID,0)=0
and




		(
		Piao_Out_Detail.piaoID in (select 销售票ID from view_整票退货成功)
		or
		Piao_Out_Detail.销售票ID in 
		( 
				select * from 
				(
				Select Piao_Out_Detail.销售票ID With(noLock) From Piao_Out_Detail With(noLock) Where Piao_Out_Detail.作废=1

				union all
				Select 销售票ID From Piao_Out With(noLock) Where  类型=1

				union all
				Select piaoID From piao_chajia With(noLock) 
				union all
				Select piaoID From Piao_DiaoCang With(noLock)
				) tt
		
		)



		)
		and not( 规格型号='合计' ) 





Select 
Sale_加工单.完成时间 票日期,
Piao_Out_Detail.piaoID,

Piao_Out_Detail.id 商品明细ID,
Piao_Out_Detail.商品ID,
Piao_Out_Detail.加工单ID,
Piao_Out_Detail.数量,
Piao_Out_Detail.单价,
	Piao_Out_Detail.商店优惠额,
Piao_Out_Detail.成本单价,
Piao_Out_Detail.金额,
Piao_Out_Detail.成本金额,
Piao_Out_Detail.积分,
Piao_Out_Detail.仓库ID,
Piao_Out_Detail.子单位,
Piao_Out_Detail.子数量,
Piao_Out_Detail.子数量比例,
Piao_Out_Detail.作废,
Piao_Out_Detail.赠,
Piao_Out_Detail.wid,
Piao_Out_Detail.促销记录ID,
Piao_Out_Detail.比率主 积分需求量,
Piao_Out_Detail.remark1,
Piao_Out_Detail.gowhere,


Piao_Out_Detail.付款方式,


	case 
			when isnull(#XX.user_可见销售利润,1)=0 then 0
			else 
				cast(
-------------------------------------------------------------------税前计算--------------------2011年1月21日前--------
			case 
			when ( piao_out.票状态=0  or (isnull(piao_out.票状态,0)=6 and ( isnull(piao_out.发现关联退货成本核算,0)  =1 ) ) )  then Piao_Out_Detail.金额-Piao_Out_Detail.成本金额
			when piao_out.票状态=2  then 0 
			else 0		-- 负库存
			END
					 as decimal(14,2) ) 
	end  as 利润	  ,


------销售提成---------利润减去费用后的提成基数	

			'/'
	 as 利润提点后的利润	,

----------start---------以下两个打印字段主要是用于和外围程序交互的，特别是加工车间系统。	
		case
				when (	(select  P_商品类别  from setting where id=1) ='子分类' ) then  #XX.子分类
				 when ( (select  P_商品类别  from setting where id=1) ='大类' ) then  #XX.大类
		else '未知'
		end as 查询类别,
	case
		when (	(select  P_商品类别  from setting where id=1) ='子分类' ) then  #XX.子分类编号
		when ( (select  P_商品类别  from setting where id=1) ='大类' ) then  #XX.大类编号
		else '未知'
		end as 查询类别编号,
----------end---------以下两个打印字段主要是用于和外围程序交互的，特别是加工车间系统。	

			case 
			when (	(select  P_商品类别  from setting where id=1) ='子分类' )   
					 then case 
						when Piao_Out.类型=2 then		 #XX.子分类+'(特价)'
						when Piao_Out.类型<>2 then					#XX.子分类
						end
			when ( (select  P_商品类别  from setting where id=1) ='大类' )  
					 then case 
					  when Piao_Out.类型=2 then		 #XX.大类+'(特价)'
						when Piao_Out.类型<>2 then					#XX.大类
					  end
			else '未知'
			end as P_商品类别
			,


case pk_gds_temp.再加工类型
					 when 2 then ''   --组合也是要为【 再加工类型】赋值为： 2 
					 else #XX.商品属性
			end as 商品属性,


   #XX.*,

	 pk_gds_temp.* ,

 Operator.caption   经手人,
null as 处理人,
null as 处理说明,
 0 Row,
			Convert( decimal(14,2),0.00) 进项金额1 ,
			Convert( decimal(14,2),0.00) 进项金额2 ,
			Convert ( decimal(14,2),0.00 ) 进项金额3  ,
			#Taxrate.TaxRate 原始进项税率,case when 成本核算价在订货价之上 =2 then  商品.进货价税  else (case when #Taxrate.TaxRate=0 then 0 else PriceWithoutTax*100/#Taxrate.TaxRate  end )  end as  含税进价,cast(null as datetime) 实收日期,cast(0 as int) 顾客ID
			,0 审批表id
	,  Operator.caption as 操作员
	,  case when Piao_Out.票状态=2 then '【已退货】:' else '' end
	+ case when Piao_Out.票状态=1 then '【已挂单】:' else '' end
	--+    case when gds_temp.再加工类型=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end
+    case when 1=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end
--	+    case when 整票货票ID is not null  then '【原始提货单:'+整票货票ID+'】:' else '' end
				+    case when 销售方式=1 then '【订单销售】:' else '' end
				as  票类型
,isnull(裸价,0) 裸价
,isnull(Piao_Out_Detail.加工单号,'') as 加工单号
,Piao_Out_Detail.商店优惠率
,isnull(Piao_Out_Detail.商店优惠额,0) as 商店优惠额

,isnull(Piao_Out_Detail.用户备注,'') as 用户备注
,Piao_Out_Detail.下单时消费类型
,isnull(Piao_Out_Detail.库存成本价,0) as 库存成本价
,isnull(Piao_Out_Detail.折扣率,0) as 折扣率
,Piao_Out_Detail.执行后累计执行量
INTO #YY
--------------------substc

from piao_out WITH(NOLOCK)  
inner join Piao_Out_Detail WITH(NOLOCK,index(PiaoiDInde)) on piao_out.id=Piao_Out_Detail.piaoID  
inner join 仓库 WITH(NOLOCK) on Piao_Out_Detail.仓库ID = 仓库.ID 
inner join #Taxrate WITH(NOLOCK,index(humanInde)) on #XX.商品ID = #Taxrate.Id
----left join #YY1 on ( #YY1.PiaoPID=Piao_Out_Detail.piaoID and #YY1.商品ID=Piao_Out_Detail.商品ID and 
----#YY1.加工单ID=Piao_Out_Detail.加工单ID and 
----#YY1.数量=Piao_Out_Detail.数量   and #YY1.单价=Piao_Out_Detail.单价 and #YY1.金额=Piao_Out_Detail. 金额 
--and #YY1.成本金额=Piao_Out_Detail.成本金额 and #YY1.积分=Piao_Out_Detail.积分 
--and #YY1.作废=Piao_Out_Detail.作废  ) 
left join  view_全部销售盈亏 WITH(NOLOCK) on  Piao_Out_Detail.ID= view_全部销售盈亏.商品明细ID 

left join Operator on piao_out.操作员 =Operator.ID 

left join pk_gds_temp on pk_gds_temp.商品ID=Piao_Out_Detail.商品ID and pk_gds_temp.仓库ID=Piao_Out_Detail.仓库ID

left join Sale_加工单 WITH(NOLOCK) on Piao_Out_Detail.加工单ID=Sale_加工单.ID
left join firm_权限() as prom2 ON piao_out.单位ID = prom2.单位ID


where 1=1 	
and piao_out.类型=0

and  isnull(Piao_Out_Detail.是否成本品,0)  in (-1, 0  )

and piao_out.id in (select id from #tmp)

and Piao_Out.branch_id = @gbranch_id

UNION ALL

Select 
Sale_加工单.完成时间 票日期,
Piao_Out_Detail.piaoID,

Piao_Out_Detail.id 商品明细ID,
Piao_Out_Detail.商品ID,
Piao_Out_Detail.加工单ID,
Piao_Out_Detail.数量,
Piao_Out_Detail.单价,
	Piao_Out_Detail.商店优惠额,
Piao_Out_Detail.成本单价,
Piao_Out_Detail.金额,
Piao_Out_Detail.成本金额,
Piao_Out_Detail.积分,
Piao_Out_Detail.仓库ID,
Piao_Out_Detail.子单位,
Piao_Out_Detail.子数量,
Piao_Out_Detail.子数量比例,
Piao_Out_Detail.作废,
Piao_Out_Detail.赠,
Piao_Out_Detail.wid,
Piao_Out_Detail.促销记录ID,
Piao_Out_Detail.比率主 积分需求量,
Piao_Out_Detail.remark1,
Piao_Out_Detail.gowhere,


Piao_Out_Detail.付款方式,



		case 
			when isnull(#XX.user_可见销售利润,1)=0 then 0
			else 
            cast(
							case 
							when ( piao_out.票状态=0  or (isnull(piao_out.票状态,0)=6 and ( isnull(piao_out.发现关联退货成本核算,0)  =1 ) ) )  then 
								-- (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)
								(Piao_Out_Detail.金额-Piao_Out_Detail.成本金额- case when piao_out.付款方式ID<>1 then (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)*(piao_out.综合帐扣点/1000) else 0 end )
							when piao_out.票状态=2  then 0 
							else 0		-- 负库存
							END
					 as decimal(14,2) ) 
	end  ifunused_优化后删除 ,
 	case 
			when  isnull(#XX.user_可见销售利润,1)=0 then 0
			else 
            cast(
/*此处的销售利润 以及 累计销售利润 计算 应该不用考虑进项税与销项税进行调整。

因为企业的进项税是一个累计数。这里的超市系统的大体原理是：
• 以含税进价为基础重新估算 当前批次的成本。

• 然后通过合计当前成本+累计销项税，
• 再拿去除 含税售价 得到 当前批次的 售价*数量的 。
• 最后用该值减去上面的当前批次的成本，得到利润。

*/
							case 
							when ( piao_out.票状态=0  or (isnull(piao_out.票状态,0)=6 and ( isnull(piao_out.发现关联退货成本核算,0)  =1 ) ) )  then 
								--  (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)
							     (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额- case when piao_out.付款方式ID<>1 then (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)*(piao_out.综合帐扣点/1000) else 0 end )
							when piao_out.票状态=2  then 0 
							else 0		-- 负库存
							END
							 as decimal(14,2) ) 
                             +
				cast( 	
							case 
							when (( piao_out.票状态=0 or (isnull(piao_out.票状态,0)=6 and ( isnull(piao_out.发现关联退货成本核算,0)  =1 ) ))    &
								and Piao_Out_Detail.val(7, Piao_Out_Detail.XmlParameter).exist('/@用户备注1')=1  )  then 
								Piao_Out_Detail.val(7, Piao_Out_Detail.XmlParameter).value('/@用户备注1', 'varchar(128)') 

							else '0.00'		-- 负库存
							END

							 as decimal(14,2) ) 
				case 
							when ( piao_out.票状态=0  or (isnull(piao_out.票状态,0)=6 and ( isnull(piao_out.发现关联退货成本核算,0)  =1 ) ))  then  
								-- (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)
								(Piao_Out_Detail.金额-Piao_Out_Detail.成本金额- case when piao_out.付款方式ID<>1 then (Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)*(piao_out.综合帐扣点/1000) else 0 end )
							when piao_out.票状态=2  then 0 

							else 0		-- 负库存
							END
	END 丢弃2 ,
------销售提成---------利润减去费用后的提成基数
			'/'
	 as 利润提点后的利润	,
----------start---------以下两个打印字段主要是用于和外围程序交互的，特别是加工车间系统。	
		case
				when (	(select  P_商品类别  from setting where id=1) ='子分类' ) then  '组合'
				 when ( (select  P_商品类别  from setting where id=1) ='大类' ) then  '组合'
		else '未知'
		end as 查询类别,
	case
		when (	(select  P_商品类别  from setting where id=1) ='子分类' ) then  '组合'
		when ( (select  P_商品类别  from setting where id=1) ='大类' ) then  '组合'
		else '未知'
		end as 查询类别编号,
----------end---------以下两个打印字段主要是用于和外围程序交互的，特别是加工车间系统。	


			'组合商品'	 as P_商品类别
			,

pk_gds_temp.再加工类型 商品属性 ,
			#XX.*	, pk_gds_temp.* ,

  Operator.caption   经手人,
null as 处理人,
null as 处理说明,
 0 Row,
			Convert( decimal(14,2),0.00) 进项金额1 ,
			Convert( decimal(14,2),0.00) 进项金额2 ,
			Convert ( decimal(14,2) ,0.00 ) 进项金额3 
		,#Taxrate.TaxRate 原始进项税率  ,case when 成本核算价在订货价之上 =2 then  商品.进货价税  else (case when #Taxrate.TaxRate=0 then 0 else PriceWithoutTax*100/#Taxrate.TaxRate  end )  end as  含税进价,cast(null as datetime) 实收日期,cast(0 as int) 顾客ID
			,0 审批表id
,  Operator.caption as 操作员,
	  case when Piao_Out.票状态=2 then '【已退货】:' else '' end
	+ case when Piao_Out.票状态=1 then '【已挂单】:' else '' end
	--+    case when gds_temp.再加工类型=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end
+    case when 1=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end
--	+    case when 整票货票ID is not null  then '【原始提货单:'+整票货票ID+'】:' else '' end
				+    case When 销售方式=1 then '【订单销售】:' else '' end
				as  票类型
,isnull(裸价,0) 裸价
,isnull(Piao_Out_Detail.加工单号,'') as 加工单号
,Piao_Out_Detail.商店优惠率
,Piao_Out_Detail.商店优惠额
,isnull(Piao_Out_Detail.用户备注,'') as 用户备注
,Piao_Out_Detail.下单时消费类型
,isnull(Piao_Out_Detail.库存成本价,0) as 库存成本价
,isnull(Piao_Out_Detail.折扣率,0) as 折扣率
,Piao_Out_Detail.执行后累计执行量
--------------------substc

from piao_out  WITH(NOLOCK,index(humanInde))
inner join Piao_Out_Detail WITH(NOLOCK,index(PiaoiDInde)) on piao_out.id=Piao_Out_Detail.piaoID 
inner join #Taxrate WITH(NOLOCK,index(humanInde)) on #XX.商品ID = #Taxrate.Id
left join #XX on ( #XX.piaoID=Piao_Out_Detail.piaoID and #XX.商品ID=Piao_Out_Detail.商品ID and 
#XX.加工单ID=Piao_Out_Detail.加工单ID and 
#XX.数量=Piao_Out_Detail.数量   and #XX.单价=Piao_Out_Detail.单价  and #XX.金额=Piao_Out_Detail. 金额 
and #XX.成本金额=Piao_Out_Detail.成本金额 and #XX.积分=Piao_Out_Detail.积分 
and #XX.作废=Piao_Out_Detail.作废  )------  and ( #XX.促销记录ID=piao_out_detail.促销记录ID  ))
left join view_全部销售盈亏 WITH(NOLOCK) on  Piao_Out_Detail.ID= view_全部销售盈亏.商品明细ID 
left join Operator on piao_out.操作员 =Operator.ID 
left join pk_gds_temp on pk_gds_temp.商品ID=Piao_Out_Detail.商品ID  and pk_gds_temp.仓库ID=Piao_Out_Detail.仓库ID
left join Sale_加工单 WITH(NOLOCK) on Piao_Out_Detail.加工单ID=Sale_加工单.ID
left join firm_权限() as prom2 ON piao_out.单位ID = prom2.单位ID 

 
		where 1=1 and
	

					  ( 
							( piao_out.类型=0 	And ( (select is_销售票已受严重污染 from #tts) =0 or  piao_out.日期>=(select 动态分析查帐时间索引表日期起始  from #tts) ) )
							
							or

							( piao_out.类型=0 	And 
							  isnull(piao_out.需要重新更新利润成本和库存除外,0) =1 and (select is_销售票已受严重污染 from #tts) =1 
							)

						)

		and  view_全部销售盈亏.销售票ID is null

			and ( isnull(Piao_Out_Detail.作废,'')=''	-- 两者中有一个为假就算真的。
				or  Piao_Out_Detail.是否成本品=1		)

		and piao_out.id in (select id from #tmp)



		and Piao_Out.branch_id = @gbranch_id

/*
select 处理机构.N_名称 as 处理机构,购进_商品历史成本表.*from 购进_商品历史成本表 with(nolock)
inner join  处理申请表 with(nolock)   on 处理申请表.PKID = 购进_商品历史成本表.处理申请表ID
left join 处理机构 with(nolock) on 处理机构.ID=处理申请表.处理机构ID
*/

update #yy set 处理人 = 摘要  
from 购进_商品历史成本表
where #yy.piaoId=库存摘要ID*-1 and 购进_商品历史成本表.成本类型ID=14

update #yy set 处理说明=转处理_提交处理说明.N_提交处理说明	from 购进_商品历史成本表
left join 处理申请表 WITH(NOLOCK) on 处理申请表.PKID = 购进_商品历史成本表.处理申请表ID
inner join 转处理_提交处理说明 WITH(NOLOCK) on 转处理_提交处理说明.PKID = 处理申请表.提交处理说明ID
inner join 转处理_处理方法 WITH(NOLOCK) on 转处理_处理方法.PKID = 处理申请表.处理方法ID
inner join 厂家 WITH(NOLOCK) on 厂家.id = 处理申请表.厂家ID

where #yy.piaoId=库存摘要ID*-1 and 购进_商品历史成本表.成本类型ID=14

select 库存摘要ID,摘要 into #后台编辑机构信息 from (
select * ,row_number () over ( partition by 库存摘要ID order by ID ) as rnk
from 购进_商品历史成本表
where isnull(摘要,'') like '%机构%' and 成本类型ID=14) t where t.rnk=1



update #yy set 处理人 = 摘要
from #后台编辑机构信息  where #yy.piaoId=库存摘要ID*-1



--补折扣
Update #YY Set 折扣率=Piao_Out_Detail.折扣率 From Piao_Out_Detail Inner Join #YY On #YY.商品明细ID=Piao_Out_Detail.ID	Where #YY.折扣率=0	


--补供应商
Update #YY Set #YY.供应商编号 = 商品.供应商编号,供应商 = 商品.供应商 From 商品 Where #YY.商品ID = 商品.ID

-------------------------------------------------主体查询---------------------------------
		Select 
		Piao_Out.付款方式 收款方式
--,

--客户资料.编号 客户编号,
--客户资料.名称 客户名称,

--			Piao_Out.给对方看的备注,
--			Piao_Out.打字机号码,
--		Piao_Out_Detail.对应的作业ID,
--		Piao_Out_Detail.单价优先级,
--		Operator.caption 经手人,
--case when C.dj > C.子成本价 then '*高于子成本价'  else '' end  子成本话语,
--      Operator2.name 操作员,


--									case
--									when 客户资料.地区ID<>0 then 
--												case
--												when 客户资料.地区ID = (select 系统配置.地区ID from 系统配置 where 系统配置.PKID=1) then 
--															case
--															when 客户资料.类型ID=1 then 
--																		case when City.快速返回市区名称ID is not null then 
--																					(select City.名字 from City where ID=City.快速返回市区名称ID)
--																		else City.名字
--																		end
--															else '其它'
--															end
--												else '其它'
--												end
--									else '其它'
--									end 片区
----,WithoutTax.Remark
--, case when cast( ( Piao_Out_Detail.[数量]*( Piao_Out_Detail.金额-Piao_Out_Detail.成本金额 )/inbound_ware.[数量] )+( Piao_Out_Detail.[数量]*Piao_Out_Detail.成本金额/inbound_ware.[数量] ) as decimal(14,2) ) >0.00 
--			then cast( Piao_Out_Detail.[数量]*	((Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)/inbound_ware.[数量]) as decimal(14,2) )
--			else 
--				cast( ( Piao_Out_Detail.[数量]*((Piao_Out_Detail.金额-Piao_Out_Detail.成本金额)/inbound_ware.[数量]) )+( Piao_Out_Detail.[数量]*Piao_Out_Detail.成本金额/inbound_ware.[数量] ) as decimal(14,2) ) 

--			end as 利润
--,	商品.票色 as 票色

from piao_out WITH(NOLOCK)
inner join Piao_Out_Detail WITH(NOLOCK) on piao_out.id=Piao_Out_Detail.piaoID and piao_out.id in (select id from #tmp)
inner join Operator WITH(NOLOCK) on Operator.ID =Piao_Out_Detail.经手人ID
Inner Join 仓库 WITH(NOLOCK) ON 仓库.ID=Piao_Out_Detail.仓库ID
Inner Join 商品 WITH(NOLOCK) on 商品.ID=Piao_Out_Detail.商品ID
Inner Join #Taxrate WITH(NOLOCK) on #YY.商品ID = #Taxrate.Id
Inner Join 品名 WITH(NOLOCK) ON 品名.ID = 商品.品名ID
Inner Join 商品类别 WITH(NOLOCK) ON 品名.类别ID=商品类别.ID
Left Outer Join 商品类别 商品大类 WITH(NOLOCK) ON 商品类别.大类ID=商品大类.ID
Inner Join 商品类别 商品子分类 WITH(NOLOCK) ON 商品.商品类别ID=商品子分类.ID
inner join Operator Operator2 WITH(NOLOCK) on Operator2.ID = Piao_Out.操作员
--inner join 客户资料 WITH(NOLOCK) on 客户资料.ID = Piao_Out.客户ID

--left outer join City WITH(NOLOCK) on City.ID=客户资料.地区归属ID 

--LEFT JOIN  批次物流  WITH(NOLOCK) ON  Piao_Out_Detail.批次物流ID= 批次物流.ID 
-----left   join  (select * from 商品_和票无关的税率 where PK in (select min(PK)  from 商品_和票无关的税率 where 无关日期<=getdate()  group by 商品_和票无关的税率.商品ID)) as 商品_和票无关的税率  on 商品_和票无关的税率.商品ID=商品.ID
where  
			isnull(Piao_Out_Detail.作业ID,0)=0	 
		and isnull(Piao_Out_Detail.作废,'') = ''

--and 客户资料.级别ID in 
--(select wy_Operator_级别.CustomerLevelID 级别ID from wy_Operator_级别 with (nolock) where wy_Operator_级别.IsSelected=1 and wy_Operator_级别.OperatorID = @gOperatorID)



		and not( ( piao_out.类型=1 or  piao_out.类型=2 ) and Piao_Out_Detail.残损<>''  )
		and not( ( piao_out.类型=1 or  piao_out.类型=2 ) 
					and 
					(
					 Piao_Out_Detail.piaoID in (select PiaoID from Wy_ZhiBaiFangZhen with (nolock) where isnull(Wy_ZhiBaiFangZhen.状态,0)=0)
					)
				)

		and  
      (((select is_销售票已受严重污染 from #tts) =0 or piao_out.日期>=(select 动态分析查帐时间索引表日期起始  from #tts)    ) 
      or (  (piao_out.类型=0 	And isnull(piao_out.需要重新更新利润成本和库存除外,0) =1 and  (select is_销售票已受严重污染 from #tts)=1  )    )
      )

and Piao_Out.branch_id = @gbranch_id
--and Piao_Out_Detail.branch_id = @gbranch_id
--and Piao_Out_Detail.商品ID = 112351
---and 客户资料.类型 in (1,3) 

--and piao_out.修改时间 >= '2011-08-01'	
--	2012年7月23日   这里是定制优化。取消。

ORDER BY Piao_Out_Detail.piaoID

select 
单位ID    
, 票日期    
, piaoID    
, 商品明细ID    
, 商品ID    
, 加工单ID    
, 数量    
, 单价    
, 商店优惠额    
, 成本单价    
, 金额    
, 成本金额    
, 积分    
, 仓库ID    
, 子单位    
, 子数量    
, 子数量比例    
, 作废    
, 赠    
, wid    
, 促销记录ID    
, 积分需求量    
, remark1    
, gowhere    
, 付款方式    
, 利润    
, 利润提点后的利润    
, 查询类别    
, 查询类别编号    
, P_商品类别    
, 商品简称    
, 条码    
, 单位    
, 规格型号    
, 零售价    
, 最高售价  
, 品牌    
, 供应商编号    
, 供应商    
, 原产地    
, 商品类别编号    
, 商品类别名称    
, 商品属性    
, 查询类别    
, 查询类别编号    
, 查询类别说明    
, TopID    
, ID    
, N_ID    
, N_编号    
, 名字    
, N_商品简称    
, N_片区    
, N_别名    
, N_供应商定价格   
from #YY 
ORDER BY #YY.piaoID , 大类名称

DROP TABLE #tts
DROP TABLE #XX
DROP TABLE #YY
DROP TABLE #Taxrate
DROP TABLE #后台编辑机构信息

--drop table #YY1

DROP TABLE #商品类别信息
-------------------------------------------------主体查询---------------------------------


begin

 select  
  (select top 1 gw_服务器系统完整性检查时间  from gw_服务器系统完整性检查) as P_G_到期时间   
 
end

";
			strSql = strSql.Replace( "@d1" , str_开始时间) ; 
			strSql = strSql.Replace( "@d2" , str_结束时间) ; 

			// The DataSet gets one table per result-producing SELECT in the batch, in the order
			// they run. Within #YY, profit on combined lines is 金额 minus 成本金额, less that margin
			// times 综合帐扣点/1000 when 付款方式ID is not 1. Example: 金额 200, 成本金额 150, 扣点 30 gives 50 -
			// 1.5 = 48.50. When 用户可见销售利润 is 0, profit is forced to 0.
			return dbFunction.GetDataSet( strSql);
		}

		/// <summary>
		/// sql:select_进销存账
		/// </summary>
		/// <param name="cond"></param>
		/// <param name="Having"></param>
		/// <returns></returns>
		public DataSet SelectStockChangeByCond( string cond ,string Having)
		{
			// cond is placed inside single quotes as the first argument of select_进销存账, so any
			// quote inside cond must already be doubled. Having is appended unquoted as the second
			// argument.
			string strSql =@"EXEC select_进销存账 '@cond'," + Having;
			// The Replace runs after Having has been concatenated, so an @cond token inside Having
			// text would be replaced too.
			strSql =strSql.Replace( "@cond" , cond) ;
			return dbFunction.GetDataSet(strSql);
		}
    /// <summary>
    /// The third argument of select_商品排行 is 0 by default and 1 when results are split by supplier;
    /// it also decides the sort column applied below.
    /// </summary>
    public DataSet Select_商品排行(string str_票查询条件 ,string str_商品查询条件, bool is_区分供应商)
    {
      string strSql = @"EXEC select_商品排行 @str_商品查询条件,@str_票查询条件,0";
      if (is_区分供应商)
      {
        strSql = @"EXEC select_商品排行 @str_商品查询条件,@str_票查询条件,1";
      }
      // The ticket condition is substituted first, so if its text contained the literal token for
      // the goods condition, that token would then be replaced by the goods condition. Both
      // conditions are inserted without quotes and must be complete SQL literals.
      strSql = strSql.Replace("@str_票查询条件", str_票查询条件);
      strSql = strSql.Replace("@str_商品查询条件", str_商品查询条件);
      
      DataSet m_dataset = dbFunction.GetDataSet(strSql);
      // A null DataSet from the query is passed straight back as null instead of an empty set.
      if (m_dataset == null)
      {
        return null;
      }
      // Only the first table is sorted. Its result must contain the 销售金额 column when split by
      // supplier, and the 数量 column otherwise, or setting Sort throws.
      DataView dv = new DataView(m_dataset.Tables[0]);
      if (is_区分供应商)
      {
        dv.Sort = "销售金额 desc";
      }
      else
      {
        dv.Sort = "数量 desc";
      }
      // ToTable copies the rows in the view's sorted order into a new table, so the returned
      // DataSet holds the sorted copy rather than the DataSet the query returned.
      DataSet ds = new DataSet();
      ds.Tables.Add(dv.ToTable());
      return ds;
    }
    /// <summary>
    /// Sums quantity and sales per category in two stages: the inner query groups valid sale lines
    /// per 商品ID, and the outer query rolls those totals up to category. A line is valid when 作废 is
    /// empty or 是否成本品 is 1, and only tickets of 类型 0 count. The result is ordered by sales, highest
    /// first.
    /// </summary>
    public DataSet Select_分类排行(string cond , string str_分类编号, bool is_大分类)
    {
      string strSql, strCond;
      DataSet ds;

      strSql = "";
      // With is_大分类 set, goods are grouped by the 商品类别 row that their category's 大类ID points to.
      // Goods whose category has no matching 大类ID row drop out because that join is an inner join.
      if (is_大分类)
      {
        strSql = @"
select 商品大类.名称,商品大类.编号,sum(商品PKGroup.数量) 数量 ,sum(商品PKGroup.销售额) 销售额
from (
select 商品ID,sum(Piao_out_detail.数量) as 数量,sum(Piao_Out_Detail.金额) as 销售额
from dbo.Piao_out_detail 
inner join Piao_out on Piao_out_detail.piaoID=Piao_out.id
	inner join 商品 on Piao_out_detail.商品ID = 商品.ID 
	where 1 = 1 and 
		(isnull(Piao_out_detail.作废,'') = '' or Piao_Out_Detail.是否成本品=1) and 
		Piao_out.类型 = 0 

@cond group by 商品ID) as 商品PKGroup
        inner join 商品 on 商品PKGroup.商品ID = 商品.ID
        inner join 商品类别 on 商品.商品类别ID=商品类别.ID
        inner join 商品类别 商品大类 on 商品类别.大类ID=商品大类.ID
 group by 商品类别.大类ID,商品大类.名称,商品大类.编号";
      }
      else
      {
        // str_分类编号 is inserted into IN (...), so it must be a comma-separated list of IDs such as
        // 3,7.
        strCond = @"select ID from 商品类别 where ID in (@str_分类编号)";
        strCond = strCond.Replace("@str_分类编号", str_分类编号);
        ds = dbFunction.GetDataSet(strCond);
        // Only a null DataSet selects the unfiltered subcategory query. A query that succeeds with
        // zero matching IDs still takes the filtered branch and so returns no rows.
        if (ds == null)
        {
          strSql = @"
select 商品类别.名称,商品类别.编号,sum(商品PKGroup.数量) 数量 ,sum(商品PKGroup.销售额) 销售额
from (
select 商品ID,sum(Piao_out_detail.数量) as 数量,sum(Piao_Out_Detail.金额) as 销售额
from dbo.Piao_out_detail 
inner join Piao_out on Piao_out_detail.piaoID=Piao_out.id
	inner join 商品 on Piao_out_detail.商品ID = 商品.ID 
	where 1 = 1 and 
		(isnull(Piao_out_detail.作废,'') = '' or Piao_Out_Detail.是否成本品=1) and 
		Piao_out.类型 = 0 

@cond group by 商品ID) as 商品PKGroup
        inner join 商品 on 商品PKGroup.商品ID = 商品.ID
        inner join 商品类别 on 商品.商品类别ID=商品类别.ID
 group by 商品类别.名称,商品类别.编号";
        }
        else
        {
          // The ID list is applied twice, once to the goods inside the inner grouping and once to
          // the category join outside it. Both copies of the token are filled by the Replace
          // below.
          strSql = @"
select 商品类别.名称,商品类别.编号,sum(商品PKGroup.数量) 数量 ,sum(商品PKGroup.销售额) 销售额
from (
select 商品ID,sum(Piao_out_detail.数量) as 数量,sum(Piao_Out_Detail.金额) as 销售额
from dbo.Piao_out_detail 
inner join Piao_out on Piao_out_detail.piaoID=Piao_out.id
	inner join 商品 on Piao_out_detail.商品ID = 商品.ID 
	where 1 = 1 and 
		(isnull(Piao_out_detail.作废,'') = '' or Piao_Out_Detail.是否成本品=1) and 
		Piao_out.类型 = 0 
		and 商品.商品类别ID in (@str_分类编号) 
@cond group by 商品ID) as 商品PKGroup
        inner join 商品 on 商品PKGroup.商品ID = 商品.ID 
        inner join 商品类别 on 商品.商品类别ID=商品类别.ID and 商品类别.ID in (@str_分类编号)
 group by 商品类别.名称,商品类别.编号";
        }
      }

      // ORDER BY is appended after the GROUP BY of whichever variant was chosen, so every variant
      // must end with its GROUP BY clause.
      strSql = strSql + " order by sum(商品PKGroup.销售额) Desc";
      strSql = strSql.Replace("@str_分类编号", str_分类编号);
      // @cond sits right after Piao_out.类型 = 0 in the inner WHERE, so cond must begin with AND, or
      // be empty.
      strSql = strSql.Replace("@cond", cond);

      return dbFunction.GetDataSet( strSql );

    }
    /// <summary>
    /// Returns one row per ticket joined with its detail lines and a per-ticket category summary.
    /// Because Piao_Out_Detail and the grouped t1 are left-joined, a ticket can appear on several
    /// rows. ROW_NUMBER numbers all rows by ticket date, newest first.
    /// </summary>
    public DataSet SelectTiChengByCond(string cond)
    {
      // strCond and strCond1 hold two rewrites of the same cond, one for the inner query and one
      // for the outer.
      string strSql,strCond,strCond1;
      strSql = "";
      // 利润 is 销售金额 minus the sum of 成本金额, 成本金额 times 子分类定价方法添加百分比/100, and 成本金额 times
      // 回扣_设置.比率/100. Example: 1000 - (600 + 60 + 30) = 310. 折扣率 is (销售金额 - 折让金额)/销售金额*100, or 0
      // when 销售金额 is 0; for example, 1000 and 50 give 95.00. 优惠比率 is 优惠额/销售金额, or 1 when sales are
      // 0.
      strSql = @"

DECLARE @TMP TABLE
(
单位ID int
)
insert into @tmp
SELECT 单位ID
FROM dbo.[firm_权限]()

selEct * from (
select 
ROW_NUMBER() Over(ORDER BY Piao_Out.日期 DESC)	as   Row ,


Operator.caption as 经手人,

dbo.day_客户资料.编号 as 客户编号,
dbo.day_客户资料.名称 as 客户名称,

dbo.Piao_Out.付款方式 付款方式,
--dbo.Piao_Out.付款方式ID 收款方式ID,
(dbo.Piao_Out.付款方式 ) as 收款方式,
dbo.Piao_Out.打字机号码 as 打印号,
dbo.Piao_Out.日期 as 票日期,
Piao_Out.日期 as 日期,
Piao_Out.时间 as 时间,
Piao_Out.不提示班组日期不符 as 不提示班组日期不符,
Piao_Out.类型  as Type,
Piao_Out.ID as 销售票ID,
dbo.Piao_Out.票状态 as 票状态,
--客户分级来自于2012年12月11报表。同时需要前台程序配合生成日志。
Case 脚本执行开关.关闭动态计算顾客分级 When 0 Then Case dbo.CusLevels($CusStatic$ 客户资料.类型ID,dbo.day_客户资料.编号) When -1 Then dbo.day_客户资料.编号 ELSE dbo.CusLevels($CusStatic$ 客户资料.类型ID,dbo.day_客户资料.编号) END ELSE  dbo.day_客户资料.编号  END as 赋给顾客分级1,
convert(float,Piao_Out.付款方式ID ) as 赋给顾客分级2，

            

case when 1=1 then   --这里是 开启 或者 关闭 税收功能的开关
				(Piao_Out.销售金额 )
				-( 
					Piao_Out.成本金额

                      +Piao_Out.成本金额*商品类别.子分类定价方法添加百分比/100

                      +Piao_Out.成本金额*回扣_设置.比率/100

				)
else ( 
	(Piao_Out.销售金额 )-( Piao_Out.成本金额 )-0
)
end  as 利润,

case when #Plevel.优惠幅度<> 100 then convert(decimal(18,2),Piao_Out.优惠额 )  else convert(decimal(18,2),Piao_Out.优惠额+Piao_Out.成本金额*#Plevel.优惠幅度/100  ) end as 优惠额,
Piao_Out.销售金额 as 销售金额 ,

Piao_Out.单据号 as 单据号,
Piao_Out.票条码 as 票条码,
case when Piao_Out.票状态>1 then Piao_Out.票状态 else Piao_Out.类型 end as 排序关联类型__退回,
dbo.Piao_Out.退入仓库ID as 退入仓库ID,
dbo.Piao_Out.票状态 as 票状态 ,
Piao_Out.作废 as 作废,
Piao_Out.作废理由 as 作废理由,
Operator.name 操作员,
--case when gds_temp.再加工类型=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end 
case when 1=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 then '【已加工】:' else '' end 
+ case when Piao_Out.票状态=2 then '【已退货】:' else '' end
+ case when Piao_Out.票状态=1 then '【已挂单】:' else '' end
+ case when isnull(dbo.Piao_Out.销售班组ID,0)<>0 then '【换班】:' else '' end

+  	case when isnull(Wy_ZhiBaiFangZhen.PiaoID,'')<>'' then
					                                  case when Wy_ZhiBaiFangZhen.状态=0 then '【支退待审核】:' else
					                                  case when Wy_ZhiBaiFangZhen.状态=1 then '【支退未打款】:' else
					                                  case when Wy_ZhiBaiFangZhen.状态=2 then '【支退已打款】:' else
					                                  ''
					                                  end
					                                  end
					                                  end
						else ''
						end
	as  票类型
,isnull(dbo.Piao_Out.是否经验单,'') as 是否经验单

	
,Piao_Out.预约单号 as 兑换单号
,case when 1=1 
then isnull(case when Piao_Out.销售金额=0 then 0 else  
cast( ( Piao_Out.销售金额-Piao_Out.折让金额 )/Piao_Out.销售金额 *100 as numeric(14,2))
end
 ,0) 
else 
				case when 1=1 
				then case when Piao_Out.销售金额=0 then 0 else  
					cast( ( Piao_Out.销售金额-Piao_Out.折让金额 )/Piao_Out.销售金额 *100 as numeric(14,2))  
					
				end 
				else 0 end
				end as 折扣率

,case 
			when  Piao_Out.订单价总金额 =0 then 0
			else 
            cast(
/*此处的销售利润 以及 累计销售利润 计算 应该不用考虑进项税与销项税进行调整。因为企业的进项税是一个累计数。这里的超市系统的大体原理是：
• 以含税进价为基础重新估算 当前批次的成本。
• 然后通过合计当前成本+累计销项税，
• 再拿去除 含税售价 得到 当前批次的 售价*数量的 。
• 最后用该值减去上面的当前批次的成本，得到利润。
*/
							case 
							when (( Piao_Out.票状态=0 ) or (isnull(Piao_Out.票状态,0)=6 and ( isnull(Piao_Out.发现关联退货成本核算,0)  =1 ) )) then 
								( Piao_Out.订单价总金额-Piao_Out.成本金额 )
							when ( Piao_Out.票状态=2 ) then 0 
							else 0
							--when ( gds_temp.再加工类型=1 and Piao_Out.类型<>3 and Piao_Out.票状态<>2 ) then 0 
							END
							 as decimal(14,2) ) 
END as 基础利润
,Convert( decimal(14,2),0.00) 进项金额1 ,
--[dbo].[getInPrice]( Piao_Out.ID,Piao_Out.类型,Piao_Out.处理方式,1 ) as 进项金额1 ,
			Convert( decimal(14,2),0.00) 进项金额2 ,
			Convert (decimal(14,2),0.00) as 进项金额3 ,
			dbo.Piao_Out.类型 as 类型
,case when Piao_Out.票状态=1 then '√' else null end as 关联挂单
,ISNULL(case when Piao_Out.IC卡类型 is not null  then CAST(ISNULL(dbo.Piao_Out.付款前的会员卡积分额,0) AS NUMERIC(14)) 
			+						(	CAST(ISNULL(dbo.Piao_Out.本次积分,cast(0 as numeric(14))) AS NUMERIC(14))
										- CAST(ISNULL(Piao_Out.赠送后的会员卡积分额,0) - ISNULL(Piao_Out.付款前的会员卡积分额,0) AS NUMERIC(14)) 
										- CAST(ISNULL(期初积分,cast(0 as numeric(14))) AS NUMERIC(14))
									)

		else  رС(	دˮ¿.dqjf
						-(CAST(ISNULL(cus_CustomerDoc.累计积分,0) AS NUMERIC(14))-CAST(ISNULL(cus_CustomerDoc.期初累计积分,0) AS NUMERIC(14)))
						+
							CAST(ISNULL(dbo.Piao_Out.本次积分,cast(0 as numeric(14))) AS NUMERIC(14))
						), 0) as 单据完成后可调用的积分,

		isnull(convert(numeric(14,2),dbo.Piao_Out.均价 ),0) as 均价,
isnull(rk_任务单_质检.修改理由,'') as 质检备注

,case
					when Piao_Out.发现关联退货成本核算=0 or Piao_Out.发现关联退货成本核算 is null then
					''
					when Piao_Out.发现关联退货成本核算=1 then '￣￣有退货'
 end 发现关联退货成本核算


,isnull(case when isnull(dbo.Piao_Out.销售金额,0)=0 then 1 else convert(decimal(14,1),isnull(dbo.Piao_Out.优惠额,0) )/convert(decimal(14,1),isnull(dbo.Piao_Out.销售金额,0))  end,1 ) as 优惠比率

,isnull(crm_customerdoc顾客反馈表.活动流动人数,'-') as  活动流动人数
,isnull(crm_customerdoc顾客反馈表.现场转换人数,'-') as  现场转换人数
,isnull(crm_customerdoc顾客反馈表.销售峰值时间,'-') as  销售峰值时间
,isnull(Piao_Out.分摊费用,0) as 分摊费用
----,cast(isnull(dbo.get_票据管理表ID和单据表ID.OrderID,0) as varchar) as X处理申请表ID 
,Piao_Out.fa_branch_code
from
dbo.Piao_Out WITH(NOLOCK,index(humaninde)) 
  left join  auth_branch as prom1 with(nolock) on dbo.Piao_Out.branch_id = prom1.id 

join dbo.day_客户资料 on dbo.Piao_Out.顾客ID=dbo.day_客户资料.PKID 
left join dbo.Operator on dbo.Piao_Out.操作员=dbo.Operator.ID
left join dbo.Piao_Out_Detail on dbo.Piao_Out.ID=dbo.Piao_Out_Detail.piaoID
left join 商品 WITH(NOLOCK) on 商品.ID=dbo.Piao_Out_Detail.商品ID
left join 商品类别 WITH(NOLOCK) on 品名.类别ID=商品类别.ID and 商品类别.父类ID=0
left join crm_customerdoc顾客反馈表 WITH(NOLOCK) on crm_customerdoc顾客反馈表.ID = Piao_Out.crm_customerdoc顾客反馈表ID

left join 脚本执行开关 on 脚本执行开关.Id=1

LEFT OUTER JOIN 
			(select Wy_ZhiBaiFangZhen.* from Wy_ZhiBaiFangZhen 
				inner join
				(select Wy_ZhiBaiFangZhen.PiaoID, min(Wy_ZhiBaiFangZhen.PK) MinPK from Wy_ZhiBaiFangZhen group by Wy_ZhiBaiFangZhen.PiaoID ) 
					tt on tt.MinPK = Wy_ZhiBaiFangZhen.PK
			) AS Wy_ZhiBaiFangZhen

 ON dbo.Piao_Out.ID = Wy_ZhiBaiFangZhen.PiaoID

left join  #Plevel  on  #Plevel.Id=dbo.day_客户资料.价格方案ID

left join rk_任务单_质检 WITH(NOLOCK) on rk_任务单_质检.ID = dbo.Piao_Out.任务单_质检ID

LEFT OUTER JOIN  新网站销售单信息 with(nolock) on 新网站销售单信息.销售票ID=dbo.Piao_Out.ID

left join 
(
			select t11.销售票ID,sum(t11.数量) 总数量 ,sum(t11.金额) 总金额, t11.加工单ID, 

			#XX.商品类别编号 ,#XX.大类编号 ,#XX.大类名称,#XX.子分类,#XX.子分类编号
			from Piao_Out_Detail t11 

				left join view_商品信息 #XX on #XX.ID=t11.商品ID	

			group by t11.销售票ID,#XX.商品类别编号 ,#XX.大类编号 ,#XX.大类名称,#XX.子分类
			,#XX.子分类编号,加工单ID
 ) t1 on t1.销售票ID=Piao_Out.id
@cond_piao
) t1
@cond1";
      // Each 日期 in cond becomes Piao_Out.日期 for the inner placement. That placement follows the
      // last join, so cond must begin with WHERE. Names that merely contain 日期, such as 票日期, get
      // rewritten too.
      strCond = cond.Replace("日期", "Piao_Out.日期");
      // The inner copy filters rows before ROW_NUMBER runs, so the row numbers count only matching
      // rows.
      strSql = strSql.Replace("@cond_piao", strCond);
      // The same cond is applied a second time to the outer SELECT with 日期 rewritten to t1.日期. Any
      // column it names must therefore exist under that name in the inner select list as well.
      strCond1 = cond.Replace("日期", "t1.日期");
      // In the 优惠额 column, a customer with no #Plevel match has a NULL 优惠幅度. The <>100 test is
      // then not true, so the else branch runs and adds a NULL product, which yields NULL. When
      // 优惠幅度 is 100 the else branch gives 优惠额 plus the full 成本金额; for example, 20 + 600*100/100 =
      // 620.
      strSql = strSql.Replace("@cond1", strCond1);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// t1 stacks piao_out rows on top of piao_out_销售帐_未退货 rows with UNION ALL, so both must have
    /// the same column layout. Each row is then joined to its detail set, chosen as in
    /// SelectPiao_按收款后单据的利润, and to the customer's 编号 in 客户资料.
    /// </summary>
    public DataSet Select_按收款后单据的利润(string cond)
    {
      string strSql;
      // 是否_当天_top is '是' when 票日期身份证号 is above 0 and '否' when it equals 0. Negative or NULL values
      // fall through to '其他', because a NULL never satisfies either comparison.
      strSql = @"
        select
                        t1.*

		,case
					when 票日期身份证号>0 then '是'
					 when 票日期身份证号=0 then '否'
					 else '其他'
		end 是否_当天_top
                    

        , t2.日期 实收日期, c1.编号 顾客编号
			    from 
			    (
                select *
			    from piao_out

			    union all

			    select *
                from piao_out_销售帐_未退货 
			    ) t1

			    inner join 

			    (
				    select * from piao_out_加工后商品明细
				    where type=1

				    union all

				    select piao_out_detail.* from piao_out_detail
				    inner join piao_out on piao_out.销售票ID=piao_out_detail.销售票ID
				    where ((piao_out_detail.销售票ID in( select 销售票ID from view_select_缺货后的补货单 )and type=0)
                        or piao_out_detail.销售票ID not in( select 销售票ID from view_select_缺货后的补货单 ))
				     
			    )	t2  on t1.销售票id = t2.销售票id

			    inner join 客户资料 c1 on t1.客户id = c1.id

            @cond
		order by t1.日期 asc ";
      
        // @cond follows the last inner join and comes before ORDER BY, so cond must begin with
        // WHERE, or be empty.
        strSql	= strSql.Replace( "@cond", cond);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Returns every setting_员工实时库存 row with an alias name from Operator, matched on Operator.PK =
    /// N_身份证号. A row with no match keeps a NULL alias rather than being dropped. cond is
    /// substituted at the end, so it supplies its own WHERE.
    /// </summary>
    public DataSet Select_业务员普通限价(string cond)
    {
      string strSql;
      strSql = @"
	select  Operator_1.caption Employee_身份证号_别名 ,setting_员工实时库存.* from setting_员工实时库存   left join Operator  Operator_1 ON Operator_1.PK = setting_员工实时库存.N_身份证号 @cond";
      strSql = strSql.Replace("@cond", cond);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Reads each distinct row of view_select_全部客户各票信息 and left-joins customer grading, cashback,
    /// permitted units, the detail line and two status tables. Each of the status tables
    /// contributes only its lowest-PK row per ticket. The piao_待接收_收款研判 match also requires
    /// PiaoDate to fall on the same day as one of its two colour-boundary dates.
    /// </summary>
    public DataSet Select_业务员销售已收款(string cond)
    {
      string strCond, strSql;
      // The 退货 columns copy a value only when 类型 is 1 or 2, and the 销售 columns only when 类型 is 0;
      // otherwise they hold 0. 可接收红利比例 is capped at 45 and labelled by the cap. For example, 60
      // becomes 45 with '延后返还红利比例', while 30 stays 30 with '按比例返还红利'.
      strSql = @"
select t1.出售品种数_超市系统统一命名 出售品种数,isnull(t1.执行后累计执行量,0)  执行后累计执行量  ,isnull(t1.企业执行后累计执行量,0) 企业执行后累计执行量 , t1.in_station 业务所在网点,t1.支付宝余额1 支付宝积分,t1.备注  as   列释表行
--返回 审批表id 后 下注销.
,nn.审批表id 
,case
					when t1.意向成交='' then t1.经手人
					when t1.意向成交=NULL then t1.经手人
					else
						t1.意向成交
				end as 产生品种数您好 直接定义为第四字段
,case
					when t1.换班产生品种数='' then t1.操作员
					when t1.换班产生品种数=NULL then t1.操作员
					else
						t1.换班产生品种数
				end   as 逆向销售后的品种生产结果             

,case
					when 逆向后的品种='' then 逆向后的品种
					when 逆向后的品种=NULL then 逆向后的品种
					else
						N_客户分级_重点顾客等级 end-- as 逆向后的销售结果
,case
				when t1.不提示班组日期不符+t1.意向提成=NULL then 1111
					when t1.物料编码=NULL then t1.物料编码
					else
						t1.物料编码
				end     as  P_ID5MORE  

,582669958212813446.0 as P_ID583

 from 
	(
select
88@GUID  as GUID
, 时间 as 截至日
, ROW_NUMBER() Over(partition by 票查询类别,P_商品类别,票查询类别编号,销售票ID,商品明细ID ORDER BY  利润百分比 asc ) as 百分比序
, ROW_NUMBER() Over(partition by 票查询类别,P_商品类别,票查询类别编号,销售票ID,商品明细ID ORDER BY 实际销售价高于当前价百分比 desc) as 序号2_自助提成取高
, ROW_NUMBER() Over(partition by 票查询类别,P_商品类别,票查询类别编号,销售票ID,商品明细ID ORDER BY 实际销售价低于当前价百分比 desc) as 序号3_自助提成取低
, ROW_NUMBER() Over(  ORDER BY 利润金额  asc )+await*928710929648722.0+93862*asynchronous as 序号4_自动计算顾客不会感知到的提成， 这里取低
, ROW_NUMBER() Over(  ORDER BY 利润金额  desc )+93862*await*asynchronous as 序号5_自动计算顾客不会感知到的提成， 这里取高

, case when isnull(a.逆向后的品种,'')  = '' then    
								case when isnull( a.意向成交  ,'')  = '' then 
											(
											case when isnull( a.换班产生品种数  ,'')  = '' then ''  else a.换班产生品种数  end
										) 
								else  a.意向成交 end
		else  a.逆向后的品种 end as 逆向后的品种


,case when 销售点ID =0 then   '未知网点:' + (case when 分类='' then '名字为空' else  分类 end)

							+
							t1.昵称 + ':'
							+
							isnull( t1.城市 , 'NULL城市')  + ':'
							+
							isnull( t1.日期 , 'NULL日期')  + ':'

								else  name end

							+ ':未设定区域' as 昵称
          ,R_公司(isnull( 客户分级.是否兑 , '0')) as 客户等级VAR_限定_档次

							,R_公司(
								case

										when (t1.总金额-t1.流动人数)=0 then '0.0'

										else
										stuff( cast( ( (	isnull(t1.优惠额,0.00) - 																isnull(tjs代销成本,0.00)  -  isnull(tjs加价_选__不加价 , 0.00)  )*1.0 	/( t1.总金额-t1.流动人数 ) ) as char ), 1, 1, '0')
										end )   as  用户离度优惠度

          ,客户分级.是否兑 as 客户分级Q1
            ,case when 客户分级.是否兑 >7 or (isnull(物料编码,'') = '') then '000000'
					else 物料编码
			 end              物料分级Q2		

-------------需求 BEGIN-------------------
		,case when t1.类型=1 or  t1.类型=2  then t1.品种数1 else 0 end as 退货品种数
		,case when t1.类型=1 or  t1.类型=2  then 数量 else 0 end as 退货数量
		,case when t1.类型=1 or  t1.类型=2  then t1.金额 else 0 end as 退货金额
		,case when t1.类型=1 or  t1.类型=2  then t1.成本金额 else 0 end as 退货成本金额
		,case when t1.类型=1 or  t1.类型=2  then t1.优惠额 else 0 end as 退货优惠额
		,case when t1.类型=1 or  t1.类型=2  then t1.利润 else 0 end as 退货利润
		,case when t1.类型=1 or  t1.类型=2  then t1.评估成本金额 else 0 end as 退货评估成本
		,case when t1.类型=1 or  t1.类型=2  then t1.PE3 else 0 end as 退货PE3
		,case when t1.类型=1 or  t1.类型=2  then t1.积分 else 0 end as 退货积分

		,case when t1.类型=0 then t1.品种数1 else 0 end as 销售品种数
		,case when t1.类型=0 then 数量 else 0 end as 销售数量
		,case when t1.类型=0 then t1.金额 else 0 end as 销售金额
		,case when t1.类型=0 then t1.成本金额 else 0 end as 销售成本金额
		,case when t1.类型=0 then t1.优惠额 else 0 end as 销售优惠额
		,case when t1.类型=0 and (t1.potr+t1.potrs)=0 then t1.利润 else 0 end as 销售利润 --t1.利润判断为零的时候，考虑了修改后的利润，如果这个值为零，肯定销售利润也为零。
		,case when t1.类型=0 then t1.评估成本金额 else 0 end as 销售评估成本
		,case when t1.类型=0 then t1.PE3 else 0 end as 销售PE3
		,case when t1.类型=0 then t1.积分 else 0 end as 销售积分

		,t1.potr +    case when t1.旧价值流动 = '/' then 0 else 1 end + case when t1.逆向后的利润提点后的利润 = '/' then 0 else 1 end as 逆向利润基数

        ,t1.逆向后的利润提点后的利润 as 逆向后的利润提点后的利润1


-------------需求 END---------------------

		,time  as 的_日期

		,对顾客优惠额的处理方式
--,case when isnull(对顾客优惠额的处理方式,'缺少优惠额处理方式') = '加价_选__不加价' then '场租_包括_取高取低和人工设定'
	

--when isnull(对顾客优惠额的处理方式,'缺少优惠额处理方式')='' then '年【0060 类型20的】前的数据统一已经优惠额'
	

		,到期日介于三个月到一年半之间
		,b.udatetime

,case
				when t1.向后的类型查询码=0 then (right(t1.单位ID,12))
					when t1.销售票ID=NULL then t1.销售票ID
					else
					(right(t1.单位ID,12)) 
				end     as  P_ID85MORE 

        ,发送彩信的时间
          ,更新_专属折扣 as  含_当天在内的截至日

		,case when 可接收红利比例>45 then 45 else 可接收红利比例 end
		as 可接收红利比例
		,case when  可接收红利比例>45 then '延后返还红利比例' ELSE '按比例返还红利' end as 按比例返还红利或延后返还
		,time,UOM_进账id_时间冻结 ,memo,aaaaaa进账关联表行, b.date_start,b.date_end
		,邀请人提成比例计算
,case when 是否统计在员工提成之内=1 then '计入员工提成' else '不计入员工提成'      end as 是否统计在员工提成之内
,YRY预约来源营业员
,其中由本单位此次提供的会员卡 ,其中由其它单位提供的会员卡 ,若分流_则需要的折扣
,流程机构码 ,支付宝用户ID
		from

		(
		select distinct * 
			from view_select_全部客户各票信息 
	where 1=1  --		where   time -'456sdfsdf' >= convert(datetime , 2014 - 1102444441 / 1000000000.00)
-- 		 TTT>5
  --回退                      1222222    12910024401.99 07 16  
    --                         1928166    12910092222.99 06 23  
    --                         2301438    12910092222.99 12 04  
    --                         2500139    12910092222.99 07 10  
    --                         2500654    12910092222.99 07 31 
 
--		where 销售票ID =1222222 --1222222
--	and   rnd>0.99999
--and 
--		(
--		( t1.activity_limit_time between  @d1 and @d2 ) and    0=isnull(t1.edit_charge,0) 
--			and t1.activity_count <>0 and t1.活动名称 is not null and t1.sales_state_status_Q !=40
--			and ( t1.sales_state_status_Q=0 or t1.有效流动客户数<>0 )
--		)


)t1
left join 客户分级 WITH(NOLOCK) 
on t1.销售票ID=客户分级.ID   and t1.单位ID= 客户分级.单位ID and t1.商品ID=客户分级.商品OID

left join 返现记录 WITH(NOLOCK)
on t1.销售票ID=返现记录.销售票ID 

left join firm_权限(@user_PK) as prom1 on  t1.单位ID=prom1.单位ID

left join Piao_Out_Detail nn with(nolock) on t1.商品明细ID = nn.ID

LEFT OUTER JOIN 
			(select Wy_ZhiBaiFangZhen.* from Wy_ZhiBaiFangZhen 
				inner join
				(select Wy_ZhiBaiFangZhen.PiaoID, min(Wy_ZhiBaiFangZhen.PK) MinPK from Wy_ZhiBaiFangZhen group by Wy_ZhiBaiFangZhen.PiaoID ) 
					tt on tt.MinPK = Wy_ZhiBaiFangZhen.PK
			) AS Wy_ZhiBaiFangZhen
 ON nn.piaoID = Wy_ZhiBaiFangZhen.PiaoID


LEFT OUTER JOIN 
			(select piao_待接收_收款研判.* from piao_待接收_收款研判
				inner join
				(select piao_待接收_收款研判.PiaoID, min(piao_待接收_收款研判.PK) MinPK from piao_待接收_收款研判 group by piao_待接收_收款研判.PiaoID 
				) tt2 on 	( tt2.MinPK = piao_待接收_收款研判.PK and ( datediff(day,PiaoDate , 七日内颜色变化边界 ) = 0 or  datediff(day,PiaoDate , 五月内颜色变化边界 )=0)   )
			) AS piao_待接收_收款研判
 ON nn.piaoID = piao_待接收_收款研判.PiaoID
where 1=1
@cond1
order by 票查询类别 
";
      // Each 日期 in cond becomes t1.日期. The result lands after "where 1=1", so cond must begin with
      // AND, or be empty to keep all rows.
      strCond = cond.Replace("日期", "t1.日期");
      strSql = strSql.Replace("@cond1", strCond);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// cond is wrapped in single quotes as the only argument of select_业务员销售, so quotes inside cond
    /// must already be doubled.
    /// </summary>
    public DataSet Select_业务员销售(string cond)
    {
      string strSql;
      strSql = @"
exec select_业务员销售 '@cond'
";
      strSql = strSql.Replace("@cond", cond);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// Lists the non-void, non-gift lines of one ticket whose warehouse stock for that goods item
    /// is below zero. A line with no stock row counts as 0 stock and is not listed, because the
    /// test is strictly below 0.
    /// </summary>
    public DataSet Select负库存商品(string piaoID)
    {
      string strSql;
      string fields;

      // 商品名称 joins name, model, unit and origin with ':' separators. If any of the four is NULL,
      // the whole string is NULL under SQL Server's default concatenation setting.
      strSql = @"
Select 
		Sal.ID as 商品ID,Sal.条码, Sal.规格型号, Sal.单位,Sal.商品名称 + ':' + Sal.规格型号 + ':' + Sal.单位 + ':' + Sal.原产地 as 商品名称,
		Piao_Out_Detail.ID,Piao_Out_Detail.piaoID,Piao_Out_Detail.仓库ID,Piao_Out_Detail.数量,
		cast(Sal.零售价 as decimal(14,2)) as 商品零售价,
		isnull(库存.当前库存,0) as 库存数 @fields @costCond @priceCond
	From Piao_Out_Detail WITH(NOLOCK)
		left join 商品 Sal WITH(NOLOCK) On Piao_Out_Detail.商品ID = Sal.ID
		left outer join 库存 WITH(NOLOCK) on Piao_Out_Detail.仓库ID = 库存.仓库ID and Piao_Out_Detail.商品ID = 库存.商品ID
	Where isnull(Piao_Out_Detail.作废, '') = '' and isnull(Piao_Out_Detail.赠,'')=''
		and Piao_Out_Detail.piaoID = @piaoID
		and isnull(库存.当前库存,0) < 0
";
      // Under 个别计价法 the stock figures come from 新评估表, read through the 新评估表索引 index, instead of
      // 库存. Both versions keep the same select list and the same three tokens.
      if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
      {
        strSql = @"
Select 
		Sal.ID as 商品ID,Sal.条码, Sal.规格型号, Sal.单位,Sal.商品名称 + ':' + Sal.规格型号 + ':' + Sal.单位 + ':' + Sal.原产地 as 商品名称,
		Piao_Out_Detail.ID,Piao_Out_Detail.piaoID,Piao_Out_Detail.仓库ID,Piao_Out_Detail.数量,
		cast(Sal.零售价 as decimal(14,2)) as 商品零售价,
		isnull(库存.当前库存,0) as 库存数 @fields @costCond @priceCond
	From Piao_Out_Detail WITH(NOLOCK)
		left join 商品 Sal WITH(NOLOCK) On Piao_Out_Detail.商品ID = Sal.ID
		left outer join 新评估表 库存 with(index(新评估表索引)) on Piao_Out_Detail.仓库ID = 库存.仓库ID and Piao_Out_Detail.商品ID = 库存.商品ID
	Where isnull(Piao_Out_Detail.作废, '') = '' and isnull(Piao_Out_Detail.赠,'')=''
		and Piao_Out_Detail.piaoID = @piaoID
		and isnull(库存.当前库存,0) < 0
";
      }
      // Each of the three tokens is replaced in every path, with an extra column or with an empty
      // string, so no token text reaches the server.
      fields = "";
      if (Frame.global_Set.Is_启用副单位 == "1")
      {
        // With 副单位 enabled, the stock row's 副单位数 is added as an extra column, with 0 when there is
        // no stock row.
        fields = ",isnull(库存.副单位数,0) as 副单位数";
      }
      strSql = strSql.Replace("@fields", fields);
      if (Frame.global_Set.Is_启用库存区分供应商)
      {
        // With stock split by supplier, the stock cost is the sum of two stock columns, each
        // counting as 0 when NULL. 商品变价 is prefixed with ';' + the goods ID + ';'.
        strSql = strSql.Replace("@costCond", ",(isnull(库存.库存_上期调整表,0) + isnull(库存.库存_商品成本价_new,0) ) as 库存成本金额");
        strSql = strSql.Replace("@priceCond", ",';'+convert(varchar(2000),Sal.ID)+';'+Sal.商品变价 as 商品变价");
      }
      else
      {
        strSql = strSql.Replace("@costCond", "");
        strSql = strSql.Replace("@priceCond", "");
      }
      // piaoID is inserted without quotes into an equality test, so it must be numeric text; an
      // empty string leaves the comparison without a right-hand side.
      strSql = strSql.Replace("@piaoID", piaoID);

      return dbFunction.GetDataSet(strSql);
    }

    /// <summary>
    /// Sums 金额 over the ticket's lines whose 积分 is exactly 0 and multiplies the sum by dec_实收比例.
    /// For example, lines of 100 and 50 with a ratio of 0.8 give 120. A ticket with no matching
    /// lines returns 0 times the ratio, because IsNull turns the empty sum into 0.
    /// </summary>
    public decimal get_销售票总金额(string ID_销售票, bool Is_包含特价商品金额, bool is_不计算商品固定积分, decimal dec_实收比例)
    {
      string strSql;
      strSql = @"
		Select IsNull(sum(金额),0) * @dec_实收比例 金额 
		From piao_out_Detail WITH(NOLOCK)
		Where piao_out_Detail.piaoID = @ID_销售票 And ABS(Piao_Out_Detail.积分) = 0 @is_包含特价商品金额 @is_不计算商品固定积分 ";

      strSql = strSql.Replace("@ID_销售票", ID_销售票);
      // decimal.ToString() follows the current thread culture, so the ratio text in the SQL uses
      // that culture's decimal separator.
      strSql = strSql.Replace("@dec_实收比例", dec_实收比例.ToString());
      // When special-price amounts are excluded, the query keeps only lines with an empty 赠 and
      // goods whose 特价比例 is exactly 1 or exactly 0. Comparing ABS(x*100) with 100 or 0 makes 1.00
      // and -1.00 both pass.
      strSql = strSql.Replace("@is_包含特价商品金额", Is_包含特价商品金额 ? "" : @"
		And 赠 = ''
		And piao_out_Detail.商品ID 
			In(Select ID From 商品 Where ABS(ABS(特价比例 * 100) - 100.00) = 0 or  ABS(特价比例 * 100) = 0 )");
      // With is_不计算商品固定积分 set, goods with any nonzero 使用固定积分 are dropped from the sum.
      strSql = strSql.Replace("@is_不计算商品固定积分", is_不计算商品固定积分 ? @"
		And piao_out_Detail.商品ID 
			Not In(Select ID From 商品 Where ABS(商品.使用固定积分) > 0)" : "");
      return dbFunction.GetDecimalValue(strSql);
    }
    /// <summary>
    /// Sums 金额 for the ticket's lines whose |积分| is anything but 100 and whose goods have |使用固定积分|
    /// exactly 100, then multiplies by the ratio. Setting Is_包含特价商品金额 to false applies the same 赠
    /// and 特价比例 filter as get_销售票总金额.
    /// </summary>
    public decimal  get_商品固定积分_销售票(string ID_销售票,  bool Is_包含特价商品金额, decimal dec_实收比例)
    {
      string strSql;
      strSql = @"
		Select IsNull(sum(金额),0) * @dec_实收比例 金额 
		From piao_out_Detail WITH(NOLOCK)
		Where piao_out_Detail.piaoID = @ID_销售票 And ABS(ABS(Piao_Out_Detail.积分) - 100) > 0
		And piao_out_Detail.商品ID In(Select ID From 商品 Where ABS(ABS(使用固定积分) - 100.00) = 0)  @is_包含特价商品金额 ";

      strSql = strSql.Replace("@ID_销售票", ID_销售票);
      strSql = strSql.Replace("@dec_实收比例", dec_实收比例.ToString());
      strSql= strSql.Replace("@is_包含特价商品金额"  , Is_包含特价商品金额 ? "" : @"
		And 赠 = ''
		And piao_out_Detail.商品ID 
			In(Select ID From 商品 Where ABS(ABS(特价比例 * 100) - 100.00) = 0 or  ABS(特价比例 * 100) = 0 )") ; 

      return dbFunction.GetDecimalValue(strSql);
    }
    /// <summary>
    /// Returns an empty string when the ticket agrees with its hg_Soldalix_Out rows. Otherwise it
    /// returns a message starting with "单据数据异常:" that names the first check to fail, in this order:
    /// 品种数, cost, sales, then a line with no goods.
    /// </summary>
    public string Check_票帐数据一致性(int ID_销售票)
    {
      string strSql;
      string strReturn;
      DataSet ds;
      int int_品种数_票, int_品种数_明细;
      decimal dec_销售金额_票, dec_成本金额_票, dec_优惠额_票;
      decimal dec_销售金额_明细, dec_成本金额_明细;
      decimal dec_成本金额差, dec_销售金额差;
      string str_明细ID, str_销售金额;

      strReturn = "单据数据异常:";
      // The left join with ISNULL makes a ticket with no ledger rows report 0 rows and 0 amounts
      // instead of disappearing. ID_销售票 is an int, so its text is always a plain number.
      strSql = @"
SELECT Piao_Out.品种数 票品种数
		, Piao_Out.销售金额 票销售金额
		, Piao_Out.成本金额 票成本金额
		, Piao_Out.优惠额
		, isnull(t.行数,0) 行数
		, isnull(t.明细销售金额,0) 明细销售金额
		, isnull(t.明细成本金额,0) 明细成本金额
	FROM Piao_Out WITH(NOLOCK)
		left join (select 销售票ID, count(*) 行数, sum(销售金额) 明细销售金额, sum(成本金额) 明细成本金额
			from hg_Soldalix_Out WITH(NOLOCK) group by 销售票ID) t on t.销售票ID = Piao_Out.销售票ID
	WHERE Piao_Out.销售票ID = " + ID_销售票.ToString() + " ";
      ds = dbFunction.GetDataSet(strSql);
      // A failed query or an unknown ticket returns the bare prefix "单据数据异常:" with no detail.
      if (ds == null || ds.Tables[0].Rows.Count == 0)
      {
        return strReturn;
      }
      int_品种数_票 = DataType.strToInt(ds.Tables[0].Rows[0]["票品种数"].ToString());
      dec_销售金额_票 = DataType.strToDecimal(ds.Tables[0].Rows[0]["票销售金额"].ToString());
      dec_成本金额_票 = DataType.strToDecimal(ds.Tables[0].Rows[0]["票成本金额"].ToString());
      dec_优惠额_票 = DataType.strToDecimal(ds.Tables[0].Rows[0]["优惠额"].ToString());
      int_品种数_明细 = DataType.strToInt(ds.Tables[0].Rows[0]["行数"].ToString());
      dec_销售金额_明细 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细销售金额"].ToString());
      dec_成本金额_明细 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细成本金额"].ToString());

      // 品种数 is compared with the ledger's count(*), so it is a row count, not a count of distinct
      // goods, and it must match exactly.
      if (int_品种数_票 != int_品种数_明细)
      {
        strReturn = strReturn + "票:" + int_品种数_票.ToString() + ",明细:" + int_品种数_明细.ToString() + " 品种数不符";
        return strReturn;
      }
      dec_成本金额差 = dec_成本金额_票 - dec_成本金额_明细;
      // Cost and sales each tolerate a difference of up to 0.1 either way. Example: 100.00 against
      // 100.08 passes, while 100.00 against 100.15 is reported.
      if (Math.Abs(dec_成本金额差) > 0.1m)
      {
        strReturn = strReturn + "票:" + dec_成本金额_票 + ",明细:" + dec_成本金额_明细 + " 成本金额不符";
        return strReturn;
      }
      dec_销售金额差 = dec_销售金额_票 - dec_销售金额_明细;
      if (Math.Abs(dec_销售金额差) > 0.1m)
      {
        strReturn = strReturn + "票:" + dec_销售金额_票 + ",明细:" + dec_销售金额_明细 + " 销售金额不符";
        return strReturn;
      }

      // Looks for ledger rows whose 商品ID is NULL or 0, once the totals have matched.
      strSql = @"
SELECT 销售帐ID 明细ID, 销售金额 销售金额
	FROM hg_Soldalix_Out WITH(NOLOCK)
	WHERE isnull(商品ID,0)=0 and 销售票ID = " + ID_销售票.ToString();
      ds = dbFunction.GetDataSet(strSql);
      // A failed second query is treated the same as finding no such rows and returns the empty
      // success string.
      if (ds == null)
      {
        return "";
      }
      if (ds.Tables[0].Rows.Count <= 0)
      {
        return "";
      }
      // Only the first matching row's ID and amount are reported, even when several rows lack
      // goods.
      str_明细ID = ds.Tables[0].Rows[0]["明细ID"].ToString();
      str_销售金额 = ds.Tables[0].Rows[0]["销售金额"].ToString();
      strReturn = strReturn + "存在无商品的明细,ID:" + str_明细ID + ",金额:" + str_销售金额;
      return strReturn;
    }
    /// <summary>
    /// Recomputes 品种数, 成本金额 and 销售金额 from hg_Soldalix_Out and writes only those three columns back
    /// to the ticket. It returns an empty string on success, "操作失败" when the write reports false,
    /// or a not-found message that includes the ticket ID.
    /// </summary>
    public string do_更新销售票_品种数_成本金额_销售金额(int int_销售票ID)
    {
      string strSql;
      string strReturn;
      DataSet ds;
      o_Piao_Out o_Piao_Out票 ;
      o_Piao_Out票 = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
      if (o_Piao_Out票 != null)
      {
        int int_品种数;
        decimal dec_成本金额, dec_销售金额;
        strReturn = "单据数据异常:";
        // Runs the same aggregate query as Check_票帐数据一致性, but uses only the ledger-side columns. A
        // ticket with no ledger rows therefore gets 0 varieties and 0 amounts written back.
        strSql = @"
SELECT Piao_Out.品种数 票品种数
		, Piao_Out.销售金额 票销售金额
		, Piao_Out.成本金额 票成本金额
		, Piao_Out.优惠额
		, isnull(t.行数,0) 行数
		, isnull(t.明细销售金额,0) 明细销售金额
		, isnull(t.明细成本金额,0) 明细成本金额
	FROM Piao_Out WITH(NOLOCK)
		left join (select 销售票ID, count(*) 行数, sum(销售金额) 明细销售金额, sum(成本金额) 明细成本金额
			from hg_Soldalix_Out WITH(NOLOCK) group by 销售票ID) t on t.销售票ID = Piao_Out.销售票ID
	WHERE Piao_Out.销售票ID = " + int_销售票ID.ToString() + " ";

        ds = dbFunction.GetDataSet(strSql);
        if (ds == null)
        {
          return strReturn;
        }
        int_品种数 = DataType.strToInt(ds.Tables[0].Rows[0]["行数"].ToString());
        dec_销售金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细销售金额"].ToString());
        dec_成本金额 = DataType.strToDecimal(ds.Tables[0].Rows[0]["明细成本金额"].ToString());

        o_Piao_Out票.品种数 = int_品种数;
        // Both amounts go through CommFun.To_四舍五入 with 2 before they are stored on the object.
        o_Piao_Out票.销售金额 = CommFun.To_四舍五入(dec_销售金额, 2);
        o_Piao_Out票.成本金额 = CommFun.To_四舍五入(dec_成本金额, 2);
        // The field list passes through Update(obj, fieldList), which reads each named property
        // off o_Piao_Out票, so the names must match both the property and column names.
        if (( biz_Piao_Out.Modify(o_Piao_Out票, "品种数,成本金额,销售金额")) == true  )
        {
          return "";
        }
        else
        {
          return "操作失败";

        }

      }
      else
      {
        return "没有查找到需要修改的数据:" + int_销售票ID;
      }

    }

    /// <summary>
    /// cond is wrapped in single quotes as the only argument of select_收款明细_业务员, so quotes inside
    /// it must be doubled.
    /// </summary>
    public DataSet Select_收款明细_业务员(string cond)
    {
      string strSql;
      strSql = @"
exec select_收款明细_业务员 '@cond'
";
      strSql = strSql.Replace("@cond", cond);
      return dbFunction.GetDataSet(strSql);
    }
    /// <summary>
    /// The amount strings are inserted unquoted, so each must be valid SQL numeric text. An empty
    /// string leaves an assignment with no value.
    /// </summary>
    public bool Update_票的付款(string str_票ID, string s_收款额, string s_优惠额, string s_欠款额, string s_收银 ,string s_付款说明 )
    {
      string strSql;
      strSql = @"
update  piao_out set 
收款额 =" + s_收款额 + @",
欠款额=" + s_欠款额 + @",
优惠额=" + s_优惠额 + @",
收银=" + s_收银 + @",
付款说明 ='" + (s_付款说明 ?? "").Replace("'", "''") + @"'
where 销售票ID= " + str_票ID;
      return dbFunction.ExecuteSQL(strSql); 
    }

    /// <summary>
    /// Selects from the table-valued function 欠款_BY_dbo_day_Customer. str_日期 is inserted unquoted
    /// as the first argument, so it must already be a complete SQL literal or expression.
    /// </summary>
    public DataSet Select_顾客欠款信息(string str_日期,decimal deci_欠款金额 )
    {
      string strSql = "";

      strSql = @"
 select * from 欠款_BY_dbo_day_Customer(@cond,@deci_欠款金额)
 ";
      strSql = strSql.Replace( "@cond" , str_日期) ; 
      // The amount is formatted with two decimals after a leading space; for example, 1500 becomes
      // 1500.00. The separator follows the current culture.
      strSql =strSql.Replace ( "@deci_欠款金额" , " " + deci_欠款金额.ToString("0.00")) ; 

      return dbFunction.GetDataSet( strSql);
    }
		/// <summary>
		/// 说明：适用于 一段时间未进货客户资料查询........N天内没进货客户资料查询
		/// </summary>
		/// <param name="cond">时间 cus_CustomerDoc</param>
		/// <param name="int_多少天内没有进货"></param>
		/// <returns></returns>
		public DataSet Select_顾客上次进货时间查询(string cond,int int_多少天内没有进货)
		{
			string strSql;
      strSql = @"
		SELECT t1.[客户ID],max(t1.[日期]) [最近进货时间_销售票amp最近进货时间],t1.name,t1.编号,t1.[顾客名称],t1.第一级级别,t1.类型,t1.第一级地区,t1.第二级地区
		,t1.[顾客类型] from (
		SELECT dbo.day_cus_CustomerDoc.PKID [客户ID]
			  ,dbo.day_cus_CustomerDoc.cName [顾客名称]
			  ,类型._Attribute as [顾客类型]
			  ,级别._Attribute [级别类型]
			  ,dbo.day_cus_CustomerCategory.T1Level [第一级级别]
			  ,名字 as 第二级地区
			  ,总部编码 as 第一级地区
			  ,cast((select count(1) from dbo.piao_out where dbo.day_cus_CustomerDoc.PKID=dbo.piao_out.顾客ID )-(select count(1) from dbo.day_cus_CustomerDoc where dbo.day_cus_CustomerDoc.PKID=dbo.piao_out.顾客ID ) as varchar(4))[购买次数]
			  ,(select sum(dbo.Piao_Out.销售金额) from dbo.Piao_Out where dbo.day_cus_CustomerDoc.PKID=dbo.piao_out.顾客ID )[购买总金额]
			  ,(select top 1 dbo.Piao_Out.[日期] from dbo.Piao_Out where dbo.day_cus_CustomerDoc.PKID=dbo.piao_out.顾客ID  order by  dbo.Piao_Out.[时间]  desc )[日期] 
		  FROM dbo.day_cus_CustomerDoc

		  left join setting as 类型 with(nolock)on 类型.ID=dbo.day_cus_CustomerDoc.类型ID
		  left join setting as 级别 with(nolock) on 级别.ID=dbo.day_cus_CustomerDoc.级别ID
		  left join dbo.day_cus_CustomerCategory with(nolock) on dbo.day_cus_CustomerDoc.等级ID= dbo.day_cus_CustomerCategory.PKID
		  left join 地区 WITH(NOLOCK) on 地区.ID=dbo.day_cus_CustomerDoc.地区ID

        left join day_setting_参数项_业务员会员卡冻结线 with(nolock) on day_setting_参数项_业务员会员卡冻结线.day = '@date'

		 ) t1

		 
		where t1.[日期] <= '@date' 
and t1.日期 >  (select 动态分析查帐时间索引表日期起始  from #tts)
		 @cond

	group by t1.[客户ID] ,t1.name,t1.编号,t1.[顾客名称],t1.[顾客类型] ,t1.第一级级别,t1.类型,t1.第一级地区,t1.第二级地区
		
";
      // @cond follows the date predicates, so it must begin with AND. It is replaced before @date,
      // so any @date text the caller puts in cond also becomes the cutoff date.
      strSql = strSql.Replace("@cond" , cond);
      // The cutoff uses only the date part, formatted yyyy-MM-dd. With 30, it is the date 30 days
      // before today; 0 gives today's date, and a negative value gives a future date.
      strSql = strSql.Replace("@date", DateTime.Now.Date.AddDays(-int_多少天内没有进货).ToString("yyyy-MM-dd"));

			return dbFunction.GetDataSet(strSql);
		}

    /// <summary>
    /// cond is appended straight after the table name with no space, so it must begin with a space,
    /// for example " where 类型=0".
    /// </summary>
    public int select_count(string cond)
    {
      string strSql;
      strSql = @"SELECT count(*)   FROM Piao_Out" + cond;

      return dbFunction.GetIntValue(strSql);
    }
    /// <summary>
    /// In SQL Server, 05/10 and 10/10 are integer divisions that give 0 and 1. Both branches of the
    /// outer CASE yield the same negated term, so the test is round(销售金额 + X, 2) &lt;&gt; 0. X is
    /// 优惠额 when it is negative, and 优惠额 + 1 otherwise.
    /// </summary>
    public int Select_票金额错误()
    {
      string strSql;
      // Worked case: 优惠额 4 gives X = 5, so the row is counted unless 销售金额 is -5. A NULL 优惠额 gives
      // X = 1. A NULL 销售金额 makes the comparison unknown, so that row is not counted.
      strSql = @"
SELECT count(*)
  FROM piao_out
  where round(销售金额-case 
		when 原本身最初的类型_类型=0	-- else 0.00
		Then - case when isnull(优惠额,0.00) < 0 Then isnull(优惠额,0.00) - (05/10) else isnull(优惠额,0.00) + (10/10) end 
		else 			-	case when isnull(优惠额,0.00) < 0 Then isnull(优惠额,0.00) - (05/10) else isnull(优惠额,0.00) + (10/10) end 
		end,2)<>0";
      return dbFunction.GetIntValue(strSql);
    }
    public int Select_空票()
    {
      string strSql;
      // A NULL 金额 is treated as 0, so tickets with no amount and tickets with an amount of 0 are
      // both counted.
      strSql = @"SELECT count(*)  FROM piao_out where isnull(金额,0)=0";
      return dbFunction.GetIntValue(strSql);
    }
    /// <summary>
    /// When the flag is set, 实际的利润 is 利润 minus 优惠额; for example, 50 - 8 gives 42. A NULL 优惠额 makes
    /// 实际的利润 NULL. cond follows the table name and supplies its own WHERE.
    /// </summary>
    public DataSet Select_票_利润是否包括优惠额(string cond ,bool is_利润是否考虑优惠额)
    {
      string strSql = "";
      if (is_利润是否考虑优惠额)
      {
        strSql = @"SELECT * ,利润-piao_out.优惠额 as 实际的利润 FROM piao_out " + cond;
      }
      else
	    {
		    strSql=@"SELECT * FROM piao_out " + cond;
	    }

      return dbFunction.GetDataSet(strSql);
    }
    public decimal Select_销售帐明细(string cond)
    {
      string strSql;
      // Sums 数量 over piao_out_销售帐 rows, matched to piao_out by ID. cond follows the join, so it
      // starts with WHERE and can filter on columns of either table.
      strSql = @"
SELECT sum(数量)
  FROM piao_out_销售帐 left join piao_out on piao_out.ID=piao_out_销售帐.ID
" + cond;

      return dbFunction.GetDecimalValue(strSql);
    }

    public DataSet Select_重复打印(string cond)
    {
      string strSql;
      // Lists rows of the print log table with the operator's caption, matched on Operator.PK =
      // P_操作员编号. Each column is renamed through its alias. cond follows the join and supplies its
      // own WHERE.
      strSql = @"
		SELECT Operator.caption 操作员,P_操作员编号,操作时间 ,本地查询语言 as 操作背后存在的查询
        ,sz_重复打印理由 				as 重复打印理由
        , cote_bytewidth					as 缺货度理论宽度

         ,una_digit_org_offset		as 上单位数增量偏置
         ,una_digits				as 价格单位小数位数
         
		FROM [Piao_Out_Remove_windows_show_data_back_once_upon_a_time]
		left join Operator on Operator.PK=[Piao_Out_Remove_windows_show_data_back_once_upon_a_time].P_操作员编号
		" + cond;
      return dbFunction.GetDataSet(strSql);
    }

    public DateTime Select_最早销售日期()
    {
      string strSql;
      // min over an empty table gives NULL, and GetDateTimeValue receives that NULL.
      strSql = @"SELECT min(日期) FROM piao_out WITH(NOLOCK)";
      return dbFunction.GetDateTimeValue(strSql);
    }

    public decimal Select_总欠款额(string ids)
    {
      string strSql;
      // ids goes inside IN (...), so it must be a non-empty comma-separated list of numeric IDs
      // such as 12,15.
      strSql = @"
SELECT sum(Piao_Out.欠款额) 
	FROM piao_out
	WHERE  Piao_Out.id in (
	" + ids + ")";
      return dbFunction.GetDecimalValue(strSql);
    }

    /// <summary>
    /// Writes the 28 listed columns from obj1. 销售票ID is not among them, so it is not set by this
    /// insert. The same list is repeated in GetSQL_Insert, the autoID Insert, Update and
    /// GetSQL_Update, so a new column has to be added to all five.
    /// </summary>
    public bool Insert(o_Piao_Out obj1)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      sqlBuilder.AddField("顾客ID", obj1.顾客ID);
      sqlBuilder.AddField("班组ID", obj1.班组ID);
      sqlBuilder.AddField("强制仓库ID", obj1.强制仓库ID);
      sqlBuilder.AddField("销售方式", obj1.销售方式);
      sqlBuilder.AddField("日期", obj1.日期);
      sqlBuilder.AddField("票号", obj1.票号);
      sqlBuilder.AddField("时间", obj1.时间);
      sqlBuilder.AddField("操作员", obj1.操作员);
      sqlBuilder.AddField("业务员", obj1.业务员);
      sqlBuilder.AddField("收款员", obj1.收款员);
      sqlBuilder.AddField("品种数", obj1.品种数);
      sqlBuilder.AddField("付款方式", obj1.付款方式);
      sqlBuilder.AddField("收银", obj1.收银);
      sqlBuilder.AddField("收款额", obj1.收款额);
      sqlBuilder.AddField("欠款额", obj1.欠款额);
      sqlBuilder.AddField("优惠额", obj1.优惠额);
      sqlBuilder.AddField("销售金额", obj1.销售金额);
      sqlBuilder.AddField("成本金额", obj1.成本金额);
      sqlBuilder.AddField("利润", obj1.利润);
      sqlBuilder.AddField("票状态", obj1.票状态);
      sqlBuilder.AddField("备注", obj1.备注);
      sqlBuilder.AddField("单据号", obj1.单据号);
      sqlBuilder.AddField("订单票ID", obj1.订单票ID);
      sqlBuilder.AddField("付款说明", obj1.付款说明);
      sqlBuilder.AddField("评价", obj1.评价);
      sqlBuilder.AddField("退入仓库ID", obj1.退入仓库ID);
      sqlBuilder.AddField("仓库ID", obj1.仓库ID);
      sqlBuilder.AddField("本次积分", obj1.本次积分);
      string strSql = sqlBuilder.GetSql_Insert();
      return dbFunction.ExecuteSQL(strSql);
    }

    /// <summary>
    /// Builds the same INSERT text as Insert but returns it without executing, so the caller
    /// decides when and with what the statement is run.
    /// </summary>
    public string GetSQL_Insert(o_Piao_Out obj1)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      sqlBuilder.AddField("顾客ID", obj1.顾客ID);
      sqlBuilder.AddField("班组ID", obj1.班组ID);
      sqlBuilder.AddField("强制仓库ID", obj1.强制仓库ID);
      sqlBuilder.AddField("销售方式", obj1.销售方式);
      sqlBuilder.AddField("日期", obj1.日期);
      sqlBuilder.AddField("票号", obj1.票号);
      sqlBuilder.AddField("时间", obj1.时间);
      sqlBuilder.AddField("操作员", obj1.操作员);
      sqlBuilder.AddField("业务员", obj1.业务员);
      sqlBuilder.AddField("收款员", obj1.收款员);
      sqlBuilder.AddField("品种数", obj1.品种数);
      sqlBuilder.AddField("付款方式", obj1.付款方式);
      sqlBuilder.AddField("收银", obj1.收银);
      sqlBuilder.AddField("收款额", obj1.收款额);
      sqlBuilder.AddField("欠款额", obj1.欠款额);
      sqlBuilder.AddField("优惠额", obj1.优惠额);
      sqlBuilder.AddField("销售金额", obj1.销售金额);
      sqlBuilder.AddField("成本金额", obj1.成本金额);
      sqlBuilder.AddField("利润", obj1.利润);
      sqlBuilder.AddField("票状态", obj1.票状态);
      sqlBuilder.AddField("备注", obj1.备注);
      sqlBuilder.AddField("单据号", obj1.单据号);
      sqlBuilder.AddField("订单票ID", obj1.订单票ID);
      sqlBuilder.AddField("付款说明", obj1.付款说明);
      sqlBuilder.AddField("评价", obj1.评价);
      sqlBuilder.AddField("退入仓库ID", obj1.退入仓库ID);
      sqlBuilder.AddField("仓库ID", obj1.仓库ID);
      sqlBuilder.AddField("本次积分", obj1.本次积分);
      return sqlBuilder.GetSql_Insert();
    }

    /// <summary>
    /// autoID is handed by ref to the ExecuteSQL overload, so whatever value that call stores in it
    /// reaches the caller.
    /// </summary>
    public bool Insert(o_Piao_Out obj1, ref int autoID)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      sqlBuilder.AddField("顾客ID", obj1.顾客ID);
      sqlBuilder.AddField("班组ID", obj1.班组ID);
      sqlBuilder.AddField("强制仓库ID", obj1.强制仓库ID);
      sqlBuilder.AddField("销售方式", obj1.销售方式);
      sqlBuilder.AddField("日期", obj1.日期);
      sqlBuilder.AddField("票号", obj1.票号);
      sqlBuilder.AddField("时间", obj1.时间);
      sqlBuilder.AddField("操作员", obj1.操作员);
      sqlBuilder.AddField("业务员", obj1.业务员);
      sqlBuilder.AddField("收款员", obj1.收款员);
      sqlBuilder.AddField("品种数", obj1.品种数);
      sqlBuilder.AddField("付款方式", obj1.付款方式);
      sqlBuilder.AddField("收银", obj1.收银);
      sqlBuilder.AddField("收款额", obj1.收款额);
      sqlBuilder.AddField("欠款额", obj1.欠款额);
      sqlBuilder.AddField("优惠额", obj1.优惠额);
      sqlBuilder.AddField("销售金额", obj1.销售金额);
      sqlBuilder.AddField("成本金额", obj1.成本金额);
      sqlBuilder.AddField("利润", obj1.利润);
      sqlBuilder.AddField("票状态", obj1.票状态);
      sqlBuilder.AddField("备注", obj1.备注);
      sqlBuilder.AddField("单据号", obj1.单据号);
      sqlBuilder.AddField("订单票ID", obj1.订单票ID);
      sqlBuilder.AddField("付款说明", obj1.付款说明);
      sqlBuilder.AddField("评价", obj1.评价);
      sqlBuilder.AddField("退入仓库ID", obj1.退入仓库ID);
      sqlBuilder.AddField("仓库ID", obj1.仓库ID);
      sqlBuilder.AddField("本次积分", obj1.本次积分);
      string strSql = sqlBuilder.GetSql_Insert();
      return dbFunction.ExecuteSQL(strSql, ref autoID);
    }

    /// <summary>
    /// Overwrites all 28 columns of the row whose 销售票ID equals obj1.销售票ID, so any property left
    /// unset on obj1 is written as well.
    /// </summary>
    public bool Update(o_Piao_Out obj1)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      sqlBuilder.AddField("顾客ID", obj1.顾客ID);
      sqlBuilder.AddField("班组ID", obj1.班组ID);
      sqlBuilder.AddField("强制仓库ID", obj1.强制仓库ID);
      sqlBuilder.AddField("销售方式", obj1.销售方式);
      sqlBuilder.AddField("日期", obj1.日期);
      sqlBuilder.AddField("票号", obj1.票号);
      sqlBuilder.AddField("时间", obj1.时间);
      sqlBuilder.AddField("操作员", obj1.操作员);
      sqlBuilder.AddField("业务员", obj1.业务员);
      sqlBuilder.AddField("收款员", obj1.收款员);
      sqlBuilder.AddField("品种数", obj1.品种数);
      sqlBuilder.AddField("付款方式", obj1.付款方式);
      sqlBuilder.AddField("收银", obj1.收银);
      sqlBuilder.AddField("收款额", obj1.收款额);
      sqlBuilder.AddField("欠款额", obj1.欠款额);
      sqlBuilder.AddField("优惠额", obj1.优惠额);
      sqlBuilder.AddField("销售金额", obj1.销售金额);
      sqlBuilder.AddField("成本金额", obj1.成本金额);
      sqlBuilder.AddField("利润", obj1.利润);
      sqlBuilder.AddField("票状态", obj1.票状态);
      sqlBuilder.AddField("备注", obj1.备注);
      sqlBuilder.AddField("单据号", obj1.单据号);
      sqlBuilder.AddField("订单票ID", obj1.订单票ID);
      sqlBuilder.AddField("付款说明", obj1.付款说明);
      sqlBuilder.AddField("评价", obj1.评价);
      sqlBuilder.AddField("退入仓库ID", obj1.退入仓库ID);
      sqlBuilder.AddField("仓库ID", obj1.仓库ID);
      sqlBuilder.AddField("本次积分", obj1.本次积分);
      sqlBuilder.SetUpdateWhere("销售票ID", obj1.销售票ID);
      string strSql = sqlBuilder.GetSql_Update();
      return dbFunction.ExecuteSQL(strSql);
    }

    /// <summary>
    /// Returns the same UPDATE text as Update(obj1) without running it.
    /// </summary>
    public string GetSQL_Update(o_Piao_Out obj1)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      sqlBuilder.AddField("顾客ID", obj1.顾客ID);
      sqlBuilder.AddField("班组ID", obj1.班组ID);
      sqlBuilder.AddField("强制仓库ID", obj1.强制仓库ID);
      sqlBuilder.AddField("销售方式", obj1.销售方式);
      sqlBuilder.AddField("日期", obj1.日期);
      sqlBuilder.AddField("票号", obj1.票号);
      sqlBuilder.AddField("时间", obj1.时间);
      sqlBuilder.AddField("操作员", obj1.操作员);
      sqlBuilder.AddField("业务员", obj1.业务员);
      sqlBuilder.AddField("收款员", obj1.收款员);
      sqlBuilder.AddField("品种数", obj1.品种数);
      sqlBuilder.AddField("付款方式", obj1.付款方式);
      sqlBuilder.AddField("收银", obj1.收银);
      sqlBuilder.AddField("收款额", obj1.收款额);
      sqlBuilder.AddField("欠款额", obj1.欠款额);
      sqlBuilder.AddField("优惠额", obj1.优惠额);
      sqlBuilder.AddField("销售金额", obj1.销售金额);
      sqlBuilder.AddField("成本金额", obj1.成本金额);
      sqlBuilder.AddField("利润", obj1.利润);
      sqlBuilder.AddField("票状态", obj1.票状态);
      sqlBuilder.AddField("备注", obj1.备注);
      sqlBuilder.AddField("单据号", obj1.单据号);
      sqlBuilder.AddField("订单票ID", obj1.订单票ID);
      sqlBuilder.AddField("付款说明", obj1.付款说明);
      sqlBuilder.AddField("评价", obj1.评价);
      sqlBuilder.AddField("退入仓库ID", obj1.退入仓库ID);
      sqlBuilder.AddField("仓库ID", obj1.仓库ID);
      sqlBuilder.AddField("本次积分", obj1.本次积分);
      sqlBuilder.SetUpdateWhere("销售票ID", obj1.销售票ID);
      return sqlBuilder.GetSql_Update();
    }

    /// <summary>
    /// Updates only the columns named in fieldList, such as "品种数,成本金额,销售金额". Each name is trimmed
    /// and its value read from the same-named property of obj1 by CommonX.ReturnPropertyResult.
    /// </summary>
    public bool Update(o_Piao_Out obj1, string fieldList)
    {
      SqlBuilder sqlBuilder = new SqlBuilder();
      sqlBuilder.SetTableName("Piao_Out");
      string[] fields = fieldList.Split(new char[] { ',' });
      for (int i = 0; i < fields.Length; i++)
      {
        // The first name that AddField rejects makes the method return false before any SQL is
        // built or executed, so no partial update is sent.
        if (!sqlBuilder.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
        {
          return false;
        }
      }
      // The row is still chosen by obj1.销售票ID, whether or not that name appears in fieldList.
      sqlBuilder.SetUpdateWhere("销售票ID", obj1.销售票ID);
      string strSql = sqlBuilder.GetSql_Update();
      return dbFunction.ExecuteSQL(strSql);
    }

    public bool Delete(string str_销售票ID)
    {
      string strSql = "delete from ";
      strSql = strSql + "Piao_Out";
      // str_销售票ID is inserted without quotes, so it must be numeric text identifying exactly the
      // ticket to remove.
      strSql = strSql + " where 销售票ID=" + str_销售票ID;
      return dbFunction.ExecuteSQL(strSql);
    }

    /// <summary>
    /// Returns the same DELETE text as Delete without running it.
    /// </summary>
    public string GetSQL_Delete(string str_销售票ID)
    {
      string strSql = "delete from ";
      strSql = strSql + "Piao_Out";
      strSql = strSql + " where 销售票ID=" + str_销售票ID;
      return strSql;
    }

    public DataSet SelectAll()
    {
      string strSql = "select * from ";
      strSql = strSql + "Piao_Out";
      strSql = strSql + " order by 销售票ID";
      return dbFunction.GetDataSet(strSql);
    }

    public DataSet SelectByID(string str_销售票ID)
    {
      string strSql = "select * from Piao_Out";
      strSql = strSql + " where 销售票ID=" + str_销售票ID;
      return dbFunction.GetDataSet(strSql);
    }

    public DataSet SelectByCond(string cond)
    {
      // cond follows "piao_out " and supplies any WHERE or ORDER BY; an empty cond returns every
      // ticket.
      string strSql = "SELECT * FROM piao_out " + cond;
      return dbFunction.GetDataSet(strSql);
    }

    /// <summary>
    /// Passes cond through as the date argument of Select_顾客欠款信息. A decimal argument picks this
    /// overload; an int such as 5 picks the row-limit overload below.
    /// </summary>
    public DataSet GetData(string cond, decimal amount)
    {
      return Select_顾客欠款信息(cond, amount);
    }

    public DataSet GetData(string cond, int rows)
    {
      DataSet ds = SelectByCond(cond);
      if (ds != null && ds.Tables.Count > 0)
      {
        // Rows are removed from the end until at most rows remain, so the first rows in query
        // order are kept. For example, 10 rows with rows = 3 keeps the first 3, while 0 or a
        // negative value empties the table. Only the first table is trimmed.
        while (ds.Tables[0].Rows.Count > rows)
        {
          ds.Tables[0].Rows.RemoveAt(ds.Tables[0].Rows.Count - 1);
        }
      }
      return ds;
    }
	}
}
