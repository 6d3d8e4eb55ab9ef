namespace Parameters
{
    /// <summary>
    /// Stock statistics by day (db_NowLib.Select_分库详细统计_日 and Select_汇总统计_日): the same
    /// queries as their by-month siblings in db_NowLib, with the age of the stock counted in days.
    /// </summary>
    public static class global_String
    {
        public const string strSql_3 = " select  0 as keyid,Datediff(d, 入库日期, getdate()) as 周期 ,sum(库存数量 ) as 数量" +
                     " ,sum(库存数量  ) as 数量2, sum(库存数量*单位组数量) as 数量 from v_当前库存查询 {cond} {采购入库过滤条件}" +
                     " and 库存数量>0 group by Datediff(d, 入库日期, getdate())";
        public const string strSql_5 = " select  0 as keyid,Datediff(d, 入库日期, getdate()) as 周期 ,sum(库存数量 ) as 数量" +
                     ",sum(库存数量  ) as 数量2 , sum(库存数量*单位组数量) as 数量  from v_当前库存查询 {cond} {采购入库过滤条件}" +
                     " and 库存数量>0 group by Datediff(d, 入库日期, getdate())";
    }
}
