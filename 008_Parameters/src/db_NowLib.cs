/*
 * Builds SQL text for stock lookups, stock summaries, sales and profit statistics and a few price
 * updates, and runs each finished string through dbFunction. Nearly every method starts from a
 * fixed template and fills its {name} placeholders with Replace calls, one placeholder at a time.
 * Caller-supplied condition fragments are pasted in verbatim, usually after a 'where 1>0' or
 * 'where 1=1' anchor, so they must begin with ' and '. Three listing queries share one
 * virtual-stock pattern: a display mode picks the quantity expression and two optional extra
 * columns, then unconditional Replace calls fill whatever the mode left. Several statistics
 * methods reuse stored templates and the purchase-entry filter from Biz_Common.get_采购入库过滤条件().
 */
using System;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters 
{
    public  partial  class db_NowLib:Frame.Database.base_db
    {
        #region 返回记录行数
        /// <summary>
        /// COUNT over a column counts only non-null values, so this returns the number of o_NowLib
        /// rows that have a 库存ID.
        /// </summary>
        public int GetNowLibRows()
        {
            string text1 = "select count(库存ID) from o_NowLib";
            return dbFunction.GetIntValue_ThrowException(text1);
        }
        #endregion

        #region 返回库存记录
        /// <summary>
        /// Calls the full overload in detail mode with no top, no having and no second condition,
        /// and with virtual stock display off. It returns every column of v_当前库存查询 for the rows
        /// cond selects, plus a constant 0 成本价 column when costing is switched off.
        /// </summary>
        public DataSet GetNowLibByCond(string cond)
        {
            return GetNowLibByCond("", cond, "", true, false, "", "");
        }
         #endregion

        #region  返回有库存商品及不计库存商品 

        public DataSet Get_有库存商品及不计库存商品(string cond)
        {
            // cond replaces {cond} right after the 'where 1>0' anchor, so it must start with ' and
            // '. An empty cond returns the whole view.
            string strSql = " select * from v_计算机信息管理 where 1>0 {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        #region
        /// <summary>
        /// 返回库存
        /// </summary>
        /// <param name="str_top"></param>
        /// <param name="str_cond"></param>
        /// <param name="str_Having"></param>
        /// <param name="is_明细查询"></param>
        /// <param name="is_显示虚拟库存"></param>
        /// <param name="type_虚拟库存显示方式"></param>
        /// <param name="str_cond2"></param>
        /// <returns></returns>
        public DataSet GetNowLibByCond(string str_top, string str_cond, string str_Having, bool is_明细查询, bool is_显示虚拟库存, string type_虚拟库存显示方式,string str_cond2)
        {
            // Detail mode returns the view rows as they are. Summary mode groups by 商品ID and 仓库ID
            // and sums a chosen quantity expression into 库存数量; only summary mode uses the
            // virtual-stock settings.
            string strSql = "";
            if (is_明细查询)
            {
                strSql = " select {top} *{成本} from v_当前库存查询 where 1>0 {cond} {cond2} {having}";
            }
            else
            {
                // {having} follows the group by, so str_Having must carry its own 'having'
                // keyword. {成本} comes after the optional columns, so the zero cost column is
                // always last.
                strSql = " select {top} 商品ID, 仓库ID, sum({数量列}) 库存数量{附加1}{附加2}{成本} from v_当前库存查询 where 1>0 {cond} {cond2} group by 商品ID, 仓库ID {having}";
                string String有效期 = ", max(有效期) 有效期";
                // 对应副单位 holds a unit name only when every row of the group has a positive 副数量 and
                // a 单位组数量 other than 1. Otherwise the case yields null.
                string String对应副单位 = ", case when min(副数量)>0 and min(单位组数量)<>1 then min(副单位名称) end 对应副单位";
                if (is_显示虚拟库存) 
                {
                    // Each mode fills all three placeholders. Virtual-stock rows (商品编码 '虚拟库存')
                    // count as 0 here, at their real quantity in 实际库存显示, and as 100 each in the
                    // third mode. Example: a group with a real row of 5 and a virtual row of 7
                    // sums to 5, 12 or 105 under the three modes.
                    if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按零显示)
                    {
                        //虚拟库存等于0
                        strSql = strSql.Replace("{数量列}", "case when 商品编码<>'虚拟库存' then 库存数量 else 0 end");
                        strSql = strSql.Replace("{附加1}", "");
                        strSql = strSql.Replace("{附加2}", String对应副单位);
                    }
                    else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_实际库存显示)
                    {
                        strSql = strSql.Replace("{数量列}", "库存数量");
                        strSql = strSql.Replace("{附加1}", String有效期);
                        strSql = strSql.Replace("{附加2}", "");
                    }
                    else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按照100件库存显示)
                    {
                        strSql = strSql.Replace("{数量列}", "case when 商品编码<>'虚拟库存' then 库存数量 else 100 end");
                        strSql = strSql.Replace("{附加1}", String有效期);
                        strSql = strSql.Replace("{附加2}", String对应副单位);
                    }
                }
                // These run on every summary call. When virtual stock is hidden, or the mode
                // matches none of the three constants, the placeholders are still present and get
                // the plain quantity with no extra columns. When a mode already filled them,
                // Replace finds nothing to change.
                strSql = strSql.Replace("{数量列}", "库存数量");
                strSql = strSql.Replace("{附加1}", "");
                strSql = strSql.Replace("{附加2}", "");
            }
            // With the global costing setting at '不计成本', a constant column '0 as 成本价' is added to
            // the selected columns. Any other setting adds nothing.
            if (Frame.global_Set.str_成本核算 == "不计成本")
            {
                strSql = strSql.Replace("{成本}", ", 0 as 成本价");
            }
            else
            {
                strSql = strSql.Replace("{成本}", "");
            }
            #region str_top 条件处理
            if (str_top == "")
            {
                strSql = strSql.Replace("{top}", "");
            }
            else
            {
                // str_top is inserted as text after 'top', so '50' yields 'select  top 50 ...' and
                // limits the result to 50 rows.
                strSql = strSql.Replace("{top}", " top " + str_top);
            }
            #endregion
            // The caller fragments are filled after the template placeholders. str_cond and
            // str_cond2 both land in the where, one after the other.
            strSql = strSql.Replace("{cond}", str_cond);
            strSql = strSql.Replace("{having}", str_Having);
            strSql = strSql.Replace("{cond2}", str_cond2 == "" ? "" : str_cond2);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion

        /// <summary>
        /// 选择库存的所有批次
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_批次库存(string cond )
        {
            // cond is appended after 'where 1>0'. It must end with a group by on 商品ID and 批号,
            // because those columns are selected bare beside sum and max.
            string strSql = @" select 商品ID,批号,sum(库存数量)数量,max(有效期) 有效期 from  o_NowLib where 1>0 ";
            strSql += cond;
            return dbFunction.GetDataSet( strSql );
        }

        public DataSet GetNowLibMessage_ByCond(string cond)
        {
            // cond sits between the anchor and the fixed 'order by sortid,库存ID', so it may hold
            // only ' and ...' filters.
            string strSql = " select * from m_NowLib where 1>0 ";
            strSql += cond;
            strSql += " order by sortid,库存ID";
            return dbFunction.GetDataSet(strSql);
        }

        #region 库存查询的分类统计
        /// <summary>
        /// 分类
        /// </summary>
        /// <param name="str_cond"></param>
        /// <returns></returns>
        public DataSet Select_分类分组(string str_cond)
        {
            // The template has no where of its own. str_cond must supply the whole where clause
            // and a group by on 分类ID, since 分类ID is selected bare. 库存数量2 weights each row by its
            // 单位组数量: 3 units with a group size of 10 add 30.
            string strSql = " select  2 分组级次,min(2) 本级级次,分类ID 值id , max(分类名称) 本级名称,sum(库存数量)库存数量  ";
            strSql += " ,sum(库存数量*单位组数量) 库存数量2  From v_当前库存查询 {分组条件}";
            strSql = strSql.Replace("{分组条件}", str_cond);
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 分仓库统计
        /// </summary>
        /// <param name="str_cond"></param>
        /// <returns></returns>
        public DataSet Select_仓库分组(string str_cond)
        {
            // Same shape as Select_分类分组 but keyed by 仓库ID, so str_cond must group by 仓库ID. The
            // CRLFs only lay out the SQL text.
            string strSql = " select 2 分组级次,min(2)  本级级次,仓库ID   值id , max(仓库名称) 本级名称,sum(库存数量)库存数量 " + "\r\n" ;
            strSql += " ,sum(库存数量*单位组数量) 库存数量2  From v_当前库存查询 "  + "\r\n" + "{分组条件}";
            strSql = strSql.Replace("{分组条件}", str_cond);
            return dbFunction.GetDataSet(strSql);
        }
        #endregion


        /// <summary>
        /// 根据条件返回商品库存列表
        /// </summary>
        /// <param name="str_商品属性条件">分类ID ,系列ID,品牌ID,各种供货单位ID之类的</param>
        /// <param name="str_库存条件"></param>
        /// <param name="str_仓库条件"></param>
        /// <param name="is_显示虚拟库存"></param>
        /// <param name="type_虚拟库存显示方式"></param>
        /// <param name="is_显示不计算库存的商品"></param>
        /// <returns></returns>
        public DataSet Get_商品资料列表(string str_商品属性条件, string str_库存条件, string str_仓库条件, bool is_显示虚拟库存, string type_虚拟库存显示方式, bool is_显示不计算库存的商品)
        {
            // Starts from Goods and left-joins its o_NowLib rows, so every product passing the
            // filters appears, including products without stock. Rows are grouped by product and
            // unit, then wrapped as 库存汇总表. A product with no stock rows gets a null 库存数量, because
            // sum over no matches is null.
            string strSql = "select * from  (";
            strSql += " select min(a.商品ID) keyID ,min(a.商品ID) as 商品ID, min(a.条码) 批准文号, min(a.品名) as 本级名称 ,a.商品ID as 级次,";
            strSql += " sum({数量列}) as 库存数量, min(a.商家编码) as 商品编码 ,a.单位 计量单位 {附加1}{附加2}";
            // {全部库存} and {仓库条件} filter inside the derived o_NowLib table, before the join. They
            // therefore drop stock rows without dropping products.
            strSql += " from Goods AS a WITH (NOLOCK) left outer join (select * from o_NowLib where 1=1 {全部库存} {仓库条件}) as o on o.商品ID=a.商品ID";
            strSql += " where 1=1 {计算库存} {商品属性条件}";
            strSql += " group by a.商品ID,a.单位 {库存条件}) as 库存汇总表";
            string str_产地 = ", min(a.产地) 产地";
            string str_库存下限 = ", min(a.预警下限) 库存下限";

            // Same three-mode choice as GetNowLibByCond, but tested on a.商家编码, with 产地 and 库存下限 as
            // the optional columns. The unconditional Replace calls below fill any placeholder a
            // mode left open.
            if (is_显示虚拟库存 == true)
            {
                if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按零显示)
                {
                    //虚拟库存等于0
                    strSql = strSql.Replace("{数量列}", "case when a.商家编码='虚拟库存' then 0 else o.数量 end");
                    strSql = strSql.Replace("{附加1}", "");
                    strSql = strSql.Replace("{附加2}", str_库存下限);
                }
                else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_实际库存显示)
                {
                    strSql = strSql.Replace("{数量列}", "o.数量");
                    strSql = strSql.Replace("{附加1}", str_产地);
                    strSql = strSql.Replace("{附加2}", "");
                }
                else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按照100件库存显示)
                {
                    strSql = strSql.Replace("{数量列}", "case when a.商家编码='虚拟库存' then 100 else o.数量 end");
                    strSql = strSql.Replace("{附加1}", str_产地);
                    strSql = strSql.Replace("{附加2}", str_库存下限);
                }
            }
            strSql = strSql.Replace("{数量列}", "o.数量");
            strSql = strSql.Replace("{附加1}", "");
            strSql = strSql.Replace("{附加2}", "");

            // '全部库存' keeps only stock rows whose 数量 is non-null and non-zero. Because of the left
            // join, products without such rows still appear, with a null 库存数量.
            if (str_库存条件 == "全部库存")
            {
                strSql = strSql.Replace("{全部库存}", " and 数量 <> 0  and 数量 is not null");
            }
            else
            {
                strSql = strSql.Replace("{全部库存}", "");
            }
            strSql = strSql.Replace("{商品属性条件}", str_商品属性条件);
            // A warehouse condition of only whitespace is reduced to empty before insertion.
            // Otherwise it must start with ' and '.
            if (str_仓库条件.Trim() == "")
            {
                str_仓库条件 = "";
            }
            strSql = strSql.Replace("{仓库条件}", str_仓库条件);
            // Every call limits the list to products with 不计算库存=0.
            strSql = strSql.Replace("{计算库存}", " and a.不计算库存=0");
            // '有库存' and '库存下限之下' become a having clause after the group by, so they test each
            // product's summed quantity. A product with no stock rows has a null sum and fails
            // both tests. Any other value, including '全部库存', adds no having.
            if (str_库存条件 == "有库存")
            {
                strSql = strSql.Replace("{库存条件}", " having sum(o.数量) > 0");
            }
            else if (str_库存条件 == "库存下限之下")
            {
                strSql = strSql.Replace("{库存条件}", " having sum(o.数量) < min(a.库存下限)");
            }
            else
            {
                strSql = strSql.Replace("{库存条件}", "");
            }
            return dbFunction.GetDataSet( strSql);
        }

        /// <summary>
        /// 根据条件返回库存列表
        /// </summary>
        /// <param name="str_库存属性条件">品牌ID,分类ID之类的</param>
        /// <param name="str_库存条件">all,单品有库存,..</param>
        /// <param name="is_显示虚拟库存"></param>
        /// <param name="type_虚拟库存显示方式"></param>
        /// <returns></returns>
        public DataSet Get_当前库存列表(string str_库存属性条件, string str_库存条件, bool is_显示虚拟库存, string type_虚拟库存显示方式)
        {
            // Inner-joins o_NowLib to c_Goods, so only products with stock rows appear. Rows are
            // grouped by the c_Goods descriptive columns and wrapped as t_table_1, with a constant
            // keyid of 0 on every row.
            string strSql = " select 0 as keyid, * from  ";
            strSql += " (SELECT dbo.c_Goods.药品ID as 商品ID, dbo.c_Goods.批准文号, dbo.c_Goods.级次,  ";
            strSql += " dbo.c_Goods.分类名称 as 本级名称, dbo.c_Goods.药品名称 as 商品名称,  ";
            strSql += " dbo.c_Goods.条码, dbo.c_Goods.条码2, sum({数量列}) as 库存数量 {附加1}{附加2}";
            strSql += " FROM  dbo.o_NowLib INNER JOIN dbo.c_Goods ON dbo.o_NowLib.商品ID = dbo.c_Goods.药品ID ";
            strSql += " Where 1=1 {库存条件} {库存属性条件}";
            strSql += " group by dbo.c_Goods.药品ID , dbo.c_Goods.批准文号, dbo.c_Goods.级次, dbo.c_Goods.分类名称,  ";
            strSql += " dbo.c_Goods.药品名称, dbo.c_Goods.条码, dbo.c_Goods.条码2) t_table_1";
            string str_产地 = ", max(dbo.c_Goods.产地) 产地";
            string str_库存下限 = ", max(dbo.c_Goods.库存下限) 库存下限";

            // Same three virtual-stock modes as the other listings, keyed on c_Goods.药品编码, with 产地
            // and 库存下限 as the optional columns.
            if (is_显示虚拟库存 == true)
            {
                if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按零显示)
                {
                    strSql = strSql.Replace("{数量列}", "case when dbo.c_Goods.药品编码='虚拟库存' then 0 else dbo.o_NowLib.库存数量 end");
                    strSql = strSql.Replace("{附加1}", "");
                    strSql = strSql.Replace("{附加2}", str_库存下限);
                }
                else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_实际库存显示)
                {
                    strSql = strSql.Replace("{数量列}", "库存数量");
                    strSql = strSql.Replace("{附加1}", str_产地);
                    strSql = strSql.Replace("{附加2}", "");
                }
                else if (type_虚拟库存显示方式 == Frame.global_Data.虚拟库存显示方式_按照100件库存显示)
                {
                    strSql = strSql.Replace("{数量列}", "case when dbo.c_Goods.药品编码='虚拟库存' then 100 else dbo.o_NowLib.库存数量 end");
                    strSql = strSql.Replace("{附加1}", str_产地);
                    strSql = strSql.Replace("{附加2}", str_库存下限);
                }
            }
            strSql = strSql.Replace("{数量列}", "库存数量");
            strSql = strSql.Replace("{附加1}", "");
            strSql = strSql.Replace("{附加2}", "");
            strSql = strSql.Replace("{库存属性条件}", str_库存属性条件);

            // These filters go into the where, so they test each stock row before summing. '有库存'
            // drops rows at zero or below. '库存下限之下' keeps rows whose own quantity is below the
            // product's 库存下限, which is not the same as a total below the limit.
            if (str_库存条件 == "有库存")
            {
                strSql = strSql.Replace("{库存条件}", " And o_NowLib.库存数量 >0 ");
            }
            else if (str_库存条件 == "库存下限之下")
            {
                strSql = strSql.Replace("{库存条件}", " And o_NowLib.库存数量<c_Goods.库存下限");
            }
            else
            {
                strSql = strSql.Replace("{库存条件}", "");
            }
            return dbFunction.GetDataSet( strSql);
        }


        //返回总数量
        public decimal QueryLib_ShuLiang(string strCond)
        {
            // isnull turns the null sum of no matching rows into 0, so an unmatched condition
            // returns 0. strCond is appended after 'where 1=1' and must start with ' and '.
            string strSql = " select isnull(sum(库存数量), 0) as 数量 from  o_NowLib where 1=1 " + strCond;
            return dbFunction.GetDecimalValue(strSql);
        }

        //返回总副量
        public decimal QueryLib_FuShuLiang(string strCond)
        {
            // Same as QueryLib_ShuLiang, but sums 副数量 instead of 库存数量.
            string strSql = " select isnull(sum(副数量), 0) as 数量 from  o_NowLib where 1=1 " + strCond;
            return dbFunction.GetDecimalValue(strSql);
        }

        #region 查询统计模块选出库存统计数据
        /// <summary>
        /// 分库详细统计_日
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_分库详细统计_日(string strCond)
        {
            // Fills the stored template global_String.strSql_3 with strCond and the purchase-entry
            // filter. Both go wherever that template places {cond} and {采购入库过滤条件}.
            string strSql = global_String.strSql_3;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 分库详细统计_月
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_分库详细统计_月(string strCond)
        {
            // Buckets positive stock by months since 入库日期. Datediff(m) counts month boundaries
            // crossed, so stock entered on the last day of a month is in bucket 1 on the next day.
            // {cond} follows the view name directly, so strCond must open with 'where'; the filter
            // fragment and ' and 库存数量>0' follow it.
            string strSql = " select  0 as keyid,Datediff(m, 入库日期, getdate()) as 周期 ,sum(库存数量 ) as 数量"+
                     " ,sum(库存数量  ) as 数量2, sum(库存数量*单位组数量) as 数量 from v_当前库存查询 {cond} {采购入库过滤条件}" +
                     " and 库存数量>0 group by Datediff(m, 入库日期, getdate())";
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet( strSql);
        }

        /// <summary>
        /// 汇总统计_日
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_汇总统计_日(string strCond)
        {
            // Same fill steps as Select_分库详细统计_日, applied to the template global_String.strSql_5.
            string strSql = global_String.strSql_5;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 汇总统计_月
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public DataSet Select_汇总统计_月(string strCond)
        {
            // The query text matches Select_分库详细统计_月. Results differ only by the strCond each
            // caller passes, which again must open with 'where'.
            string strSql = " select  0 as keyid,Datediff(m, 入库日期, getdate()) as 周期 ,sum(库存数量 ) as 数量" +
                     ",sum(库存数量  ) as 数量2 , sum(库存数量*单位组数量) as 数量  from v_当前库存查询 {cond} {采购入库过滤条件}" +
                     " and 库存数量>0 group by Datediff(m, 入库日期, getdate())";
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet( strSql);
        }


        public DataSet Query_前台收款统计_日(string strCond, string cond2)
        {
            // Fills strQueryStatistics_Sql_5 with strCond at {cond} and cond2 at {cond2}. The
            // monthly version below does the same with strQueryStatistics_Sql_7.
            string strSql = strQueryStatistics_Sql_5;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{cond2}", cond2);
            return dbFunction.GetDataSet( strSql);
        }

        public DataSet Query_前台收款统计_月(string strCond, string cond2)
        {
            string strSql = strQueryStatistics_Sql_7;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{cond2}", cond2);
            return dbFunction.GetDataSet(strSql);
        }


        public DataSet Query_前后台收款统计_日(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            // The front-desk discount and arrears fragment from strQueryStatistics_Sql_50 is
            // spliced in only when bl_前台优惠欠款统计 is true. It is inserted before the date conditions
            // are filled, so any {后台条件} or {前台条件} inside it is filled as well.
            string strSql = strQueryStatistics_Sql_9;
            string str_前台优惠欠款 = strQueryStatistics_Sql_50;
            strSql = strSql.Replace("{cond2}", cond2);
            if (bl_前台优惠欠款统计 == true)
            {
                strSql = strSql.Replace("{前台优惠欠款_日}", str_前台优惠欠款);
            }
            else
            {
                strSql = strSql.Replace("{前台优惠欠款_日}", "");
            }
            // strCond must name the bare column finisheddate. Two copies are made, one prefixed
            // with 'b.' for the back-office part and one with 'a.' for the front-desk part. Every
            // occurrence is rewritten, so '... finisheddate>=...' becomes '...
            // b.finisheddate>=...' in the first copy.
            string strCond_后台 = strCond.Replace("finisheddate", "b.finisheddate");
            string strCond_前台 = strCond.Replace("finisheddate", "a.finisheddate");
            strSql = strSql.Replace("{后台条件}", strCond_后台);
            strSql = strSql.Replace("{前台条件}", strCond_前台);
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet Query_前后台收款统计_月(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            // Monthly counterpart of the daily method above. It uses templates
            // strQueryStatistics_Sql_13 and _49 and the {前台优惠欠款_月} placeholder, with the same
            // a./b. rewriting of strCond.
            string strSql = strQueryStatistics_Sql_13;
            string str_前台优惠欠款 = strQueryStatistics_Sql_49;
            strSql = strSql.Replace("{cond2}", cond2);
            if (bl_前台优惠欠款统计 == true)
            {
                strSql = strSql.Replace("{前台优惠欠款_月}", str_前台优惠欠款);
            }
            else
            {
                strSql = strSql.Replace("{前台优惠欠款_月}", "");
            }
            string strCond_后台 = strCond.Replace("finisheddate", "b.finisheddate");
            string strCond_前台 = strCond.Replace("finisheddate", "a.finisheddate");
            strSql = strSql.Replace("{后台条件}", strCond_后台);
            strSql = strSql.Replace("{前台条件}", strCond_前台);
            return dbFunction.GetDataSet( strSql);
        }

        public DataSet Query_后台收付款统计_日(string strCond, string cond2)
        {
            // Fills strQueryStatistics_Sql_46 with both conditions. The monthly method below does
            // the same with strQueryStatistics_Sql_48.
            string strSql = strQueryStatistics_Sql_46;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{cond2}", cond2);
            return dbFunction.GetDataSet( strSql);
        }

        public DataSet Query_后台收付款统计_月(string strCond, string cond2)
        {
            string strSql = strQueryStatistics_Sql_48;
            strSql = strSql.Replace("{cond}", strCond);
            strSql = strSql.Replace("{cond2}", cond2);
            return dbFunction.GetDataSet(strSql);
        }


        public DataSet Query_净利润(string strcond, string str_按月或按日)
        {
            // Unions four row sets taken from v_原始单据表 joined to the price view on 商品ID. Two sets
            // cover shipments and purchases, one covers unit splits (单位拆零) and one covers
            // assemblies (单位组装). The union is grouped by the period key, and 利润 is SUM(交易额) minus
            // SUM(进价). SUM skips the null 出价 and 交易额 of purchase rows.
            string strSql = " SELECT finisheddate AS 时间, SUM(进价) AS 进价, SUM(出价) 出价, SUM(交易额) ";
            strSql += " AS 交易额, SUM(交易额) - SUM(进价) AS 利润";

            // A shipment's cost is (出库价+返货进价) × (zizhen*-1) × 库存增减量, and a purchase's cost is
            // (批发价+计量数差价) × zizhen × 库存增减量. ISNULL makes a missing price count as 0. Example: 出库价
            // 10, 返货进价 0, zizhen 1 and 库存增减量 -3 give 10 × -1 × -3 = 30.
            strSql += " FROM (SELECT   {日期1}  as   finisheddate,    CASE a.交易性质 WHEN '出货' THEN (ISNULL(d.出库价, 0) + ISNULL(d.返货进价, 0)) * (zizhen*-1) * a.库存增减量 ";
            strSql += " WHEN '进货' THEN (ISNULL(d.批发价, 0) + ISNULL(d.计量数差价, 0)) *(zizhen) * a.库存增减量 END AS 进价, CASE a.交易性质 WHEN '出货' THEN ";
            strSql += " (ISNULL(d.出库价, 0) + ISNULL(d.返货进价, 0)) * (zizhen*-1) * a.库存增减量 END AS 出价, CASE a.交易性质 WHEN '出货' THEN a.应收款 + a.总优惠金额 END AS ";
            strSql += " 交易额";

            strSql += " FROM     v_原始单据表 AS a INNER JOIN dbo.v_药品价格管理出库价表 AS d ON a.商品ID = d.药品ID";
            strSql += "   where(a.交易性质 = '出货' or a.交易性质 = '进货') and  a.单据状态 in('0','2')  {cond} {采购入库过滤条件}";
            strSql += "   union all";
            strSql += " SELECT   {日期2}  as   finisheddate , CASE a.交易性质 WHEN '出货' THEN (ISNULL(d.出库价, 0) + ISNULL(d.返货进价, 0)) * (zizhen*-1) * a.库存增减量 ";
            strSql += " WHEN '进货' THEN (ISNULL(d.批发价, 0) + ISNULL(d.计量数差价, 0)) *(zizhen) * a.库存增减量 END AS 进价, CASE a.交易性质 WHEN '出货' THEN ";
            strSql += " (ISNULL(d.出库价, 0) + ISNULL(d.返货进价, 0)) * (zizhen*-1) * a.库存增减量 END AS 出价, CASE a.交易性质 WHEN '出货' THEN a.应收款 + a.总优惠金额 END AS ";
            strSql += " 交易额";

            strSql += " FROM  dbo.v_原始单据表 AS a INNER JOIN v_药品价格管理出库价表 AS d ON a.商品ID = d.药品ID";
            strSql += "   where(a.交易性质 = '出货'  or a.交易性质='进货')   and a.单据状态 in ('0','2')  {cond} {采购入库过滤条件}";
            strSql += "  union all";
            strSql += " SELECT   {日期3}  as   finisheddate, d.计量数差价 AS 进价, 0 AS 出价,(a.应收款 + a.总优惠金额)  AS 交易额";
            strSql += " FROM  dbo.v_原始单据表 AS a INNER JOIN v_药品价格管理出库价表 AS d ON a.商品ID = d.药品ID";
            strSql += "   where(a.交易性质 = '单位拆零') and   a.单据状态 in ('0','2')  {cond} {采购入库过滤条件}";
            strSql += "   union all";
            strSql += " SELECT   {日期4}  as   finisheddate, (ISNULL(d.批发价, 0) + ISNULL(d.计量数差价, 0)) AS 进价, 0 AS 出价, (a.应收款 + a.总优惠金额) 	AS 交易额";

            strSql += " FROM  dbo.v_原始单据表 AS a INNER JOIN v_药品价格管理出库价表 AS d ON a.商品ID = d.药品ID";
            strSql += " 	 where(a.交易性质 = '单位组装') and   a.单据状态 in ('0','2') {cond} {采购入库过滤条件}";
            strSql += " ) AS aa";
            strSql += " GROUP BY finisheddate  ";

            // {cond} and the purchase-entry filter appear in all four branches, and Replace fills
            // every occurrence, so strcond applies to each union member alike.
            strSql = strSql.Replace("{cond}", strcond);
            strSql = strSql.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());

            // '按月统计' turns each date into its style-120 text, keeps the 7-character year-month
            // prefix and appends '-01', so every day of a month shares one key. Any other value
            // groups by the 10-character yyyy-mm-dd day string.
            if (str_按月或按日 == "按月统计")
            {
                #region  按月统计
                string str_按月 = "left(convert(varchar(10),finisheddate,120),7)+'-01'";
                strSql = strSql.Replace("{日期1}", str_按月);
                strSql = strSql.Replace("{日期2}", str_按月);
                strSql = strSql.Replace("{日期3}", str_按月);
                strSql = strSql.Replace("{日期4}", str_按月);
                #endregion
            }
            else
            {
                #region 按日统计
                strSql = strSql.Replace("{日期3}", "convert(varchar(10),finisheddate,120)");
                strSql = strSql.Replace("{日期4}", "convert(varchar(10),finisheddate,120)");
                strSql = strSql.Replace("{日期1}", "convert(varchar(10),finisheddate,120)");
                strSql = strSql.Replace("{日期2}", "convert(varchar(10),finisheddate,120)");
                #endregion
            }

            return dbFunction.GetDataSet( strSql);
        }

        //返回库存数量
        public decimal SelectByCond_库存数量(string strCond)
        {
            decimal result_kucun;
            // The sum is read from the first row. When no rows match, the aggregate is DBNull and
            // is handed to DataType.decimal_from_obj as it is; a null or empty DataSet keeps the
            // initial 0.
            string strSql = "select sum(isnull(库存数量, 0)) as 数量 from v_当前库存查询 where 1=1 " + strCond;
            result_kucun = 0;
            DataSet ds= dbFunction.GetDataSet( strSql);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                result_kucun = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
            }
            return result_kucun;

        }
        //返回库存副数量
        public decimal SelectByCond_库存副数量(string strCond)
        {
            decimal result_fu_kucun;
            // Same as SelectByCond_库存数量, but sums 副数量 from the view.
            string strSql = "select sum(isnull(副数量, 0)) as 数量 from v_当前库存查询 where 1=1 " + strCond;
            result_fu_kucun = 0;
            DataSet ds =  dbFunction.GetDataSet( strSql);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                    result_fu_kucun = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
            }
            return result_fu_kucun;
        }

        /// <summary>
        /// 按照条件查询出记录库存查询所有库存记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectInfByCond(string cond)
        {
            // Returns every view column for the rows cond selects. cond must start with ' and '.
            string strSql = @" select * from v_当前库存查询 where 1>0 ";         
                strSql +=cond;
            return dbFunction.GetDataSet(strSql);
        }

        //返回汇总成本金额
        public DataSet SelectSumInfByCond(string cond)
        {
            // 进价总值 and 批发价总值 divide each row's quantity by its 单位组数量, while the columns ending in
            // 1 do not. Example: 进价 20, 库存数量 12 and 单位组数量 6 add 40 to 进价总值 and 240 to 进价总值1.
            string strSql = " select sum(进价 * 库存数量 /单位组数量) as 进价总值,sum(批发价 * 库存数量/单位组数量) as 批发价总值 "; 
            strSql=strSql+" ,sum(进价 * 库存数量) as 进价总值1,sum(批发价 * 库存数量) as 批发价总值1 ";
            strSql=strSql+" from v_当前库存查询  where 1=1 {cond}";
            strSql = strSql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(strSql);
        }


        #endregion

        /// <summary>
        /// 查询某产品的库存
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select商品库存(string cond)
        {
            string strSql = @"
                                select a.
                                from c_goods a inner join ";
            strSql += cond;
            return dbFunction.GetDataSet(strSql);
        }



        #region 采购计划  供应商统计 0605
        public DataSet Select_商品库存(string cond)
        {
            // cond is appended after 'where 1=1' and must start with ' and '.
            string strSql = @"select * from v_药品机构特征价格库存表 where 1=1 ";

            strSql += cond;
            return dbFunction.GetDataSet(strSql);

        }

        //查询商品库存总值,无条件
        public decimal Select商品库存总值()
        {

            // Sums 商品进价 × 库存数量 over the whole view with no filter. isnull returns 0 for an empty
            // view.
            string strSql = @"select isnull(sum(商品进价*库存数量),0) as 数目 from v_药品机构特征价格库存表";
            return dbFunction.GetDecimalValue(strSql);

        }


        #endregion

        /// <summary>
        /// 查询每件商品的的统计数量
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet GetGoodsCountByCond(string cond)
        {
            // cond replaces {cond} directly after the table name, so it must include its own
            // where. 账面数量 counts matching stock rows, not units.
            string strSql = @"
                            select  
                            count(*) as 账面数量,
                            sum(库存数量)库存数量
                             from o_NowLib {cond}";
            strSql = strSql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(strSql);

        }

        #region  智能采购计划

        /// <summary>
        /// 返回库存商品近30天及近7天内的售出数量
        /// </summary>
        /// <returns></returns>
        public DataSet Get_商品销售数量()
        {
            DateTime Date_End = DateTime.Now;
            // All three dates are formatted yyyy-MM-dd, so the window is bounded by date strings
            // with no time of day: today, 7 days back and 30 days back.
            string Str_Date_End = Date_End.ToString("yyyy-MM-dd");
            DateTime Date_7 = DateTime.Now.AddDays(-7);
            string Str_Date_7 = Date_7.ToString("yyyy-MM-dd");
            DateTime Date_begion = DateTime.Now.AddDays(-30);
            string Str_Date_Begion = Date_begion.ToString("yyyy-MM-dd");

            string strSql = @" select v_销售单明细表.商品ID,v_销售单明细表.单位组数量,min(c_Goods.注册商标 )计量单位,min(c_Goods.条码)条码,min(库存数量) 库存数量 ";
            strSql = strSql + " ,min(c_Goods.库存上限)库存上限 ,min(c_Goods.库存下限)库存下限, min(c_goods.进货负数)进货负数 ";
            // 七天数量 counts only sales dated on or after the 7-day cut-off, while N_数量 covers the
            // whole 30-day window.
            strSql = strSql + " ,sum(数量) N_数量,sum(case when finisheddate >= '{Date_7}' then 数量 else 0 end) 七天数量,sum(可销数)可销天数 ,min(c_Goods.最后供应商) 供应商 ";
            // Stock is summed per product in the derived o_NowLib table first, so each sales line
            // joins to exactly one stock row. min(库存数量) is then the product's total stock.
            strSql = strSql + "  from v_销售单明细表 ,(select 商品ID, sum(库存数量) 库存数量 from o_NowLib group by 商品ID) o_NowLib,c_Goods";
            strSql = strSql + "  where o_NowLib.商品ID=v_销售单明细表.商品ID and  c_Goods.药品ID=v_销售单明细表.商品ID and (单据状态='0' or 单据状态='2') ";
            strSql = strSql + "and   (finisheddate between '{Date_30}' and '{Date_End}')";
            strSql = strSql + "  group by v_销售单明细表.商品ID,v_销售单明细表.单位组数量";
            strSql = strSql + "  order by 可销天数";

            strSql = strSql.Replace("{Date_7}", Str_Date_7);
            strSql = strSql.Replace("{Date_30}", Str_Date_Begion);
            strSql = strSql.Replace("{Date_End}", Str_Date_End);
            return dbFunction.GetDataSet(strSql);


        }

        /// <summary>
        /// 智能采购计划
        /// </summary>
        /// <param name="str_销售天数"></param>
        /// <param name="cond"></param>
        /// <param name="str_库存条件"></param>
        /// <param name="str_可销天数"></param>
        /// <returns></returns>
        public DataSet Get_智能采购计划(string str_销售天数, string cond, string str_库存条件, string str_可销天数)
        {

            string strSql = @" select * from (";

            // Joins o_NowLib rows directly, keeps only 单据状态 '2', and filters the stock rows
            // themselves through {库存条件}. The whole grouping is wrapped as 静态数据集 so the outer where
            // can test the summed 可销天数.
            strSql = strSql + " select v_销售单明细表.商品ID,min(c_Goods.厂家地址) 厂家地址 ,min(c_Goods.药品名称)药品名称,min(c_Goods.产地)产地 ,v_销售单明细表.单位组数量,min(c_Goods.注册商标 )计量单位,min(c_Goods.药品编码)条码,min(库存数量) 库存数量 "; strSql = strSql + " ,min(c_Goods.库存上限)库存上限 ,min(c_Goods.库存下限)库存下限, min(c_goods.进货负数)进货负数 ";
            strSql = strSql + " ,sum(数量) N_数量,sum(可销数) 可销天数 ,min(c_Goods.最后供应商) 供应商 ";
            strSql = strSql + "  from v_销售单明细表 ,o_NowLib,c_Goods";
            strSql = strSql + "  where o_NowLib.商品ID=v_销售单明细表.商品ID and  c_Goods.药品ID=v_销售单明细表.商品ID and 单据状态='2'  ";
            // str_销售天数 is an integer day count compared with datediff(dd, finisheddate,
            // getdate()), so '7' keeps sales up to seven day boundaries back. str_库存条件 is appended
            // straight after o_NowLib.库存数量, so it must be a comparison such as '>0'.
            strSql = strSql + "and datediff(dd," + "finisheddate" + ",getdate())<={销售天数} and  o_NowLib.库存数量{库存条件}";            
            strSql = strSql + "  and 1=1";
            strSql = strSql + " {cond}";
            strSql = strSql + "  group by v_销售单明细表.商品ID,v_销售单明细表.单位组数量";
            strSql = strSql + "  )as 静态数据集";
            strSql = strSql + "{可销天数}";
            strSql = strSql + "  order by 可销天数";

            // The outer where compares the summed 可销天数 with str_可销天数. With '15', only products
            // below 15 remain, in ascending order of 可销天数.
            strSql = strSql.Replace("{可销天数}", " where 可销天数 <" + str_可销天数);
            strSql = strSql.Replace("{销售天数}", str_销售天数);
            strSql = strSql.Replace("{cond}", cond);
            strSql = strSql.Replace("{库存条件}", str_库存条件 == "" ? "" : str_库存条件);
           
            return dbFunction.GetDataSet(strSql);


        }

        /// <summary>
        /// 返回库存商品N天内的售出数量
        /// </summary>
        /// <returns></returns>
        public DataSet Get_商品销售数量(int Day_N)
        {

            // Same columns as the 30-day query without 七天数量, and it joins o_NowLib rows directly
            // rather than per-product totals.
            string strSql = @" select v_销售单明细表.商品ID,v_销售单明细表.单位组数量,min(c_Goods.注册商标 )计量单位,min(c_Goods.药品编码)条码,min(库存数量) 库存数量 ";
            strSql = strSql + " ,min(c_Goods.库存上限)库存上限 ,min(c_Goods.库存下限)库存下限, min(c_goods.进货负数)进货负数 ";
            strSql = strSql + " ,sum(数量) N_数量,sum(可销数) 可销天数 ,min(c_Goods.最后供应商) 供应商 ";
            strSql = strSql + "  from v_销售单明细表 ,o_NowLib,c_Goods";
            strSql = strSql + "  where o_NowLib.商品ID=v_销售单明细表.商品ID and  c_Goods.药品ID=v_销售单明细表.商品ID and (单据状态='0' or 单据状态='2') ";


            DateTime Date_End = DateTime.Now;
            // The window ends at today's date string and starts Day_N days earlier. Day_N 10
            // covers the date strings from ten days ago through today.
            DateTime Date_begion = Date_End.AddDays(-Day_N);
            string Str_Date_End = Date_End.ToString("yyyy-MM-dd");
            string Str_Date_Begion = Date_begion.ToString("yyyy-MM-dd");


            strSql = strSql + "and   (finisheddate between '{Date_Begion}' and '{Date_End}')";

            strSql = strSql + "  group by v_销售单明细表.商品ID,v_销售单明细表.单位组数量";
            strSql = strSql + "  order by 可销天数";

            strSql = strSql.Replace("{Date_Begion}", Str_Date_Begion);
            strSql = strSql.Replace("{Date_End}", Str_Date_End);
            return dbFunction.GetDataSet(strSql);


        }


        /// <summary>
        /// 返回N天内的商品进价
        /// </summary>
        /// <returns></returns>
        public DataSet Get_商品进价(int Day_N, string cond)
        {

            // Turns Day_N into the same yyyy-MM-dd range as Get_商品销售数量(int), then delegates to the
            // date-string overload.
            DateTime Date_End = DateTime.Now;
            DateTime Date_begion = Date_End.AddDays(-Day_N);
            string Str_Date_End = Date_End.ToString("yyyy-MM-dd");
            string Str_Date_Begion = Date_begion.ToString("yyyy-MM-dd");

            return Get_商品进价(Str_Date_Begion, Str_Date_End, cond);
        }




        //返回指定日期段内的商品进价
        public DataSet Get_商品进价(string Date_Begion, string Date_End,  string cond)
        {
            // Returns the highest 进价 per product, unit group and 药品编码 among purchase lines in
            // states '0' or '2'. The date strings are quoted into a 'between' range, so callers
            // pass them in yyyy-MM-dd form. cond is appended as ' and ...'.
            string strSql = @" select  v_购入单明细表.药品ID as 商品ID";
            strSql = strSql + " ,max(v_购入单明细表.进价) as 进价 ";
            strSql = strSql + " ,v_购入单明细表.单位组数量";
            strSql = strSql + " ,c_Goods.药品编码 ";
            strSql = strSql + " ,min(c_Goods.药品名称) 商品名称";
            strSql = strSql + "  from v_购入明细单  as v_购入单明细表,c_Goods";
            strSql = strSql + "  where  c_Goods.药品ID=v_购入单明细表.药品ID and  (单据状态='0' or 单据状态='2') ";
            strSql = strSql + "and   (finisheddate between '{Date_Begion}' and '{Date_End}')";
            strSql = strSql + " {cond}";
            strSql = strSql + "  group by v_购入单明细表.药品ID,v_购入单明细表.单位组数量,c_Goods.药品编码,c_Goods.最后供应商";

            strSql = strSql.Replace("{Date_Begion}", Date_Begion);
            strSql = strSql.Replace("{Date_End}", Date_End);
            strSql = strSql.Replace("{cond}", cond == "" ? "" : cond);
            return dbFunction.GetDataSet(strSql);
        }

        #endregion

        /// <summary>
        /// 只用用里根据库存ID查询对应的数量
        /// </summary>
        /// <param name="str_商品Id"></param>
        /// <returns></returns>
        public decimal SelectByID_库存数量(string str_商品Id)
        {          

            // Sums 数量 over every warehouse row of one product. str_商品Id is concatenated unquoted,
            // so it must be a numeric id.
            string strSql = "select sum(数量) from o_NowLib where 商品ID = " + str_商品Id;
            return dbFunction.GetDecimalValue( strSql);
        }
        public decimal SelectByID_库存数量(int int_商品ID, int int_仓库ID)
        {
        
            // Reads 数量 for one product in one warehouse. Both ids are ints, so the inserted text
            // is always numeric.
            string strSql = "select 数量 from o_NowLib where 商品ID = {商品ID} and 仓库ID={仓库ID}";
            strSql = strSql.Replace("{商品ID}", int_商品ID.ToString());
            strSql = strSql.Replace("{仓库ID}", int_仓库ID.ToString());
            return dbFunction.GetDecimalValue( strSql);
        }

       /// <summary>
       /// 更新平均进价
       /// </summary>
       /// <param name="str_商品ID"></param>
       /// <param name="deci_进价"></param>
       /// <returns></returns>
        public bool Update_平均进价(string str_商品ID, decimal deci_进价)
        {
            // The price is formatted with four decimals, so 12.5 becomes 12.5000. It is written to
            // every stock row of the product, and 平均进价修复时间 is stamped with the server time.
            string strSql = "update o_NowLib set 进价=" + deci_进价.ToString( "0.0000" ) + " , 平均进价修复时间= getdate()    where 商品ID= " + str_商品ID;
            return dbFunction.ExecuteSQL( strSql);
        }


        /// <summary>
        /// 如果进价区分就是只效验商品进价，如果供应商区分与是只效验商品供应商不匹配
        /// </summary>
        /// <param name="bl_进价区分"></param>
        /// <param name="bl_供应商区分"></param>
        /// <returns></returns>
        public DataSet Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            string strSql = "select * from (";

            // ROW_NUMBER numbers the stock rows of each 商品ID and 批号 group in 库存ID order, and COUNT
            // gives the group size. The outer filter keeps every row after the first that has a
            // positive 进价 and either belongs to a group of more than one whose 序列号 is not '库存初始化'
            // (null counts as '') or has 预估标记=1.
            strSql = strSql + "select *, ROW_NUMBER() OVER (  \r\n";
            strSql = strSql + "partition by 商品ID,  \r\n";
            strSql = strSql + "批号 {进价1}{供应商1}";
            strSql = strSql + "  ORDER BY 库存ID  \r\n";
            strSql = strSql + ") AS RowNumber \r\n";
            strSql = strSql + ",count(库存ID) over (partition by 商品ID,批号{进价2}{供应商2}";
            strSql = strSql + " ) as 批次数量";
            strSql = strSql + "  from o_NowLib )aa  where RowNumber>1 and 进价>0 and ( case when 序列号 is null then '' else 序列号 end<>'库存初始化' and 批次数量>1 or 预估标记=1  )";

            // {进价1} and {进价2} are filled as a pair, and so are {供应商1} and {供应商2}, so ROW_NUMBER
            // and COUNT always partition the same way. With 进价区分 on, two rows of one batch at
            // different prices form separate groups, and neither is flagged unless 预估标记=1.
            if (bl_进价区分)
            {
                strSql = strSql.Replace("{进价1}", " ," + "\r\n" + "进价 ");
                strSql = strSql.Replace("{进价2}", "  , 进价 \r\n");
            }
            else
            {
                strSql = strSql.Replace("{进价1}", "");
                strSql = strSql.Replace("{进价2}", "");
            }
            if (bl_供应商区分)
            {
                strSql = strSql.Replace("{供应商1}", " ," + "\r\n" + "供应商ID ");
                strSql = strSql.Replace("{供应商2}", "  , 供应商ID \r\n");
            }
            else
            {
                strSql = strSql.Replace("{供应商1}", "");
                strSql = strSql.Replace("{供应商2}", "");
            }
            return dbFunction.GetDataSet( strSql);

        }




        /// <summary>
        /// 把o_NowLib里的进价更新为平均进价
        /// </summary>
        /// <returns></returns>
        public bool Update_All_平均进价()
        {
            string strSql = "";
            if (Frame.global_Set.isAccessDatabase)
            {//access版数据库        
                // In Access mode, a correlated subquery overwrites every stock row's 进价 with its
                // product's c_Goods.平均进价.
                strSql = "update o_NowLib set o_NowLib.进价=(select 平均进价 from c_Goods where c_Goods.药品ID=o_NowLib.商品ID)";
            }
            else
            {
                strSql = "";
            }

            return dbFunction.ExecuteSQL( strSql);
        }



        /// <summary>
        /// 把序列号管理表中的打零售价的进价更新为平均进价
        /// </summary>
        /// <returns></returns>
        public bool Update_库存序列号表中的进价为平均进价()
        {
            string strSql="";
            if (Frame.global_Set.isAccessDatabase)
            {
                strSql = "";
            }
            else
            {
                // Sets every serial-number row's 进价 to its product's 平均进价. The left join keeps
                // rows with no matching product, and those receive null.
                strSql = " update a_序列号管理表 set 进价=c_Goods.平均进价"
                         + " from a_序列号管理表 left outer join c_Goods on c_Goods.药品ID=a_序列号管理表.商品ID"
                        + " left outer join a_供应商单位表 on a_供应商单位表.供应商ID=a_序列号管理表.供应商ID"
                        + " where  1>0 ";
            }
             return dbFunction.ExecuteSQL( strSql);
        }

        /// <summary>
        /// 按照商家编码返回库存商品数量
        /// </summary>
        /// <param name="str_商家编码"></param>
        /// <returns></returns>
        public DataSet Get_库存商品数量_商家编码(string str_商家编码)
        {
            // Null becomes empty and single quotes are doubled, so the value forms one SQL string
            // literal. Results are summed per 商品ID.
            string str_编码文本 = (str_商家编码 ?? "").Replace("'", "''");
            string strSql = " select 商品ID, sum(库存数量) 库存数量 from v_当前库存查询 where 商家编码='" + str_编码文本 + "' group by 商品ID";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 按照条件查询序列号管理记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet get_序列号管理(string cond)
        {
            // cond is appended after 'where 1>0' and must start with ' and '.
            string strSql = " select * from a_序列号管理表 where 1>0 " + cond;
            return dbFunction.GetDataSet(strSql);
        }


        #region  GetInfByGoodID
        /// <summary>
        /// 只用用里根据产品ID查询对应的数量
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID)
        {

            // isnull makes the result 0 both when the product has no rows and when its rows sum to
            // zero. str_商品ID is placed unquoted, so it must be numeric.
            string strSql = "select isnull( sum(库存数量),0) as v from o_NowLib where 商品ID=" + str_商品ID;
            decimal num = dbFunction.GetDecimalValue( strSql);

            return num;

        }

        /// <summary>
        /// 仓库ID 0 sums across all warehouses. Any other value restricts the sum to that warehouse.
        /// </summary>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID, int 仓库ID)
        {

            string strSql = "select isnull( sum(库存数量),0) as v from o_NowLib where 商品ID=" + str_商品ID;
            if (仓库ID != 0)
            {
                strSql += " and 仓库ID=" + 仓库ID;
            }
            return dbFunction.GetDecimalValue( strSql);

        }
        #endregion

        #region 按条件返回库存记录（桌面预警）
        public DataSet GetData(string cond)
        {
            // Passes cond to SelectByCond, so it is appended after 'where 1>0' over o_NowLib and
            // must start with ' and '.
            return SelectByCond(cond);
        }
        #endregion
    }
} 
