/*
 * Validates cloud-backup settings and tracks which database accounts were successfully backed up
 * today, all through shared global_Set fields. Outside rental-server mode Cloud_最新成功云备份日期 holds
 * one plain yyyy-MM-dd date. In rental mode it holds a ledger such as ",A|d1,B|d2", pairing each
 * account name with its last success date. The save method rewrites that ledger, and the check
 * methods parse it the same way and compare entries with today's date.
 */
namespace service_Manage
{

    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class Class_云备份参数管理
    {
        #region   函数：生成红色手指,检查必备参数_云备份

        /// <summary>
        /// 生成红色手指,检查必备参数_云备份
        /// </summary>
        public static string Check_检查必备参数_云备份()
        {

            // An empty string means every check passed; any other value is the first message to
            // show.
            string error       = "";

            //检查是否启用
            if (global_Set.Is_启用服务_云备份 == false)
            {
                // A disabled service counts as valid, so no other check runs.
                return "";
            }

            if (global_Set.is_租用服务器模式)
            {
                string[] str_卡号  = global_Set.Cloud_卡号.Split(',');
                string[] str_密码  = global_Set.Cloud_密码.Split(',');

                //检查 Check_卡号填写
                int i = 0;
                // The loop starts at index 1 because the comma lists are treated as beginning with
                // a separator, so element 0 is skipped; a password list shorter than the card list
                // is reported as an error.
                while (i < str_卡号.Length - 1)
                {
                    // Example: card list ",c1,c2" splits to three elements, so i runs 0 and 1. A
                    // password list ",p1" has two elements, so at i=1 the index 2 is out of range
                    // and the password message is returned.
                    if (i + 1 >= str_密码.Length) { return ("数据库服务器的密码，不可以为空！"); }
                    error = Check_卡号填写(str_卡号[i + 1],str_密码[i + 1]);
                    if (error != "")
                    {
                        return error;
                    }
                    i++;
                }
            }
            else
            {
                //检查 Check_卡号填写
                error = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                // Outside rental mode the whole setting strings are checked once as a single pair.
                if (error != "") { return error; }
            }

            // Runs only after the credential checks, so a credential error is reported before this
            // one.
            if ((global_Set.sIniDataBase.Trim() == "") || global_Set.sIniDataBase.Contains("__unreadable__"))
            {
                return "云设置中未选择启用，不可以进行下一步操作！";
            }

            return error;
        }
        #endregion
        #region   函数：生成红色手指,检查卡号填写

        /// <summary>
        /// 生成红色手指,检查卡号填写
        /// </summary>
        private static string Check_卡号填写(object str_卡号, object str_密码)
        {
            // In rental mode every pair passes, so the loop above can only fail on missing passwords,
            // not on empty values.
            if (global_Set.is_租用服务器模式)
            { return "";   }

            // Both branches return the same message text.
            if ((string)str_卡号 == "") { return ("数据库服务器的卡号，不可以为空！");  }

            if ((string)str_密码 == "") { return ("数据库服务器的卡号，不可以为空！");  }

            return "";
        }

        #endregion
        //---------------------
        /// <summary>
        /// 检查当前数据库，在所有数据库帐套‘最新成功云备份日期’台帐中，是否在最后一次云备份后，已经成功进行了云备份。
        /// </summary>
        public static bool Is_当前成功完成了云备份(TextBox ctrl_显示, ref string err_检测过程中出错了)
        {
            // Cleared first so callers never see a message left from an earlier run.
            err_检测过程中出错了 = "";

            if (global_Set.is_租用服务器模式)
            {
                #region 如果全部完成,就返回 true
                // Rental mode needs today's success for every account listed for this rented
                // server.
                List<o_ServerRentInfo>items = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID );
                // A null or empty list is treated as a failed check, and the message is also
                // written to the text box.
                if ((items == null) || (items.Count < 1))
                {
                    err_检测过程中出错了 = "Is_当前成功完成了云备份，检测过程中出错了！";
                    CommonX.Write_显示信息_换行(ctrl_显示, err_检测过程中出错了);
                    return false;
                }
                
                foreach(o_ServerRentInfo item in items)
                {
                    // Stops at the first account without today's date and leaves the error text
                    // empty.
                    if (false == Is_当前成功完成了云备份(item.DBName))
                    {
                        return false;
                    }

                }
                return true;
                #endregion
            }
            else
            {
                return Is_当前成功完成了云备份(global_Set.sIniDataBase);
            }
              
        }



        /// <summary>
        /// 检查当前数据库，在所有数据库帐套‘最新成功云备份日期’台帐中，是否在最后一次云备份后，已经成功进行了云备份。
        /// </summary>
        public static bool Is_当前成功完成了云备份(string str_数据库名)
        {

            #region 非租用模式,日期与今天一致就返回 true
            // Outside rental mode the name is ignored and the single stored date is compared with
            // today.
            if (global_Set.is_租用服务器模式 == false)
            {
                string str_today =System.DateTime.Today.ToString("yyyy-MM-dd");
                return (global_Set.Cloud_最新成功云备份日期 == str_today);
            }
            #endregion

            #region 生成台帐
            // Trim drops the leading comma the save method writes. An empty setting yields one
            // empty item, which is skipped because it has no '|'.
            string[] string_L_1 = (global_Set.Cloud_最新成功云备份日期.Trim(',')).Split(',');
            Dictionary<string, string>  dic_最新成功云备份记录 = new Dictionary<string, string>();
            foreach(string item in string_L_1)
            {
                string[] arry = item.Split('|');
                if (arry.Length < 2){ continue; }

                string string_key   = arry[0];//帐套名
                string string_value = arry[1];//帐套日期

                // Add throws if the same account name appears twice in the ledger.
                dic_最新成功云备份记录.Add(string_key, string_value);
            }
            #endregion
           

            #region 准备检测数据
            string bin_lastDay;//上次成功的日期
            // An account with no ledger entry counts as not backed up.
            if (dic_最新成功云备份记录.TryGetValue(str_数据库名, out bin_lastDay) == false)
            { return false; }


            #endregion

            #region 如果台帐中日期，与今天一致，就返回 true

            string str_today_1 = System.DateTime.Today.ToString("yyyy-MM-dd");
            if (bin_lastDay == str_today_1)
            { return true; }
            #endregion

            return false;
        }

        /// <summary>
        /// 保存本地配置文件,云备份成功日期
        /// </summary>
        /// <returns></returns>
        public static bool save_本地配置文件_云备份成功日期(string str_数据库帐套名称)
        {
            #region 生成台帐
            if (global_Set.is_租用服务器模式 == false)
            {
                // Outside rental mode the single date is overwritten, and no ledger is kept.
                global_Set.Cloud_最新成功云备份日期 = DateTime.Today.ToString("yyyy-MM-dd");
                return (global_Set.SaveAll_LocalSetting());
            }
            Dictionary<string, string> dic_最新成功云备份记录 = new Dictionary<string, string>();

            string[] string_L_1 = (global_Set.Cloud_最新成功云备份日期.Trim(',')).Split(',');

            foreach (string item in string_L_1)
            {
                string[] arry = item.Split('|');
                if (arry.Length < 2)
                { continue; }

                string string_key = arry[0];//帐套名
                string string_value = arry[1];//帐套日期

                dic_最新成功云备份记录.Add(string_key, string_value);
            }
            #endregion

            // The indexer adds the account if it is missing and replaces its date if it is
            // present.
            dic_最新成功云备份记录[str_数据库帐套名称] = DateTime.Today.ToString("yyyy-MM-dd");

            #region 重新生成 global_Set.Cloud_最新成功云备份日期
            string bin = "";
            foreach (var bin_dic in dic_最新成功云备份记录)
            {
                // Each entry gets a leading comma, giving ",A|d1,B|d2", which the readers trim off
                // again.
                bin = bin + ",";
                bin = bin + bin_dic.Key + "|" + bin_dic.Value;
            }
            global_Set.Cloud_最新成功云备份日期 = bin;

            #endregion

            // The result reports whether the settings were written to the local file. global_Set
            // already holds the new value even if that write fails.
            return global_Set.SaveAll_LocalSetting();
        }

    }
}
