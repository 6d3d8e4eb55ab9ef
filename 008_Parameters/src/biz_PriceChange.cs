/*
 * Static pass-through layer for price-change records. Each call builds a new db_PriceChange,
 * forwards its arguments, and returns either the write's boolean or a collection mapped by
 * os_PriceChange. Two overloads extend the writes: one Add reports a generated key through a ref
 * parameter, and one Modify limits the update to a given field list. Queries return null whenever
 * Mapping fails, and they share no state.
 */
using System.Data;

namespace Parameters
{
  public class biz_PriceChange
  {
    /// <summary>
    /// 增加
    /// </summary>
    public static bool Add(o_PriceChange obj1)
    {
      db_PriceChange objDB = new db_PriceChange();
      return objDB.Insert(obj1);
    }

    /// <summary>
    /// 增加，有返回值
    /// </summary>
    public static bool Add(o_PriceChange obj1, ref int autoID)
    {
      db_PriceChange objDB = new db_PriceChange();
      return objDB.Insert(obj1, ref autoID);
    }

    /// <summary>
    /// 全部修改
    /// </summary>
    public static bool Modify(o_PriceChange obj1)
    {
      db_PriceChange objDB = new db_PriceChange();
      return objDB.Update(obj1);
    }

    /// <summary>
    /// 部分修改
    /// </summary>
    public static bool Modify(o_PriceChange obj1, string fieldList)
    {
      db_PriceChange objDB = new db_PriceChange();
      return objDB.Update(obj1, fieldList);
    }

    /// <summary>
    /// 删除
    /// </summary>
    public static bool Delete(string str_调价记录ID)
    {
      db_PriceChange objDB = new db_PriceChange();
      return objDB.Delete(str_调价记录ID);
    }

    /// <summary>
    /// 查找全部
    /// </summary>
    public static os_PriceChange QueryAll()
    {
      db_PriceChange objDB = new db_PriceChange();
      DataSet objDataSet = (DataSet)objDB.SelectAll();
      os_PriceChange objs = new os_PriceChange();
      if (objs.Mapping(objDataSet))
      {
        return objs;
      }
      return null;
    }

    /// <summary>
    /// 根据ID查找单个
    /// </summary>
    public static o_PriceChange Query_oByID(string str_调价记录ID)
    {
      db_PriceChange objDB = new db_PriceChange();
      DataSet objDataSet = (DataSet)objDB.SelectByID(str_调价记录ID);
      os_PriceChange objs = new os_PriceChange();
      if (objs.Mapping(objDataSet))
      {
        return objs.objs[0];
      }
      return null;
    }

    /// <summary>
    /// 根据条件查找单个
    /// </summary>
    public static o_PriceChange Query_oByCond(string cond)
    {
      db_PriceChange objDB = new db_PriceChange();
      DataSet objDataSet = (DataSet)objDB.SelectByCond(cond);
      os_PriceChange objs = new os_PriceChange();
      if (objs.Mapping(objDataSet))
      {
        // The whole condition result is mapped, as in Query_osByCond, but only element 0 is handed
        // back.
        return objs.objs[0];
      }
      return null;
    }

    /// <summary>
    /// 根据条件查找全部
    /// </summary>
    public static os_PriceChange Query_osByCond(string cond)
    {
      db_PriceChange objDB = new db_PriceChange();
      // This uses the same SelectByCond call as Query_oByCond, but returns the full mapped
      // collection instead of its first element.
      DataSet objDataSet = (DataSet)objDB.SelectByCond(cond);
      os_PriceChange objs = new os_PriceChange();
      if (objs.Mapping(objDataSet))
      {
        return objs;
      }
      return null;
    }
  }
}
