/*
 * Static entry points for o_TiCheng_Setting records. Each call builds a fresh db_TiCheng_Setting
 * and hands it the work, so no state is kept between calls. Writes return the bool from Insert,
 * Update or Delete unchanged. Reads cast the query result to DataSet, map it through a new
 * os_TiCheng_Setting, and return null whenever Mapping reports false. Single-record reads then
 * return the first mapped element.
 */
using System.Data.SqlClient;
using System.Data;
namespace Parameters{
    public class biz_TiCheng_Setting{
    public biz_TiCheng_Setting(){}
    public static bool Add(o_TiCheng_Setting obj1){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        return dbo_TiCheng_Setting.Insert(obj1);
    }
    /// <summary>
    /// autoID is passed by ref straight to Insert, so any value Insert writes back reaches the
    /// caller.
    /// </summary>
    public static bool Add(o_TiCheng_Setting obj1,ref int autoID){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        return dbo_TiCheng_Setting.Insert(obj1,ref autoID);
    }
    public static bool Modify(o_TiCheng_Setting obj1){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        return dbo_TiCheng_Setting.Update(obj1);
    }
    public static bool Modify(o_TiCheng_Setting obj1, string fieldList){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        return dbo_TiCheng_Setting.Update(obj1,fieldList);
    }
    public static bool Delete(string str_商品ID){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        return dbo_TiCheng_Setting.Delete(str_商品ID);
    }
    public static os_TiCheng_Setting QueryAll(){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        // If SelectAll returns anything other than a DataSet, this cast throws
        // InvalidCastException.
        DataSet ds=(DataSet)dbo_TiCheng_Setting.SelectAll();
        os_TiCheng_Setting objs=new os_TiCheng_Setting();
        bool isloaded=objs.Mapping(ds);
        if(!isloaded)return null;
        return objs;
    }
    public static o_TiCheng_Setting Query_oByID(string str_商品ID){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        DataSet ds=(DataSet)dbo_TiCheng_Setting.SelectByID(str_商品ID);
        os_TiCheng_Setting objs=new os_TiCheng_Setting();
        bool isloaded=objs.Mapping(ds);
        if(!isloaded)return null;
        // Only the first mapped record comes back; any further rows from SelectByID are dropped.
        return objs.objs[0];
    }
    /// <summary>
    /// cond goes to SelectByCond as given, and only the first match is returned, unlike
    /// Query_osByCond, which returns the whole set.
    /// </summary>
    public static o_TiCheng_Setting Query_oByCond(string cond){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        DataSet ds=(DataSet)dbo_TiCheng_Setting.SelectByCond(cond);
        os_TiCheng_Setting objs=new os_TiCheng_Setting();
        bool isloaded=objs.Mapping(ds);
        if(!isloaded)return null;
        return objs.objs[0];
    }
    public static os_TiCheng_Setting Query_osByCond(string cond){
        db_TiCheng_Setting dbo_TiCheng_Setting=new db_TiCheng_Setting();
        DataSet ds=(DataSet)dbo_TiCheng_Setting.SelectByCond(cond);
        os_TiCheng_Setting objs=new os_TiCheng_Setting();
        bool isloaded=objs.Mapping(ds);
        if(!isloaded)return null;
        return objs;
    }
}
}
