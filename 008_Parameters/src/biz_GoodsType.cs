/*
 * Business layer for goods categories, built from static wrappers. Each wrapper creates a new
 * db_GoodsType or db_Goods per call to insert, update or delete records. The query helpers map the
 * returned DataSet into an os_GoodsType collection through its Mapping method and return null when
 * mapping fails. DeleteTypeAndGoods removes a category's goods and then the category itself inside
 * one transaction on base_db.dbFunction. The remaining helpers build comma-joined lists of
 * category codes and check whether a category name is already used under the same parent.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品类型 的摘要说明
    /// </summary>
    public class biz_GoodsType
    {
        #region 记录维护

        public biz_GoodsType()
        {
        }

        public static bool Add(o_GoodsType obj1)
        {
            db_GoodsType record = new db_GoodsType();
            return record.Insert(obj1);
        }

        /// <summary>
        /// The ref autoID is passed straight to Insert, so the caller reads back whatever key
        /// Insert assigns.
        /// </summary>
        public static bool Add(o_GoodsType obj1, ref int autoID)
        {
            db_GoodsType record = new db_GoodsType();
            return record.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_GoodsType obj1)
        {
            db_GoodsType record = new db_GoodsType();
            return record.Update(obj1);
        }

        /// <summary>
        /// fieldList goes to Update unchanged and limits which fields it writes.
        /// </summary>
        public static bool Modify(o_GoodsType obj1, string fieldList)
        {
            db_GoodsType record = new db_GoodsType();
            return record.Update(obj1, fieldList);
        }

        public static bool Delete(string str_分类ID)
        {
            db_GoodsType record = new db_GoodsType();
            return record.Delete(str_分类ID);
        }

        #endregion

        #region 记录查询
        public static os_GoodsType QueryAll()
        {
            db_GoodsType record;
            DataSet ds;
            os_GoodsType objs;
            bool b;

            record = new db_GoodsType();
            ds = (DataSet)record.SelectAll();
            //映射
            objs = new os_GoodsType();
            b = objs.Mapping(ds);
            if (!b) return null;
            return objs;
        }
        /// <summary>
        /// Returns null only when mapping fails; otherwise it returns the first mapped record.
        /// </summary>
        public static o_GoodsType Query_oByID(string str_分类ID)
        {
            db_GoodsType record;
            DataSet ds;
            os_GoodsType objs;
            bool b;

            record = new db_GoodsType();
            ds = (DataSet)record.SelectByID(str_分类ID);
            //映射
            objs = new os_GoodsType();
            b = objs.Mapping(ds);
            if (!b) return null;
            return objs.objs[0];
        }
        /// <summary>
        /// cond is passed to SelectByCond as is, so callers must escape quotes themselves, as
        /// is名称重复 does.
        /// </summary>
        public static o_GoodsType Query_oByCond(string cond)
        {
            db_GoodsType record;
            DataSet ds;
            os_GoodsType objs;
            bool b;

            record = new db_GoodsType();
            ds = (DataSet)record.SelectByCond(cond);
            //映射
            objs = new os_GoodsType();
            b = objs.Mapping(ds);
            if (!b) return null;
            return objs.objs[0];
        }
        public static os_GoodsType Query_osByCond(string cond)
        {
            db_GoodsType record;
            DataSet ds;
            os_GoodsType objs;
            bool b;

            record = new db_GoodsType();
            ds = (DataSet)record.SelectByCond(cond);
            //映射
            objs = new os_GoodsType();
            b = objs.Mapping(ds);
            if (!b) return null;
            return objs;
        }
        #endregion

        #region 子系统服务

        /// <summary>
        /// Goods are deleted before their category, both inside the transaction begun here. Single
        /// quotes in the code are doubled so the value stays inside the SQL literal, and null
        /// becomes empty. If either step returns false, an exception is thrown and handed to
        /// RollBack, and the method returns false instead of propagating it.
        /// </summary>
        public static bool DeleteTypeAndGoods(string str_分类编号)
        {
            //开始事务
            base_db.dbFunction.BeginTransaction();
            try
            {
                //--删除商品
                if (!(new db_Goods()).DeleteByCond("分类编号 = '" + (str_分类编号 ?? "").Replace("'", "''") + "',"))
                    throw new Exception("第1次调用时出错");

                //--删除分类
                if (!(new db_GoodsType()).Delete("" + str_分类编号 + ""))
                    throw new Exception("第2次调用时出错");

                //--提交事务
                base_db.dbFunction.Commit();

                return true;
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return false;
            }
        }
        #endregion

        #region 基本服务
        /// <summary>
        /// Removes entries covered by an earlier parent entry, then joins what is left in the
        /// format chosen by str编号或名称.
        /// </summary>
        public static string get优化的列表(string str未优化列表, string str编号或名称)
        {
            string[] strs = str未优化列表.Replace(",", "").Split(',');
            int i, j;
            string str优化的列表 = "";

            //--前处理--把其后以其开头的下级分类都改为""--具有父子分类关系的子分类处在父分类的后面--
            for (i = 0; i < strs.Length; i++)
            {
                if (strs[i] == "")
                    continue;
                // A later entry is blanked if it starts with entry i but differs from it. For
                // example, with 01, 0101 and 0201, only 0101 is dropped.
                for (j = i; j < strs.Length; j++)
                {
                    if (strs[j] == "")
                        continue;
                    if (strs[j] != strs[i] && strs[j].StartsWith(strs[i]))
                        strs[j] = "";
                }
            }

            //--处理--拼接非空项--
            for (i = 0; i < strs.Length; i++)
            {
                if (strs[i] == "")
                    continue;
                // With "1" each entry is wrapped in commas, with "" it is appended bare, and any
                // other value adds nothing.
                if (str编号或名称 == "1")
                    str优化的列表 += "," + strs[i] + ",";
                if (str编号或名称 == "")
                    str优化的列表 += "" + strs[i];
            }

            // Drops the first character. In "1" mode, entries a and b build ",a,,b,", which
            // becomes "a,,b,".
            if (str优化的列表.Length > 1)
                str优化的列表 = str优化的列表.Substring(1);

            return str优化的列表;
        }

        #endregion

        /// <summary>
        /// 得到一级分类的编号,使用逗号分开字符串
        /// </summary>
        public static string GetAll一级编号()
        {
            string str一级编号 = "";
            // Top-level categories are those whose 上级ID is 0; if mapping fails, the method returns
            // an empty string.
            os_GoodsType objs = (os_GoodsType)Query_osByCond("上级ID = 0");
            if (objs == null) return "";
            for (int i = 0; i < objs.objs.Length; i++)
            {
                str一级编号 += "," + objs.objs[i].分类编号 + ",";
            }
            // Strips the leading comma, so codes 1 and 2 give "1,,2,".
            if (str一级编号.Length > 1)
            {
                str一级编号 = str一级编号.Substring(1);
            }
            return str一级编号;
        }
        /// <summary>
        ///  通过数据视图得到该对象
        /// </summary>
        public static os_GoodsType Query_osByDataView(DataView dv)
        {
            // Uses the DataView overload of Mapping instead of querying the database.
            os_GoodsType objs = new os_GoodsType();
            bool ok = objs.Mapping(dv);
            if (ok == false) return null;
            return objs;
        }
        /// <summary>
        /// 判断分类名称是否重复
        /// </summary>
        public static bool is名称重复(o_GoodsType goodsType)
        {
            string cond = "";
            object[] sl = new object[4] 
            {
                "名称 = '", (goodsType.名称 ?? "").Replace("'", "''"),
                "' and 上级ID = ", goodsType.上级ID
            };
            cond = String.Concat(sl);
            // A nonzero 分类ID means an existing record, which is excluded so it does not count as
            // its own duplicate.
            if (goodsType.分类ID != 0)
            {
                cond = String.Concat(cond, " and 分类ID != ", goodsType.分类ID);
            }
            // Any mapped match counts as a duplicate.
            if (Query_oByCond(cond) != null)
            {
                return true;
            }
            return false;
        }
    }
}
