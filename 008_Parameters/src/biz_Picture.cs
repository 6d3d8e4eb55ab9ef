/*
 * Static pass-through layer for picture records. Each method creates a new db_Picture and forwards
 * its argument. Writes return the database object's boolean result directly. Reads cast the
 * returned object to a DataSet and hand it to os_Picture.Mapping. No state is kept between calls,
 * so the methods can be called in any order. When Mapping reports failure, every query returns
 * null, so callers must check for null before using the result.
 */
using System.Data;

namespace Parameters
{
  public class biz_Picture
  {
    /// <summary>
    /// 增加
    /// </summary>
    public static bool Add(o_Picture obj1)
    {
      db_Picture objDB = new db_Picture();
      return objDB.Insert(obj1);
    }

    /// <summary>
    /// 全部修改
    /// </summary>
    public static bool Modify(o_Picture obj1)
    {
      db_Picture objDB = new db_Picture();
      return objDB.Update(obj1);
    }

    /// <summary>
    /// 删除
    /// </summary>
    public static bool Delete(string str_PIC_ID)
    {
      db_Picture objDB = new db_Picture();
      return objDB.Delete(str_PIC_ID);
    }

    /// <summary>
    /// 查找全部
    /// </summary>
    public static os_Picture QueryAll()
    {
      db_Picture objDB = new db_Picture();
      // The explicit cast throws InvalidCastException if SelectAll returns something other than a
      // DataSet, while a null result passes the cast unchanged.
      DataSet objDataSet = (DataSet)objDB.SelectAll();
      os_Picture objs = new os_Picture();
      if (objs.Mapping(objDataSet))
      {
        return objs;
      }
      return null;
    }

    /// <summary>
    /// 根据ID查找单个
    /// </summary>
    public static o_Picture Query_oByID(string str_PIC_ID)
    {
      db_Picture objDB = new db_Picture();
      DataSet objDataSet = (DataSet)objDB.SelectByID(str_PIC_ID);
      os_Picture objs = new os_Picture();
      if (objs.Mapping(objDataSet))
      {
        // Only the first mapped picture is returned, and any further matches for the ID are
        // dropped.
        return objs.objs[0];
      }
      return null;
    }

    /// <summary>
    /// 根据条件查找单个
    /// </summary>
    public static o_Picture Query_oByCond(string cond)
    {
      db_Picture objDB = new db_Picture();
      DataSet objDataSet = (DataSet)objDB.SelectByCond(cond);
      os_Picture objs = new os_Picture();
      if (objs.Mapping(objDataSet))
      {
        return objs.objs[0];
      }
      return null;
    }

    /// <summary>
    /// 根据条件查找全部
    /// </summary>
    public static os_Picture Query_osByCond(string cond)
    {
      db_Picture objDB = new db_Picture();
      DataSet objDataSet = (DataSet)objDB.SelectByCond(cond);
      os_Picture objs = new os_Picture();
      if (objs.Mapping(objDataSet))
      {
        return objs;
      }
      return null;
    }

    /// <summary>
    /// This follows the same read path as Query_osByCond, but filters by group and name through
    /// SelectByGroupAndName, and returns the whole collection or null.
    /// </summary>
    public static os_Picture Query_osByGroupAndName(string group, string name)
    {
      db_Picture objDB = new db_Picture();
      DataSet objDataSet = (DataSet)objDB.SelectByGroupAndName(group, name);
      os_Picture objs = new os_Picture();
      if (objs.Mapping(objDataSet))
      {
        return objs;
      }
      return null;
    }
  }
}
