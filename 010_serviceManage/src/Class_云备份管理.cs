/*
 * Runs cloud backups of database sets to FTP servers, either for every set hosted on a rented
 * server or for a single set, chosen by a mode flag. Both modes resolve a backup scheme into FTP
 * targets (os_CloudServer, whose objs hold one entry per server). For each target, they call the
 * shared routine that exports a local backup file, compresses it with a password and uploads it.
 * After a successful upload the local success date is saved, and the manual and rented paths also
 * upload usage statistics. Connection, folder and password settings are read from static
 * global_Set fields throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using service_Manage.com.norvovan.www;

namespace service_Manage
{
    public class Class_云备份管理
    {
        /// <summary>
        /// 云备份功能主流程：按租用服务器模式或单人模式进行备份
        /// </summary>
        /// <param name="ctrl_显示">传出计算结果到指定窗口体</param>
        public static void do_云备份(TextBox ctrl_显示)
        {
            // The rented-server path looks up schemes and hosted sets by the rent ID. Single-user
            // auto mode instead resolves FTP info from the card number and password held in
            // global_Set.
            if (global_Set.is_租用服务器模式)
                do_云备份_租用服务器(ctrl_显示, global_Set.int_ServerRentID);
            else
                do_云备份_单人自动(ctrl_显示, global_Set.Cloud_卡号,
                    global_Set.Cloud_密码, global_Set.sServerName, global_Set.str_实例名或端口号,
                    global_Set.sLoginName, global_Set.sPassword, global_Set.sIniDataBase);
        }
        /// <summary>
        /// 对当前数据库帐套进行单人云备份 万能备份程序入口Key
        /// </summary>
        public static void do_云备份_单人自动(TextBox ctrl_显示, string user_卡号,
            string user_密码, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名,
            string db_数据库密码, string db_数据库帐套名)
        {
            string dir = "";
            // dir works as an error channel: any non-empty text after the call is reported and
            // stops the backup before ftpInfos is even checked.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_卡号密码(user_卡号, user_密码, ref dir);
            if (dir.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, "卡号：" + user_卡号 + "的备份目录不存在，请检查。", dir);
                return;
            }
            if (ftpInfos != null)
            {
                // Auto mode ignores the boolean result and uploads no statistics afterwards.
                do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称,
                    db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, false);
            }
            else
            {
                CommonX.Write_出错信息(ctrl_显示, "卡号：" + user_卡号 + "的备份目录不存在，请检查。", "备份服务器没有配置备份方案，请联系客服进行配置。");
            }
        }
        /// <summary>
        /// 对当前数据库帐套进行单人云备份 万能备份程序入口Key
        /// </summary>
        public static void do_云备份_单人手动(TextBox ctrl_显示, string user_卡号, string user_备份方案ID,
            string db_服务器名称, string db_实例名或端口号, string db_数据库登录名,
            string db_数据库密码, string db_数据库帐套名)
        {
            string dir = "";
            // This uses the same ref error convention as the auto path, but the scheme is resolved
            // by its ID rather than by card credentials.
            os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(user_备份方案ID, ref dir);
            if (dir.Length > 0)
            {
                CommonX.Write_出错信息(ctrl_显示, dir, "备份方案ID:" + user_备份方案ID + "的备份目录不存在，请检查。");
                return;
            }
            if (ftpInfos != null)
            {
                bool isOK = do_底层云备份功能函数(ctrl_显示, ftpInfos, user_卡号, db_服务器名称,
                    db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, true);
                // Statistics are uploaded only when at least one FTP target accepted the backup.
                // dir is reused to hold that upload's error text, where empty means success.
                if (isOK)
                {
                    dir = Class_云备份功能函数.do_上传云备份统计情况(global_Set.int_ServerRentID, db_数据库帐套名);
                    if (dir != "")
                        CommonX.Write_出错信息(ctrl_显示, "关键帐套：[" + db_数据库帐套名 + "]未上传到云端统计信息夯成功", dir);
                    else
                        CommonX.Write_出错信息(ctrl_显示, "帐套：[" + db_数据库帐套名 + "]未上传到云端统计信息夯成功", dir);
                }
            }
            else
            {
                string str_方案信息 = "备份方案ID:" + user_备份方案ID + "的备份服务器没有配置备份方案";
                CommonX.Write_出错信息(ctrl_显示, str_方案信息, "请联系客服进行配置。");
            }
        }
        /// <summary>
        /// 对当前数据库帐套进行单人云备份 万能备份程序
        /// </summary>
        /// <param name="ctrl_显示">传出计算结果到指定窗口体</param>
        /// <param name="ftpInfos">用户备份信息</param>
        /// <param name="user_卡号">卡号</param>
        private static bool do_底层云备份功能函数(TextBox ctrl_显示, os_CloudServer ftpInfos, string user_卡号,
            string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码,
            string db_数据库帐套名, bool is_当天已备份_允许再次备份)
        {
            // isOK turns true as soon as any target succeeds, and failed targets are skipped with
            // continue. The result therefore means at least one upload worked, not all of them.
            bool isOK = false;
            foreach (o_CloudServer ftpInfo in ftpInfos.objs)
            {
                string _path = global_Set.DB_备份目录 + "\\";
                string _fileName = "";
                // The remote folder is the global FTP root plus the card number and a fixed
                // subfolder, e.g. card 1001 gives root + "1001\\备份压缩服务".
                string _ftpPath = global_Set._ftpPath + user_卡号 + "\\备份压缩服务";
                // The remote name carries today's date, e.g. set Acc becomes Acc.<yyyy-MM-dd>.rar,
                // so a second run on the same day targets the same name.
                string str_ftp相对文件夹名称 = db_数据库帐套名 + "." + DateTime.Now.ToString("yyyy-MM-dd") + ".rar";
                bool tf = do_对某一数据库帐套的完整备份过程(ctrl_显示, user_卡号, db_服务器名称,
                    db_实例名或端口号, db_数据库登录名, db_数据库密码,
                    db_数据库帐套名, _path,
                    global_Set.DB_备份目录, _fileName, global_Set.Cloud_用户安全密码,
                    ftpInfo.备份服务器IP, ftpInfo.FTP账号, ftpInfo.密码, str_ftp相对文件夹名称,
                    _ftpPath);
                if (!tf)
                    continue;
                // The date is saved after each successful target, so with several targets it is
                // written more than once. A failed save is only reported, and isOK still becomes
                // true.
                if (!Class_云备份参数管理.save_本地配置文件_云备份成功日期(db_数据库帐套名))
                {
                    CommonX.Write_出错信息(ctrl_显示, "本地保存云备份成功日期出错", db_数据库帐套名);
                }
                isOK = true;
            }
            return isOK;
        }

        /// <summary>
        /// 对当前数据库帐套进行多人云备份 
        /// </summary>
        public static void do_云备份_租用服务器(TextBox ctrl_显示, int int_ServerRentID)
        {
            // All schemes are fetched once before the loop. A hosted set whose scheme ID is
            // missing from this dictionary is skipped without any message.
            Dictionary<string, os_CloudServer> dt_云端设定信息 = get_备份方案的详细(ctrl_显示);
            List<o_ServerRentInfo> ServerInfos = Biz_Common.Query_租用外网服务器_数据库帐套名列表(int_ServerRentID);
            // A null or empty list ends the run after one message, before the total count is
            // shown.
            if (ServerInfos == null || ServerInfos.Count < 1)
            {
                CommonX.Write_出错信息(ctrl_显示, "对不起，当前租用服务器上没有找到托管在此的用户卡号，请联系服务商。", "");
                return;
            }
            CommonX.Write_显示信息_换行(ctrl_显示, "数据库帐套总数:" + ServerInfos.Count.ToString() + "个");
            string dir = "";
            string db_备份路径_带时间;
            string db_备份文件名;
            foreach (o_ServerRentInfo si in ServerInfos)
            {
                if (!dt_云端设定信息.ContainsKey(si.备份方案ID))
                {
                    continue;
                }
                os_CloudServer ftpInfo = dt_云端设定信息[si.备份方案ID];

                // The targets of the set's scheme are tried in order. Because the done-check sits
                // inside this loop, later targets are skipped once the check reports the set as
                // finished.
                for (int _count = 0; _count < ftpInfo.objs.Length; _count++)
                {
                    o_CloudServer cs = ftpInfo.objs[_count];
                    // If the set is already marked as backed up, this target is skipped without
                    // the delay at the end of the loop body.
                    if (Class_云备份参数管理.Is_当前成功完成了云备份(si.DBName))
                    {
                        continue;
                    }
                    CommonX.Write_显示信息_换行(ctrl_显示, "关键帐套[" + si.DBName + "]正在进行云备份");
                    db_备份路径_带时间 = global_Set.DB_备份目录 + "\\";
                    db_备份文件名 = "";
                    // The folder and card come from the hosted set itself. Server, instance and
                    // login come from global settings, since all sets live on this one server.
                    string _ftpPath = global_Set._ftpPath + si.CardName + "\\备份压缩服务";
                    string ftp_文件名 = si.DBName + "." + DateTime.Now.ToString("yyyy-MM-dd") + ".rar";
                    bool tf = do_对某一数据库帐套的完整备份过程(ctrl_显示, si.CardName, global_Set.sServerName,
                        global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword,
                        si.DBName, db_备份路径_带时间,
                        global_Set.DB_备份目录, db_备份文件名, global_Set.Cloud_用户安全密码,
                        cs.备份服务器IP, cs.FTP账号, cs.密码, ftp_文件名,
                        _ftpPath);
                    if (tf)
                    {
                        if (!Class_云备份参数管理.save_本地配置文件_云备份成功日期(si.DBName))
                        {
                            CommonX.Write_出错信息(ctrl_显示, "本地保存云备份成功日期出错", si.DBName);
                        }
                        dir = Class_云备份功能函数.do_上传云备份统计情况(int_ServerRentID, si.DBName);
                        if (dir != "")
                        {
                            CommonX.Write_出错信息(ctrl_显示, "关键帐套：[" + si.DBName + "]未上传到云端统计信息夯成功", dir);
                        }
                        else
                        {
                            CommonX.Write_出错信息(ctrl_显示, "云端统计信息上传成功", dir);
                        }
                    }
                    // The pause runs after every attempted target, whether it succeeded or failed.
                    Class_云备份功能函数.do_延时();
                }
            }

        }
        /// <summary>
        /// 取到所有参数不为空的备份方案
        /// </summary>
        private static Dictionary<string, os_CloudServer> get_备份方案的详细(TextBox ctrl_显示)
        {
            // Scheme IDs are probed as the strings "1" to "10". Only schemes with at least one FTP
            // target are kept, keyed by that string so it can match 备份方案ID.
            Dictionary<string, os_CloudServer> dt_云端设定信息 = new Dictionary<string, os_CloudServer>();
            string strDir = "";
            for (int i = 1; i <= 10; i++)
            {
                os_CloudServer ftpInfos = Class_云备份功能函数.GetFtp信息By_备份方案ID(i.ToString(), ref strDir);
                if (strDir.Length > 0)
                {
                    // A lookup error for one ID is reported, and probing continues with the next
                    // ID.
                    CommonX.Write_出错信息(ctrl_显示, strDir, "备份方案不存在");
                }
                else if (ftpInfos != null && ftpInfos.objs.Length > 0)
                {
                    dt_云端设定信息.Add(i.ToString(), ftpInfos);
                }
            }

            return dt_云端设定信息;
        }
        /// <summary>
        /// 流程稍稍啰嗦，老百姓也好懂
        /// </summary>
        private static bool do_对某一数据库帐套的完整备份过程(TextBox ctrl_显示, string user_卡号, string db_服务器名称, string db_实例名或端口号, string db_数据库登录名, string db_数据库密码, string db_数据库帐套名, string db_备份文件路径, string file_压缩文件夹路径, string file_压缩文件名, string file_压缩密码, string ftp_服务器IP, string ftp_账号, string ftp_密码, string ftp_文件名, string ftp_相对文件夹名称)
        {
            string strRv;
            // Any old file at the backup path is deleted first, followed by a pause, before the
            // export writes there.
            if (File.Exists(db_备份文件路径))
            {
                File.Delete(db_备份文件路径);
                Class_云备份功能函数.do_延时();
            }

            CommonX.Write_显示信息_换行(ctrl_显示, "进行本地备份...");
            // Server name and instance or port are joined with nothing between them, so any
            // separator must already be part of one of the two values.
            strRv = CommonX.Do_从数据库导出备份文件(db_服务器名称 + db_实例名或端口号, db_数据库登录名, db_数据库密码, db_数据库帐套名, db_备份文件路径);
            // An empty return means the export succeeded. Any other text is treated as the error,
            // which is logged and shown at the end of the method.
            if (strRv == "")
            {
                CommonX.Write_显示信息(ctrl_显示, "进行本地压缩...");
                if (!Class_云备份功能函数.Do_压缩文件(ctrl_显示, db_备份文件路径, file_压缩文件夹路径, file_压缩文件名, file_压缩密码))
                {
                    CommonX.Write_显示信息_换行(ctrl_显示, "卡号：" + user_卡号 + "，帐套：" + db_数据库帐套名 + "压缩失败。");
                    return false;
                }

                Class_云备份功能函数.do_延时();

                // Folder and file name are concatenated directly, so the folder value must already
                // end with a path separator.
                string text = file_压缩文件夹路径 + file_压缩文件名;

                // The upload outcome becomes the method's result. Compression failure or export
                // failure returns false earlier.
                if (Class_云备份功能函数.Do_上传文件的过程(ctrl_显示, text, ftp_服务器IP, ftp_账号, ftp_密码, ftp_文件名, ftp_相对文件夹名称, user_卡号))
                {
                    return true;
                }

                return false;
            }

            SaveLog.Write_App(strRv, isSystem: false);
            CommonX.Write_出错信息(ctrl_显示, "服务器上的数据库备份出错啦。", strRv);
            return false;
        }
    }
}
