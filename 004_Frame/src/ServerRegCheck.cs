/*
 * Decides whether a login may proceed by comparing a licensed seat count against the number of
 * live SQL Server connections. IsAllow_Login_服务器登录验证 reads a row from SysMain, decrypts its did
 * value, checks the embedded timestamp and code against the database server, then counts matching
 * sessions in master.dbo.sysprocesses. An empty string means login is allowed; any other return is
 * a message for the user. Exceptions from the helper methods surface through the single catch in
 * the public method.
 */
using System;
using System.Data;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 服务器验证类
    /// </summary>
    public class ServerRegCheck
    {
        /// <summary>
        /// The same name is the key for SymmetryCrypt and the program_name filter in sysprocesses,
        /// so both must match what clients use when they connect.
        /// </summary>
        private static string str_program_name = "TeletextRead";                                           //解密和统计连接时使用的程序名称


        public static string IsAllow_Login_服务器登录验证()
        {
            string str_mi = "";
            string sMi2 = "";
            string str_错误提示 = "错误代码[095],请截图，联系客服处理";

            try
            {
                string err_服务器异常信息 = "";

                // The first ref argument receives the database name, and only when a SysMain row
                // matches the configured database; otherwise it stays empty. The second receives a
                // server message.
                str_mi = get_验证字符串(ref err_服务器异常信息, ref sMi2);                          //该处 可以读取当前数据库数字，判断是否允许登录
                if (sMi2.Trim() != "")                                                                               //服务端返回了消息，直接反馈
                {
                    return str_错误提示 + "；错误原因：" + sMi2;
                }
                if (str_mi.StartsWith("错误") == true)
                {
                    return str_错误提示 + "；错误原因：" + str_mi;
                }

                string str_mi_un = test_测试加密_返回允许数量(str_mi);                                          //解密后得到允许的数量
                if (str_mi_un.StartsWith("错误") == true)
                {
                    return str_错误提示 + "；错误原因：" + str_mi_un;
                }

                // The name captured above is passed as the database filter; when it is empty,
                // connections across all databases are counted.
                int NowCount = Frame.ServerRegCheck.get_NowCount(err_服务器异常信息);
                int YunXuCount = DataType.strToInt(str_mi_un);

                // The comparison is strict. With 5 allowed, 5 online passes and 6 online is
                // refused.
                if (YunXuCount <= 0)                                                                                      //当小于等于0的时候实时人数无限制
                {
                    return "";                                                                           //允许登录
                }
                if (YunXuCount < NowCount)                                                                      //允许人数大于0且，小于实时在线人数，那么返回不允许
                {
                    return "[为保护软件正常使用]\n注册实时用户人数超过授权允许的范围，允许人数：" + str_mi_un;
                }
                return "";
            }
            catch (System.Exception ex)
            {
                return str_错误提示 + "；错误原因：" + ex.Message + "---通过这个错误，通常则是第三方软件或服务器访问导致异常,该错误反馈出来,说明程序异常已经解决 ReCheck";
            }
        }



        /// <summary>
        ///  读取数据库中的验证字符串
        /// </summary>
        /// <param name="str_DbName"></param>
        /// <param name="err_服务端异常信息"></param>
        /// <returns></returns>
        private static string get_验证字符串(ref string str_DbName, ref string err_服务端异常信息)
        {
            string strCommand = "select top 1 *  from SysMain";
            DataSet myDataSet = base_db.dbFunction.GetDataSet(strCommand);
            if (myDataSet == null)
            {
                return "错误：读取注册信息失败";
            }

            DataTable myTable = null;
            // Only the first row's DbName decides whether the table holds rows for several
            // databases.
            object objDbName = myDataSet.Tables[0].Rows[0]["DbName"];
            if (objDbName == null || DataType.string_from_obj(objDbName) == "")
            {
                myTable = myDataSet.Tables[0];
            }
            else
            {
                DataView myView = new DataView(myDataSet.Tables[0]);                //按当前数据库筛选
                // If no row matches, ToTable yields an empty table and Rows[0] below throws, which
                // the caller's catch turns into an error message.
                myView.RowFilter = "DbName = '" + global_Set.sIniDataBase + "'";

                if (myView.Count > 0)
                {
                    str_DbName = global_Set.sIniDataBase;
                }

                myTable = myView.ToTable();
            }

            err_服务端异常信息 = DataType.string_from_obj(myTable.Rows[0]["Msg"]);
            // Only a Msg containing this marker counts as a server message. The text between the
            // first and second '|' is kept; everything else clears the message.
            if (err_服务端异常信息.Contains("-SERVER_REG_CHECK:消息") == true)
            {
                err_服务端异常信息 = err_服务端异常信息.Split('|')[1];
            }
            else
            {
                err_服务端异常信息 = "";
            }
            return DataType.string_from_obj(myTable.Rows[0]["did"]);
        }

        /// <summary>
        ///  解密验证字符串，返回允许的数量
        /// </summary>
        /// <param name="str_mi"></param>
        /// <returns></returns>
        private static string test_测试加密_返回允许数量(object str_mi)
        {
            SymmetryCrypt s = new SymmetryCrypt(Frame.ServerRegCheck.str_program_name);
            str_mi = s.DecryptString(str_mi.ToString());                                      //解密

            // After decryption, field 1 is a timestamp, field 2 is a code compared with the
            // server's, and field 3 is the allowed count.
            if (str_mi.ToString().Split('|').Length < 4)
            {
                return "错误：验证数据格式不正确";
            }

            string str_Time = str_mi.ToString().Split('|')[1];
            string str_NowNumber = str_mi.ToString().Split('|')[2];
            string 数量 = str_mi.ToString().Split('|')[3];
            DateTime nowTime = base_db.dbFunction.GetDateTimeValue("select GetDate()");                //数据库时间
            DateTime oldTime = DataType.ToDateTime(str_Time);
            // This accepts only timestamps within 31 minutes either side of the database clock.
            // For example, with a database time of 10:00, a stamp of 9:20 gives 9:51, which is
            // earlier than 10:00, so it is rejected.
            if (oldTime.AddMinutes(31) < nowTime)                         //判断时间早于数据库时间31分钟以上
            {
                return "数据时间异常";
            }
            if (oldTime.AddMinutes(-31) > nowTime)              //判断时间晚于数据库时间31分钟以上
            {
                return "数据时间异常";
            }

            // The count is released only when this server-side value equals field 2 of the
            // decrypted string.
            string str_NowCode = base_db.dbFunction.GetStringValue("SELECT ide");
            if (str_NowCode == str_NowNumber)
            {
                return 数量;
            }
            return "加密方式不同，服务器不能验证";
        }


        /// <summary>
        /// 直接通过数据库判断当前实时连接数量
        /// </summary>
        /// <param name="str_DbName1"></param>
        /// <returns></returns>
        private static int get_NowCount(object str_DbName1)
        {
            string str_DbName = str_DbName1 as string;
            string strCommand = "select count(1) as cc from master.dbo.sysprocesses where program_name = '" + Frame.ServerRegCheck.str_program_name + "'";
            // A null name from the as-cast also enters this branch, because null is not equal to
            // "".
            if (str_DbName != "")
            {
                if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
                {
                    string s691 = Frame.ServerRegCheck.return_LikeNameBy_租用服务器验证实时在线人数(str_DbName1);
                    // On rented servers the numbered copies of one database are matched by a
                    // shared prefix through LIKE.
                    strCommand = strCommand + " and DB_NAME(dbid) like '" + Convert.ToString(s691).Replace("'", "''") + "%'";
                }
                else
                {
                    strCommand = strCommand + " and DB_NAME(dbid) = '" + Convert.ToString(str_DbName).Replace("'", "''") + "'";
                }
            }

            DataSet dsht = base_db.dbFunction.GetDataSet(strCommand);
            if (dsht != null && dsht.Tables[0].Rows.Count >= 1)
            {
                return DataType.int_from_obj(dsht.Tables[0].Rows[0]["cc"]);
            }

            // An empty or failed query throws here, and the login check reports it as an error.
            throw new System.Exception("处理错误");
        }

        private static string return_LikeNameBy_租用服务器验证实时在线人数(object dbName)
        {
            //租用服务器和阿里云服务器，可以查看实时在线人数
            string str_DbName = (string)dbName;
            // A trailing "_" plus a digit from 1 to 9 is removed. "Shop_3" becomes "Shop", while
            // "Shop_0" and "Shop3" stay the same. Names shorter than two characters make Substring
            // throw.
            string str_Separator = str_DbName.Substring(str_DbName.Length - 2, 1);
            String str_Temporary1 = str_DbName.Substring(str_DbName.Length - 1, 1);
            int i = 0;
            if (str_Separator == "_" && int.TryParse(str_Temporary1, out i) && i > 0)
            {
                str_DbName = str_DbName.Substring(0, str_DbName.Length - 2);               //去除末尾的序号
            }

            return str_DbName;
        }
    }
}
