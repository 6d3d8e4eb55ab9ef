/*
 * Wraps calls to a remote web service for rented cloud servers and copies its results into local
 * types. It also holds a yyyymmdd date reformatter. Two service clients are built once in the
 * static constructor and shared by every call. Each query first attaches a fresh
 * CertificationProxy made from global_Set.int_ServerRentID and KeyManage.CreateKey, then calls the
 * service and copies each returned record into a new local object. Both queries turn any exception
 * into a null result, so callers can tell a failure from an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using service_Manage.com.norvovan.www;
using service_Manage.com.norvovan.www.ServerRent;

namespace service_Manage
{
    class Biz_Common
    {
        #region /成员字段**************************
        /// <summary>
        /// Held as object, so each use casts it back with as to the generated proxy type.
        /// </summary>
        private   static object myService;
        private static object myService_ServerRent;
   
        #endregion

        #region /构造函数**************************

   
        /// <summary>
        /// Runs once before the class is first used, so both clients are shared by all later calls.
        /// </summary>
        static Biz_Common()
        {
            myService = new com.norvovan.www.Service1();
            myService_ServerRent = new com.norvovan.www.ServerRent.ServerRent();
        }
    


        #endregion

        #region //属性方法******************************



        #endregion

        #region //共用方法*****************************
        /// <summary>
        /// 功模块:Convert_日期格式
        /// 说    明:
        /// 参    数：str_Date 日期字符串
        /// 返回值 ：string
        /// 创建日期:2008-09-17
        /// </summary>
        public static string Convert_日期格式(object str_Date)
        {   //yyyymmdd   格式变成  mm/dd/yyyy

            string da=null, year=null, month=null;

            string[] ss ={ "", "", "", "", "" };
            // A null or non-string argument makes this length check throw NullReferenceException.
            // Any other length, such as 10 characters, comes back unchanged.
            if ((str_Date as string).Length == 8)
            {
                da = (str_Date as string).Substring(6, 2);
                year = (str_Date as string).Substring(0, 4);
                month = (str_Date as string).Substring(4, 2);

                // The pieces are joined as month/day/year, so "12345678" yields "56/78/1234"; the
                // digits are not checked.
                ss[0]=month; ss[1] = "/"; ss[2] = da; ss[3] = "/"; ss[4] = year;



                return string.Concat(ss) ;
            }
            else
            { return (str_Date as string); }



        }
        
        /// <summary>
        /// 功能说明:从中心服务器 取得租用此云外网服务器的帐套名信息列表(os_ServerRentInfo)
        /// 返回值：  列表               成功
        ///          null                失败
        /// 日    期：2010-12-04
        /// </summary>
        public static List<o_ServerRentInfo> Query_租用外网服务器_数据库帐套名列表(int RentServerID)
        {

            try
            {
                com.norvovan.www.CertificationProxy myProxy = new com.norvovan.www.CertificationProxy();
                // The credential comes from the global rent ID, not from RentServerID. It is
                // reassigned on the shared static client before every call.
                myProxy.CardName = global_Set.int_ServerRentID.ToString();
                myProxy.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                (myService_ServerRent as com.norvovan.www.ServerRent.ServerRent).CertificationProxyValue = myProxy;

                ServerRentInfo[] objs = (myService_ServerRent as ServerRent).ServerRent_GetByServer(RentServerID);


                List<o_ServerRentInfo> cobjs = new List<o_ServerRentInfo>();

                foreach (ServerRentInfo obj in objs)
                {
                    o_ServerRentInfo cobj = new o_ServerRentInfo();
                    cobj.CardName = obj.CardName;
                    // 備份方案ID is turned into text because the local field is a string.
                    cobj.备份方案ID = obj.备份方案ID.ToString();
                    cobj.DBName = obj.DBName;

                    cobj.服务器ID = obj.服务器ID;
                    cobjs.Add(cobj);
                }
                return cobjs;
            }
            catch
            {
                // Any failure ends here, including a null array from the service. So null means
                // failure, while an empty list means no rows.
                return null;
            }

       
           

        }

        /// <summary>
        /// 功能说明:从中心服务器,取得现有外网服务器主机信息列表(os_ALiYunServer)
        /// 返回值：  列表               成功
        ///          null                失败
        /// 日    期：2010-12-04
        /// </summary>
        public static List<o_ALiYunServer> Query_外网服务器信息列表(object cond)
        {
            try
            {
                com.norvovan.www.CertificationProxy myProxy = new com.norvovan.www.CertificationProxy();
                myProxy.CardName = global_Set.int_ServerRentID.ToString();
                myProxy.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                (myService_ServerRent as com.norvovan.www.ServerRent.ServerRent).CertificationProxyValue = myProxy;
                // cond is cast with as, so a non-string condition is sent as null.
                com.norvovan.www.ServerRent.os_ALiYunServer data = (myService_ServerRent as com.norvovan.www.ServerRent.ServerRent).ServerDoc_Query(cond as string);


                List<o_ALiYunServer> objs = new List<o_ALiYunServer>();

                // Each element is copied into a new o_ALiYunServer holding only the ID, name and
                // public IP. A null result or a null objs array throws and returns null below.
                foreach (o_ALiYunServer cobj in data.objs)
                {
                    o_ALiYunServer obj = new o_ALiYunServer();

                    obj.阿里云服务器ID = cobj.阿里云服务器ID;
                    obj.名称 = cobj.名称;
                    obj.外网IP = cobj.外网IP;
                    objs.Add(obj);
                }
                return objs;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region //内部成员*****************************

        #endregion

        #region //内部方法*******************************


        #endregion

        #region /静态数据********************************

        #endregion
    }
}
