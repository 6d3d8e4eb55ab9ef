/*
 * Reads and writes supplier data by building SQL strings and passing them to the inherited
 * dbFunction helper, returning its DataSet or boolean result. Query methods append caller-written
 * condition text verbatim, while ID and date arguments are wrapped in single quotes with embedded
 * quotes doubled and null treated as an empty string. Insert and update statements are assembled
 * with Frame.Database.SqlBuilder from an o_Supplier object, and the GetSQL_ variants return the
 * same text without executing it. Select_采购排行 is the one method that reworks its result in memory,
 * re-sorting purchase rows per supplier. The class declares no fields of its own.
 */
using System;
using System.Data;
using System.Linq;
using Frame;

namespace Parameters
{
    public class db_Supplier: Frame.Database.base_db
    {
        #region 通用
        /// <summary>
        /// 更新供应商表的DefaultValue值
        /// </summary>
        /// <returns>True，false</returns>
        public bool UpdateDefaultValueForTable()
        {
            // Assigns 供应商ID to itself, so every row of Supplier is touched by an update while no
            // key value changes; the result is whatever ExecuteSQL reports.
            String sql = "update Supplier set 供应商ID=供应商ID";

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion 通用

        #region 采购排行
        public DataSet Select_采购排行(string cond)
        {
            // Joins each purchase-in row to its supplier, that supplier's salesperson, and the
            // supplier's product and brand categories, keeping only suppliers whose 供应商类别 contains
            // cond as a substring.
            String sql = "select *, s.名称 as 动态供应商名称, c.名称 as 业务员名称, p.分类名称 as 产品分类名称, m.分类名称 as 品牌分类名称 ,s.拼音码 as 动态供应商拼音码 from 采购入库表 I left outer join 供应商表 s on I.供应商id = s.供应商id left outer join 部门用户信息表 c on s.业务员id = c.业务员id left outer join 产品分类表 p on s.产品类别 = p.分类ID left outer join 品牌分类表 m on s.品牌类别 = m.分类ID where s.供应商类别 like '%@cond%' ";

            // Plain text replacement inside the quoted LIKE pattern: cond "A" gives '%A%', quotes
            // are doubled, and a null cond gives '%%', which keeps every row whose 供应商类别 is not
            // null.
            sql = sql.Replace("@cond", (cond ?? "").Replace("'", "''"));

            DataSet ds = dbFunction.GetDataSet(sql);

            if (ds == null)
            {
                return null;
            }

            // A single timestamp is taken once so every row without a date gets the same sort
            // value.
            DateTime now = DateTime.Now;
            ds.Tables[0].Columns.Add("排序签订日期_", typeof(DateTime));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Rows lacking 签订日期 are given the current time, so under the descending sort below
                // they come before dated rows of the same supplier instead of being placed by
                // DBNull ordering.
                r["排序签订日期_"] = r["签订日期"] == DBNull.Value ? now : Convert.ToDateTime(r["签订日期"]);
            }

            DataView dv = new DataView(ds.Tables[0]);

            // Groups rows by supplier ascending and, within a supplier, lists the newest signing
            // date first.
            dv.Sort = "供应商id asc, 排序签订日期_ desc";

            DataTable dt = dv.ToTable();
            // The helper column exists only for sorting and is dropped so callers see the original
            // columns in the new order.
            dt.Columns.Remove("排序签订日期_");
            // Only the sorted first table is returned, inside a fresh DataSet.
            DataSet rtn = new DataSet();

            rtn.Tables.Add(dt);

            return rtn;
        }

        public DataSet Select_供应商分类()
        {

            String sql = "select 分类ID, 分类名称 from 供应商分类表";

            return dbFunction.GetDataSet(sql);
        }

        #endregion 采购排行

        #region 以下为自动生成，请用自定义方法
        /// <summary>
        /// 查询供应商表，执行特定SQL语句。例：cond="where id=5"
        /// </summary> 
        public DataSet Select_供应商(string cond)
        {
            // cond is appended verbatim, so it must begin with where, order by or another clause
            // valid after the join.
            String sql = "select s.*, ug1.名称 as 供应商分类名称 from V_Supplier s left outer join 供应商分类表 ug1 on s.供应商分类=ug1.分类ID " + cond;

            // Replaces every occurrence of select in the whole string, including any in cond; with
            // a display count of 50 the query starts "select top 50 s.*", and 0 leaves it
            // unlimited.
            sql = sql.Replace("select", global_Set.i顾客供应商显示数量 == 0 ? "select" : "select top " + global_Set.i顾客供应商显示数量);

            // Adds 供应商ID desc as a tie-breaker after the caller's sort keys; cond "where 已停用=0
            // order by 名称" becomes "... order by 名称, 供应商ID desc", so the order by must be the last
            // clause of cond.
            if (sql.Contains("order by"))
            {
                sql += ", 供应商ID desc";
            }

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 修改供应商表，需传入 cond_修改赋值='供应商名称='公司转让'';Version=19'; str_供应商ID='130'
        /// </summary> 
        public bool Update_供应商(string cond_修改赋值, string str_供应商ID)
        {
            // cond_修改赋值 becomes the SET clause as written, so its values must already be quoted;
            // only the ID is quoted here.
            String sql = " Update 供应商表      set " + cond_修改赋值 + "    where 供应商ID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion 以上为自动生成，请用自定义方法

        public DataSet Select_供应商资料(string cond)
        {
            // An empty cond returns every row of 供应商表.
            string sql = "select * from 供应商表 " + cond;

            return dbFunction.GetDataSet(sql);
        }
        public DataSet Query_应付统计查询(string str_开始时间, string str_结束时间)
        {
            // 应付额 is summed twice, so 应付额 and 总计 always hold the same total per supplier; both
            // date bounds are inclusive string comparisons.
            String sql = "select 供应商ID,sum(应付额) as 应付额,sum(应付额) as 总计 from 采购入库表  where @过滤条件   and 签订日期 >= '@开始时间' and 签订日期 <= '@结束时间' group by 供应商ID  order by 供应商ID ";

            sql = sql.Replace("@结束时间", (str_结束时间 ?? "").Replace("'", "''"));

            sql = sql.Replace("@开始时间", (str_开始时间 ?? "").Replace("'", "''"));

            // The purchase-in filter text from Biz_Common is inserted as is, after the date values
            // have been substituted.
            sql = sql.Replace("@过滤条件", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 供应商的合计数据，需要传入条件
        /// </summary>
        public DataSet SelectSum_供应商金额(string cond)
        {
            // ISNULL turns missing amounts into 0 before summing, so a supplier with null opening
            // balances still adds nothing rather than being skipped; cond follows the table name,
            // e.g. "where 已停用=0".
            String sql = "select sum(ISNULL(期初应付额,0)) as 期初应付额,sum(ISNULL(期初已付额,0)) as 期初已付额,sum(ISNULL(期初欠款额,0)) as 期初欠款额,sum(ISNULL(期初优惠额,0)) as 期初优惠额,sum(ISNULL(应付额,0)) as 应付额 from 供应商表 "
                    + cond;
            return dbFunction.GetDataSet(sql);
        }

        public db_Supplier()
        {

        }

        #region 供应商插入
        /// <summary>
        /// 供应商表的插入,需要传入一个供应商对象
        /// </summary>
        public bool Insert(o_Supplier obj1)
        {

            // 供应商ID is not among the fields, so the insert leaves the key to the database.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");
            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("名称", obj1.名称);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("采购折扣", obj1.采购折扣);

            string sql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);

        }

        /// <summary>
        /// 供应商表插入，可获得自动增加后的ID
        /// </summary>
        public bool Insert(o_Supplier obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");
            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("名称", obj1.名称);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("采购折扣", obj1.采购折扣);

            string sql = sb.GetSql_Insert();

            // Same statement as the first Insert; the ref overload of ExecuteSQL is what fills
            // autoID with the generated ID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// Builds the same insert text as Insert from the same 21 fields but does not run it.
        /// </summary>
        public string GetSQL_Insert(o_Supplier obj1)
        {

            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");
            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("名称", obj1.名称);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("采购折扣", obj1.采购折扣);

            string sql = sb.GetSql_Insert();

            return sql;
        }
        #endregion 供应商插入

        #region 供应商修改

        /// <summary>
        /// 供应商修改，要求obj 完整，要求除主键字段，其他都不为空
        /// </summary>
        public bool Update(o_Supplier obj1)
        {
            // Writes all 21 non-key fields, so any property left unset on obj1 overwrites the
            // stored column with whatever SqlBuilder produces for it.
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");
            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("名称", obj1.名称);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("采购折扣", obj1.采购折扣);
            // The WHERE uses obj1.供应商ID, which must identify an existing row or nothing is
            // updated.
            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);

        }

        /// <summary>
        /// 供应商修改，可以修改任意字段及任意个字段.
        /// 需传入供应商对象，及要修改的字段名列表（字段间以逗号分隔）
        /// </summary>
        public bool Update(o_Supplier obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");

            // "名称, 联系电话" splits into two entries; each is trimmed before use.
            string[] strName = fieldList.Split(',');


            int i = 0;
            for (i = 0; i < strName.Length; i++)
            {
                // Each column value is read from the obj1 property of the same name, so names must
                // match o_Supplier properties; the first name AddField rejects makes the method
                // return false before any SQL runs.
                if (!sb.AddField(strName[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, strName[i].Trim())))
                { return false; }
            }

            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 获取修改供应商表的SQL语句
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Update(o_Supplier obj1)
        {
            Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("供应商表");
            sb.AddField("供应商分类", obj1.供应商分类);
            sb.AddField("拼音码", obj1.拼音码);
            sb.AddField("名称", obj1.名称);
            sb.AddField("地址", obj1.地址);
            sb.AddField("联系人", obj1.联系人);
            sb.AddField("联系电话", obj1.联系电话);
            sb.AddField("期初应付额", obj1.期初应付额);
            sb.AddField("期初已付额", obj1.期初已付额);
            sb.AddField("期初欠款额", obj1.期初欠款额);
            sb.AddField("期初优惠额", obj1.期初优惠额);
            sb.AddField("应付额", obj1.应付额);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("默认供应商", obj1.默认供应商);
            sb.AddField("供应商备注", obj1.供应商备注);
            sb.AddField("账号", obj1.账号);
            sb.AddField("税号", obj1.税号);
            sb.AddField("预付款", obj1.预付款);
            sb.AddField("期初预付额", obj1.期初预付额);
            sb.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sb.AddField("联系电话2", obj1.联系电话2);
            sb.AddField("采购折扣", obj1.采购折扣);

            // Produces the same update as Update(obj1) without executing it.
            sb.SetUpdateWhere("供应商ID", obj1.供应商ID);

            string sql = sb.GetSql_Update();

            return sql;
        }

        #endregion 供应商修改

        #region 供应商删除

        /// <summary>
        /// 供应商删除,必须指定供应商ID,非链表字段值
        /// </summary>
        public bool Delete(string str_供应商ID)
        {
            string sql = "delete from 供应商表 ";

            // Matches the ID as a quoted string; a null ID becomes ''.
            sql = sql + " where  供应商ID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";


            return dbFunction.ExecuteSQL(sql);

        }

        public string GetSQL_Delete(string str_供应商ID)
        {
            // Same statement as Delete, returned as text instead of executed.
            string sql = "delete from 供应商表 ";

            sql = sql + " where  供应商ID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";


            return sql;

        }
        #endregion 供应商删除

        #region 供应商查询
        /// <summary>
        /// 查询供应商表，可不带参数,无条件
        /// </summary> 
        public DataSet SelectAll()
        {
            // No filter, so every supplier row is returned.
            String sql = "select * from 供应商表";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据供应商ID（主键）获取供应商的所有字段值
        /// </summary> 
        public DataSet SelectByID(string str_供应商ID)
        {
            String sql = "select * from 供应商表";

            // Returns at most the row with this primary key, with the ID quoted the same way as in
            // Delete.
            sql = sql + " where  供应商ID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询供应商表，执行特定SQL语句。例：cond="where id=5"
        /// </summary> 
        public DataSet SelectByCond(string cond)
        {
            // cond is appended after the table name unchanged, so "where id=5" style text is
            // expected.
            String sql = "select * from 供应商表 " + cond;
            return dbFunction.GetDataSet(sql);
        }

        #endregion 供应商查询

    }
}
