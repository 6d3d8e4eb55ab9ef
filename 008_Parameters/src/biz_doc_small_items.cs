/*
 * Static pass-through wrappers for doc small items. Each call creates its own db_doc_small_items
 * and runs one database operation, so no state is shared between calls. Add, Modify and Delete
 * return the database layer's boolean as-is. Each query casts the result to a DataSet and maps it
 * into an os_doc_small_items. A query returns null whenever Mapping reports false, so callers must
 * check for null before using the result.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    public class biz_doc_small_items
    {
        //初始化
        public biz_doc_small_items()
        {
        }

        //增
        static public Boolean Add(o_doc_small_items obj1)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Insert(obj1);
        }

        //改
        static public Boolean Modify(o_doc_small_items obj1)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Update(obj1);
        }

        //删
        static public Boolean Delete(string str_MainID)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            return db1.Delete(str_MainID);
        }

        //查
        static public os_doc_small_items QueryAll()
        {
            db_doc_small_items db1 = new db_doc_small_items();
            // SelectAll's result is cast straight to DataSet, so a result of any other type throws
            // InvalidCastException here.
            DataSet ds1 = (DataSet)db1.SelectAll();
            os_doc_small_items os1 = new os_doc_small_items();
            if (os1.Mapping(ds1))
            {
                return os1;
            }
            return null;
        }


        /// <summary>
        /// Same query pattern as QueryAll, but narrowed to rows whose class matches className.
        /// </summary>
        public static os_doc_small_items QueryByClass(string className)
        {
            db_doc_small_items db_docsmallitem = new db_doc_small_items();
            DataSet ds1 = (DataSet)db_docsmallitem.SelectByClass(className);
            os_doc_small_items os_docsmallitem = new os_doc_small_items();
            if (os_docsmallitem.Mapping(ds1))
            {
                return os_docsmallitem;
            }
            return null;
           
        }

        //查
        static public o_doc_small_items Query_oByID(string str_MainID)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet ds1 = (DataSet)db1.SelectByID(str_MainID);
            os_doc_small_items os1 = new os_doc_small_items();
            if (!os1.Mapping(ds1))
            {
                return null;
            }
            // Only the first mapped object is returned. If the ID matches several rows, the rest
            // are dropped.
            return os1.objs[0];
        }

        //查
        static public o_doc_small_items Query_oByCond(string cond)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            // cond goes unchanged to SelectByCond, so its format is whatever that method expects.
            DataSet ds1 = (DataSet)db1.SelectByCond(cond);
            os_doc_small_items os1 = new os_doc_small_items();
            if (!os1.Mapping(ds1))
            {
                return null;
            }
            // Returns only the first match for the condition. Use Query_osByCond when every match
            // is needed.
            return os1.objs[0];
        }

        //查
        static public os_doc_small_items Query_osByCond(string cond)
        {
            db_doc_small_items db1 = new db_doc_small_items();
            DataSet ds1 = (DataSet)db1.SelectByCond(cond);
            // Unlike Query_oByCond, the whole mapped collection is returned.
            os_doc_small_items os1 = new os_doc_small_items();
            if (!os1.Mapping(ds1))
            {
                return null;
            }
            return os1;
        }
    }
}
