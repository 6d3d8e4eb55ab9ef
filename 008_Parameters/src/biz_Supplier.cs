/*
 * Static supplier operations that each create a fresh db_Supplier and pass the call straight
 * through. The query methods turn the returned DataSet into an os_Supplier collection through
 * Mapping. Single-record queries return the first mapped object, and list queries return the whole
 * collection; both give null when Mapping reports failure. No state is kept between calls, so the
 * methods can be called in any order. getSupplierType builds a piece of SQL condition text from a
 * category lookup instead of returning one value.
 */
using System.Data;

namespace Parameters
{
    public class biz_Supplier
    {
        #region 供应商默认处理
        /// <summary>
        /// 更新供应商与供应商分类映射关系
        /// </summary>
        public static bool UpdateDefaultValueForTable()
        {
            db_Supplier db = new db_Supplier();
            return  db.UpdateDefaultValueForTable() ;
        }

        /// <summary>
        /// 获取深圳供应商ID
        /// </summary>
        /// <returns>对象</returns>
        public static o_Supplier GetDefaultSupplier()
        {
            db_Supplier db = new db_Supplier();
            // Goes through Query_oByCond, so the condition text carries its own leading where. The
            // first mapped supplier comes back, or null if mapping fails.
            return Query_oByCond(" where 默认供应商=1");
        }

        /// <summary>
        /// 根据供应商名获取供应商类型
        /// </summary>
        public static string getSupplierType()
        {
            // Starts empty so that a null DataSet yields an empty fragment rather than null.
            string str = "";
            db_Supplier o = new db_Supplier();
            DataSet d = o.Select_供应商分类();

            if (d != null)
            {
                // Only the first table of the DataSet is read.
                for (int i = 0; i < d.Tables[0].Rows.Count; i++)
                {
                    // Each row appends a closing quote, an or, and an opening quote before its ID.
                    // Rows with IDs 3 and 7 give "' or 供应商ID='3' or 供应商ID='7". The text starts
                    // with a quote and ends inside an open value, so callers must splice it into
                    // an existing quoted 供应商ID comparison.
                    str = str + "' or 供应商ID='" + d.Tables[0].Rows[i]["供应商ID"].ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// 修改供应商类型
        /// </summary>
        public static bool Update_供应商(string Cond_修改值, string str_供应商ID)
        {
            db_Supplier o = new db_Supplier();
            return (o.Update_供应商(Cond_修改值, str_供应商ID));
        }
        #endregion 供应商默认处理


        #region CRUD

        /// <summary>
        /// 添加实体对象到表中
        /// </summary>
        /// <param name="obj1">需要添加的实体对象</param>
        /// <returns>是否成功</returns>
        public static bool Add(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            return db.Insert(obj1);
        }

        /// <summary>
        /// 添加实体对象到表中
        /// </summary>
        /// <param name="obj1">需要添加的实体对象</param>
        /// <param name="autoID">返回自增主键的值</param>
        /// <returns>是否成功</returns>
        public static bool Add(o_Supplier obj1, ref int autoID)
        {
            db_Supplier db = new db_Supplier();
            // autoID is passed by reference so db.Insert can write the generated key back to the
            // caller.
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改实体对象到表中
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns>是否成功</returns>
        public static bool Modify(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            return db.Update(obj1);
        }

        /// <summary>
        /// 修改实体对象的指定字段到表中
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <param name="fieldList">需要修改的字段列表</param>
        /// <returns>是否成功</returns>
        public static bool Modify(o_Supplier obj1, string fieldList)
        {
            db_Supplier db = new db_Supplier();
            // fieldList limits which fields db.Update writes; its format is whatever that method
            // expects.
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除表中的指定记录
        /// </summary>
        public static bool Delete(string str_供应商ID)
        {
            db_Supplier db = new db_Supplier();
            return db.Delete(str_供应商ID);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public static os_Supplier QueryAll()
        {
            os_Supplier results = new os_Supplier();
            db_Supplier db = new db_Supplier();
            DataSet tempDs = db.SelectAll();
            // A failed mapping discards the collection and returns null, so callers must check for
            // null.
            if (results.Mapping(tempDs) == false)
                return null;
            return results;
        }

        /// <summary>
        /// 根据ID查询单条记录
        /// </summary>
        /// <param name="str_供应商ID">记录ID</param>
        /// <returns>实体对象</returns>
        public static o_Supplier Query_oByID(string str_供应商ID)
        {
            os_Supplier results = new os_Supplier();
            db_Supplier db = new db_Supplier();
            DataSet tempDs = db.SelectByID(str_供应商ID);
            if (results.Mapping(tempDs) == false)
                return null;
            // Only the first mapped object is returned.
            return results.objs[0];
        }

        /// <summary>
        /// 根据条件查询单条记录
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>对象</returns>
        public static o_Supplier Query_oByCond(string cond)
        {
            os_Supplier results = new os_Supplier();
            db_Supplier db = new db_Supplier();
            DataSet tempDs = db.SelectByCond(cond);
            if (results.Mapping(tempDs) == false)
                return null;
            // cond goes to SelectByCond unchanged, so it must carry whatever SQL keywords that
            // method expects, as GetDefaultSupplier does with its leading where. When several rows
            // match, only the first mapped object is returned.
            return results.objs[0];
        }

        /// <summary>
        /// 根据条件查询符合条件的记录
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>对象集合</returns>
        public static os_Supplier Query_osByCond(string cond)
        {
            os_Supplier results = new os_Supplier();
            db_Supplier db = new db_Supplier();
            DataSet tempDs = db.SelectByCond(cond);
            if (results.Mapping(tempDs) == false)
                return null;
            return results;
        }
        #endregion CRUD
    }
}
