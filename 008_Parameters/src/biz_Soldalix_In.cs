/*
 * Static business facade over db_Soldalix_In, with each call creating a fresh db_Soldalix_In and
 * sharing no state. Add and Modify first run Biz_Common.Check_Decimal类型值正确性 and return false
 * without reaching the database if it fails. Queries fetch a DataSet and pass it to
 * os_Soldalix_In.Mapping, returning null whenever Mapping reports false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Parameters
{
    public class biz_Soldalix_In
    {
        public static bool Add(o_Soldalix_In obj1)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            return new db_Soldalix_In().Insert(obj1);
        }
        /// <summary>
        /// autoID is passed by reference to Insert; when the decimal check fails it is returned
        /// untouched.
        /// </summary>
        public static bool Add(o_Soldalix_In obj1, ref int autoID)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            return new db_Soldalix_In().Insert(obj1, ref autoID);
        }
        public static bool Modify(o_Soldalix_In obj1)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            return new db_Soldalix_In().Update(obj1);
        }
        /// <summary>
        /// fieldList goes to Update unchanged, after the same decimal check as the full Modify.
        /// </summary>
        public static bool Modify(o_Soldalix_In obj1, string fieldList)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            return new db_Soldalix_In().Update(obj1, fieldList);
        }
        /// <summary>
        /// Deletes are not validated here; cond goes to the database layer as given.
        /// </summary>
        public static bool DeleteByCond(string cond) { db_Soldalix_In objOps = new db_Soldalix_In(); bool blnRet = objOps.DeleteByCond(cond); return blnRet; }
        /// <summary>
        /// Builds a parenthesised string from the 入库票ID column of the first table, putting a single
        /// quote before each value; with a null DataSet the result is just "()".
        /// </summary>
        public static string GetAllPiaoIDByCond(string GoodNameOrShuRuMa, string Type)
        {
            DataSet ds;
            string strAllPiaoID = "";
            ds = new db_Soldalix_In().GetPiaoIDs(GoodNameOrShuRuMa, Type);
            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    strAllPiaoID = strAllPiaoID + "'" + ds.Tables[0].Rows[i]["入库票ID"].ToString();
                }
            }
            // The parentheses are added only after the loop, so they wrap every appended value,
            // even when none were appended.
            strAllPiaoID = strAllPiaoID + ")";
            strAllPiaoID = "(" + strAllPiaoID;
            return strAllPiaoID;
        }
        public static bool Delete(string str_入库帐ID) { db_Soldalix_In objOps = new db_Soldalix_In(); bool blnRet = objOps.Delete(str_入库帐ID); return blnRet; }

        public static os_Soldalix_In QueryAll()
        {
            DataSet ds; os_Soldalix_In os; bool blnret;
            ds = new db_Soldalix_In().SelectAll();
            os = new os_Soldalix_In();
            blnret = os.Mapping(ds);
            return blnret == false ? null : os;
        }
        public static o_Soldalix_In Query_oByID(string str_入库帐ID)
        {
            DataSet ds; os_Soldalix_In os; bool blnret;
            ds = new db_Soldalix_In().SelectByID(str_入库帐ID);
            os = new os_Soldalix_In();
            blnret = os.Mapping(ds);
            // On successful mapping only the first mapped object is returned, so callers get one
            // record even if more rows came back.
            return blnret == false ? null : os.objs[0];
        }
        public static o_Soldalix_In Query_oByCond(string cond)
        {
            DataSet ds; os_Soldalix_In os; bool blnret;
            ds = new db_Soldalix_In().SelectByCond(cond);
            os = new os_Soldalix_In();
            blnret = os.Mapping(ds);
            return blnret == false ? null : os.objs[0];
        }
        public static os_Soldalix_In Query_osByCond(string cond)
        {
            DataSet ds; os_Soldalix_In os; bool blnret;
            ds = new db_Soldalix_In().SelectByCond(cond);
            os = new os_Soldalix_In();
            blnret = os.Mapping(ds);
            return blnret == false ? null : os;
        }
    }
}
