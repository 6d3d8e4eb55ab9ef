/*
 * Static business layer over db_NowLib, where each call creates a fresh db_NowLib and runs one
 * query or write. For reads, the returned DataSet goes to os_NowLib.Mapping, and the method
 * returns null when mapping fails. Add and Modify first check the object with
 * Biz_Common.Check_Decimal类型值正确性 and return false without touching the database if that check
 * fails. Get_分类分组 also indents each group label according to the length of its code.
 */
using System; 
using System.Data; 
namespace Parameters  
{ 
    public class biz_NowLib 
    { 
        public biz_NowLib() 
        {} 
        public static bool Delete( string str_库存ID)
        {  
            db_NowLib obj = new db_NowLib() ; 
            return  obj.Delete( str_库存ID); 
        } 
        public static os_NowLib  QueryAll() 
        { 
            db_NowLib obj = new db_NowLib(); 
            DataSet ds = (DataSet)obj.SelectAll(); 
            os_NowLib os = new os_NowLib(); 
            if(os.Mapping(ds)) 
                return os; 
            else 
                return null; 
        } 
        public static o_NowLib Query_oByID( string str_库存ID)
        {  
            db_NowLib obj = new db_NowLib(); 
            DataSet ds = (DataSet)obj.SelectByID( str_库存ID); 
            os_NowLib os = new os_NowLib(); 
            if(!os.Mapping(ds)) 
                return null; 
            // Only the first mapped object is returned, so any further rows are dropped.
            return os.objs[0]; 
        } 
        public static o_NowLib Query_oByCond(string cond)
        {  
            db_NowLib obj = new db_NowLib(); 
            DataSet ds = (DataSet)obj.SelectByCond(cond); 
            os_NowLib os = new os_NowLib(); 
            if(!os.Mapping(ds)) 
                return null; 
            // cond reaches SelectByCond unaltered, and only the first mapped match is kept.
            return os.objs[0]; 
        } 
        public static os_NowLib Query_osByCond(string cond)
        {  
            db_NowLib obj = new db_NowLib(); 
            DataSet ds = (DataSet)obj.SelectByCond(cond); 
            os_NowLib os = new os_NowLib(); 
            if(!os.Mapping(ds)) 
                return null; 
            return os; 
        } 
        public static bool Add( o_NowLib obj1)
        {  
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))  
                return false; 
            db_NowLib obj = new db_NowLib(); 
            return  obj.Insert(obj1); 
        } 
        /// <summary>
        /// autoID is passed by ref to Insert, so the caller sees whatever Insert writes there; if
        /// the decimal check fails, autoID is left unchanged.
        /// </summary>
        public static bool Add( o_NowLib obj1,ref int autoID)
        {  
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))  
                return false; 
            db_NowLib obj = new db_NowLib(); 
            return  obj.Insert(obj1,ref autoID); 
        } 
        public static bool Modify( o_NowLib obj1 )
        {  
            if(!Biz_Common.Check_Decimal类型值正确性(obj1) )  
             return false; 
            db_NowLib obj = new db_NowLib(); 
            return obj.Update(obj1); 
        } 
        public static bool Modify(o_NowLib obj1,string fieldList)
        {  
            if (!Biz_Common.Check_Decimal类型值正确性(obj1))  
                return false; 
            db_NowLib obj = new db_NowLib(); 
            return obj.Update(obj1,fieldList); 
        } 
        public static decimal  QueryLib_ShuLiang(string str_LibID)
        {  
            db_NowLib obj1 = new db_NowLib() ; 
            // A null ID becomes an empty string, and single quotes are doubled so the ID stays
            // inside the SQL literal; for example, O'K becomes nl.L_ID = 'O''K'.
            return obj1.QueryLib_ShuLiang("nl.L_ID = '" + (str_LibID ?? "").Replace("'", "''") + "'"); 
        } 
        public static decimal  QueryShuLiang_ByCond(string strCond)
        {   
            db_NowLib obj1 = new db_NowLib() ; 
            // Unlike QueryLib_ShuLiang, strCond is passed on unaltered.
            return obj1.QueryLib_ShuLiang(strCond); 
        } 
        public static decimal  QueryFuShuLiang_ByCond(string strCond)
        {   
            db_NowLib obj1 = new db_NowLib() ; 
            return obj1.QueryLib_FuShuLiang (strCond); 
        } 

        public static DataTable Get_分类分组(string str_cond)
        {   
            DataSet ds = new db_NowLib().Select_分类分组(str_cond); 
            DataTable dt; 
            if (ds ==  null )
                return null; 
            // Only the first table is read, and its rows are edited in place, so the returned
            // table carries the indented labels.
            dt = ds.Tables[0]; 
            string str; 
            foreach(DataRow dr in dt.Rows){
                str = AddSpaceBy分类级别(dr["分类编号"].ToString()); 
                dr["分类分组"] = str + dr["分类分组"].ToString() ; 
            }
            return dt; 
        } 

        private static string  AddSpaceBy分类级别(object str_编号)
        {   int  len  = ((string)str_编号).Length /3-1; 
            string  str1 = ""; 
            for (int i = 0; i< len ; i ++)
                str1 +="            ";

            return str1; 
        } 

        /// <summary>
        /// 检查关键库存批次是否重复
        /// </summary>
        public static os_NowLib Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            db_NowLib obj = new db_NowLib(); 
            // Both flags are forwarded unchanged; a failed mapping yields null, as in QueryAll.
            DataSet ds = (DataSet)obj.Query_库存批次重复(bl_进价区分, bl_供应商区分); 
            os_NowLib os = new os_NowLib(); 
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
    }
}
