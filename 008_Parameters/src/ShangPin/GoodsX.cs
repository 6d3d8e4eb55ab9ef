/*
 * Runs goods-data operations inside a single database transaction on base_db.dbFunction: deleting
 * a goods item with its dependent rows, bulk-importing goods with optional duplicate blocking, and
 * saving a pair of goods types together. Each public method begins the transaction, throws on any
 * step that reports false, and commits and returns an empty string on success. On failure it rolls
 * back and returns the exception message. Import goes through Load_商品信息, whose private helper
 * reports failure as a returned message; the wrapper turns that message into an exception so the
 * whole batch is undone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Frame.Database;

namespace Parameters.ShangPin
{
    public class 资料
    {
        /// <summary>
        /// 删除指定编码的商品资料
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public static string Del_Goods(string str_商品ID)
        {
            // Deletes the goods row, then its picture links, then its per-item ratio settings; a
            // false result at any step throws, so rollback also undoes the steps already done.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (biz_Goods.Delete(str_商品ID) == false)
                {
                    throw new Exception("删除失败");
                }
                // Picture links are matched by picture type and related ID; single quotes in the
                // ID are doubled to keep it inside the SQL literal.
                if (new db_Picture().DeleteByCond("图片类型='商品图片' and 关联ID='" + (str_商品ID ?? "").Replace("'", "''") + "'") == false)
                {
                    throw new Exception("删除图片关联失败");
                }
                if (new db_GoodsBili().Delete_关联ID(str_商品ID) == false)
                {
                    throw new Exception("删除单品比例设置信息失败");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception x)
            {
                base_db.dbFunction.RollBack(x);
                // Callers treat an empty string as success and anything else as the error to show.
                return x.Message;
            }
        }

        /// <summary>
        /// 加载商品资料
        /// </summary>
        /// <param name="os_Goods"></param>
        /// <param name="str_防重复字段列表"></param>
        /// <param name="str_导入结论"></param>
        /// <param name="frm_进度条"></param>
        /// <param name="is_禁止重复导入商品资料">当is_禁止重复导入商品资料为真且str_防重复字段列表为空字符串是禁止导入且不做任何提示信息</param>
        /// <returns></returns>
        public static string Load_商品信息(List<o_Goods> os_Goods, string str_防重复字段列表, out string str_导入结论, ref Frame.Frm_进度条 frm_进度条, bool is_禁止重复导入商品资料)
        {
            str_导入结论 = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The helper fills str_导入结论 and returns a non-empty message on failure; throwing
                // it here triggers rollback, so goods already added in this batch are not kept.
                string e=Load_商品信息x(os_Goods, str_防重复字段列表, out str_导入结论, ref frm_进度条, is_禁止重复导入商品资料);
                if(e.Trim()!="")
                {
                    throw new Exception(e);
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception x)
            {
                base_db.dbFunction.RollBack(x);
                return x.Message;
            }
        }
        /// <summary>
        /// 加载商品资料
        /// </summary>
        /// <param name="os_Goods"></param>
        /// <param name="str_防重复字段列表"></param>
        /// <param name="str_导入结论"></param>
        /// <param name="frm_进度条"></param>
        /// <param name="is_禁止重复导入商品资料">当is_禁止重复导入商品资料为真且str_防重复字段列表为空字符串时禁止导入且不做任何提示信息</param>
        /// <returns></returns>
        private static string Load_商品信息x(List<o_Goods> os_Goods, object str_防重复字段列表, out string str_导入结论, ref Frame.Frm_进度条 frm_进度条, bool is_禁止重复导入商品资料)
        {
            str_导入结论 = "";
            // With no duplicate-check fields and blocking switched on, the import is refused with
            // a message; with blocking off, the empty field list is never used.
            if (((string)str_防重复字段列表).Trim() == "")
            {
                if (is_禁止重复导入商品资料)
                {
                    return "导入商品出错，进行这种操作必须要选择内容列表！";
                }
            }

            String[] f_setValues = ((string)str_防重复字段列表).Split(new Char[] { ',' });

            // Existing goods are loaded once before the loop, so each item is checked only against
            // rows that existed before this import, not against items added earlier in the same
            // batch.
            DataSet d_Goods = new db_Goods().SelectAll();
            int succ_count = 0;
            int fail_count = 0;
            int i = 0;
            foreach (o_Goods m in os_Goods)
            {
                i++;
                if (frm_进度条 != null)
                {
                    // Reports progress as the 1-based position of the current item out of the
                    // total count.
                    frm_进度条.AddValue(os_Goods.Count, i);
                }

                // Builds a DataView filter that requires every listed field to equal this item's
                // value, e.g. fields "名称,单位ID" with values A'B and 3 give 名称='A''B' and 单位ID=3.
                if (is_禁止重复导入商品资料)
                {
                    string str_filter = "";
                    string str_and = " and ";
                    foreach (string s_s in f_setValues)
                    {
                        String s_GetValue = Frame.CommonX.GetModelValue(s_s, m);
                        Type t = m.GetType().GetProperty(s_s).PropertyType;
                        string s_PropertsType = t.ToString().ToLower();
                        if (s_PropertsType.Contains("string"))
                        {
                            // String properties are quoted for the DataView filter; single quotes in
                            // the value are doubled so it stays inside the literal.
                            str_filter = str_filter + str_and + s_s + "='" + (s_GetValue ?? "").Replace("'", "''") + "'";
                        }
                        else
                        {
                            // Non-string values go into the filter unquoted, exactly as
                            // GetModelValue returns them.
                            str_filter = str_filter + str_and + s_s + "=" + s_GetValue + "";
                        }
                    }
                    // Strips the leading " and " left by the first appended condition.
                    str_filter = str_filter.Trim(str_and.ToCharArray());

                    if (d_Goods != null)
                    {
                        DataView dv = new DataView(d_Goods.Tables[0]);
                        dv.RowFilter = str_filter;
                        // Any existing row matching all fields blocks the item: it is counted as a
                        // failure and skipped without being added.
                        if (dv.Count > 0)
                        {
                            fail_count++;
                            continue;
                        }
                    }
                }

                // A failed Add returns a message so the whole import rolls back.
                if (biz_Goods.Add(m) == false)
                {
                    return "导入商品失败";
                }
                succ_count++;
            }

            str_导入结论 = "操作完成!";
            // Success and blocked counts are reported only when blocking is on; otherwise the
            // summary is just a completion notice.
            if (is_禁止重复导入商品资料)
            {
                str_导入结论 = "导入成功【" + succ_count.ToString() + "】条,被阻止的有【" + fail_count.ToString() + "】条。<提示:只有原记录和本次导入的记录防重复字段都相同时才视为相同记录而被阻止本次导入.>";
            }
            return "";
        }

        /// <summary>
        /// 变更指定的单据类型编码
        /// </summary>
        /// <param name="oGoodsType_Cur"></param>
        /// <param name="oGoodsType_Prev"></param>
        /// <returns></returns>
        public static string ChangeTypeCode(o_GoodsType oGoodsType_Cur, o_GoodsType oGoodsType_Prev)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Both goods types are saved in one transaction, so either both changes are kept
                // or neither is.
                if (biz_GoodsType.Modify(oGoodsType_Cur) == false)
                {
                    throw new Exception("操作失败!");
                }
                if (biz_GoodsType.Modify(oGoodsType_Prev) == false)
                {
                    throw new Exception("操作失败!");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception x)
            {
                base_db.dbFunction.RollBack(x);
                return x.Message;
            }
        }
    }
}
