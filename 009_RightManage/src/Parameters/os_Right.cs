/*
 * Holds a user's permission entries, loaded from the first table of a DataSet with one o_Right per
 * row, and answers lookups against them. Mapping must succeed before any lookup, because objs
 * stays null until then and every search loops over objs.Length. GetIndex finds an entry's
 * position by menu title or by ID. HaveRight and getRight apply the same category-then-name match,
 * one returning a flag and the other the entry itself.
 */
using Frame;
using System;
using System.Data;
using System.Linq;

namespace Parameters
{
    public class os_Right
    {
        /// <summary>
        /// Filled by Mapping in row order, so an index from GetIndex refers to the matching row's
        /// position.
        /// </summary>
        public o_Right[] objs;
        /// <summary>
        /// 权限是否有效
        /// </summary>
        public bool isValid;

        public os_Right()
        {
            // Stays false until Mapping finds at least one row.
            isValid = false;
        }
        #region Mapping
        /// <summary>
        /// Returns false for a null DataSet, one with no tables, or an empty first table, leaving
        /// isValid and objs untouched; only the first table is read.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;

            DataTable dt = ds.Tables[0];
            // Sized to the row count so the counter i lines up with each row, e.g. 3 rows fill
            // objs[0] to objs[2].
            objs = new o_Right[dt.Rows.Count];
            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                objs[i] = new o_Right();
                objs[i].Mapping(row);
                i++;
            }
            return true;
        }
        #endregion
        #region GetIndex(string right_name)
        /// <summary>
        /// Linear search on 菜单标题 that returns the first match's index, or -1 if none matches; with
        /// duplicate titles the earliest entry wins.
        /// </summary>
        public int GetIndex(string right_name)
        {
            int intIndexReturn = -1;
            int i;
            o_Right o;
            for (i = 0; i < objs.Length; i++)
            {
                o = objs[i];
                if (o.菜单标题 == right_name)
                {
                    intIndexReturn = i;
                    break;
                }
            }
            return intIndexReturn;
        }
        #endregion
        #region GetIndex(int right_id)
        /// <summary>
        /// Same search as the string overload, matched on 权限ID instead.
        /// </summary>
        public int GetIndex(int right_id)
        {
            int intIndexReturn = -1;
            int i;
            o_Right o;
            for (i = 0; i < objs.Length; i++)
            {
                o = objs[i];
                if (o.权限ID == right_id)
                {
                    intIndexReturn = i;
                    break;
                }
            }
            return intIndexReturn;
        }
        #endregion
        #region HaveRight
        public bool HaveRight(string strType, string strName)
        {
            int i;
            o_Right o;
            for (i = 0; i < objs.Length; i++)
            {
                o = objs[i];
                if (o.权限类别 == strType)
                {
                    // Type must match the entry's category before the name is compared: "菜单项"
                    // matches on 菜单标题, while "工具按钮", "业务操作" and "权限设置" match on 业务权限名称. Any
                    // other type string never matches, so the result is false.
                    if (strType == "菜单项" && o.菜单标题 == strName)
                    {
                        return true;
                    }
                    if (strType == "工具按钮" && o.业务权限名称 == strName)
                    {
                        return true;
                    }
                    if ((strType == "业务操作" || strType == "权限设置") && o.业务权限名称 == strName)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Uses the same category and name rules as HaveRight but returns the first matching entry,
        /// or null when none matches, so callers must check the result before use.
        /// </summary>
        public o_Right getRight(string strType, string strName)
        {
            int i;
            o_Right o;

            for (i = 0; i < objs.Length; i++)
            {
                o = objs[i];
                if (o.权限类别 == strType)
                {
                    if (strType == "菜单项")
                    {
                        if (o.菜单标题 == strName)
                        {
                            return o;
                        }
                    }
                    if (strType == "工具按钮")
                    {
                        if (o.业务权限名称 == strName)
                        {
                            return o;
                        }
                    }
                    if (strType == "业务操作" || strType == "权限设置")
                    {
                        if (o.业务权限名称 == strName)
                        {
                            return o;
                        }
                    }
                }
            }
            return null;
        }
    }
}
