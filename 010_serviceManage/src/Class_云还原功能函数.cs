/*
 * Handles cloud backups for a card number across a set of FTP backup servers: it lists the
 * backups, deletes them, downloads them and restores them into a database. Each public method
 * walks the server array in the passed os_CloudServer object and picks servers by IP or by 自动编号ID.
 * For each server it builds an FtpManage that works under global_Set._ftpPath plus the card
 * number. Cloud_还原 first calls the five-argument Cloud_下载, then checks the RAR password, unpacks
 * the archive and hands the resulting 还原.bak to CommonX.Do_还原数据库. Errors come back as strings, and
 * an empty string means success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    public class Class_云还原功能函数
    {
        #region 查看方法
        /// <summary>
        /// 查看卡的备份
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="ftpInfos">ftp信息列表</param>
        /// <param name="Err_云备份">错误信息</param>
        /// <param name="ftp_服务器IP">可指定服务器IP</param>
        public static DataTable Cloud_查看(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer ftpInfos, ref string Err_云备份, string ftp_服务器IP = "")
        {
            // Nothing in this method assigns str_返回 after this line.
            string str_返回 = "";
            // Each server's listing array is the key and that server's ID, as a string, is the
            // value. Every listing is a newly created array, so keys never collide even when two
            // servers return the same file names.
            Dictionary<string[], string> Dic_FileList = null;
            Dic_FileList = new Dictionary<string[], string>();
            if (ftpInfos != null)
            {
                for (int int_reinfos = 0; int_reinfos < ftpInfos.objs.Length; int_reinfos++)
                {
                    #region 遍历所有服务器
                    service_Manage.com.norvovan.www.o_CloudServer FtpInfo = ftpInfos.objs[int_reinfos];
                    // A blank ftp_服务器IP means every server is queried. Otherwise only servers
                    // whose 备份服务器IP matches exactly are queried.
                    if (ftp_服务器IP.Trim() != "" && ftp_服务器IP != FtpInfo.备份服务器IP)
                    {
                        continue;
                    }
                    string[] result = null;
                    FtpManage ftpclass = new FtpManage(FtpInfo.备份服务器IP, FtpInfo.FTP账号, FtpInfo.密码);
                    string str_目录文件 = ftpclass.Do_获取服务器文件列表(global_Set._ftpPath + str_卡号, true, ref result);
                    if (str_目录文件 != "")
                    {
                        Err_云备份 = Err_云备份 + str_返回;
                    }
                    if (result != null && result.Length > 0)
                    {
                        Dic_FileList.Add(result, FtpInfo.自动编号ID.ToString());
                    }
                    #endregion
                }
            }
            // If no server returned any file, the method returns null rather than an empty table,
            // so callers must check for null.
            if (Dic_FileList.Count < 1)
            {
                return null;
            }
            DataTable dt_result = newDataTable_备份列表();
            foreach (var item in Dic_FileList)
            {
                string[] ary_云文件 = item.Key;
                // The server ID was stored as a string in the dictionary and is turned back into
                // an int here for the ServerID column.
                int int_FtpId = DataType.strToInt(item.Value);
                if (ary_云文件 == null || ary_云文件.Length < 1) continue;  //若没找到此内容,跳过...
                foreach (string str_文件 in ary_云文件)
                {
                    // Each listing line is split into parts: [0] date, [1] time, [2] size in bytes
                    // and [3] file name. Lines that yield fewer than four parts are skipped.
                    List<string> list_文件属性 = CommonX.return_ftp文件明细(str_文件);

                    if (list_文件属性.Count >= 4)
                    {
                        DataRow NewRow = dt_result.NewRow();
                        NewRow["ServerID"] = int_FtpId;
                        // The date part is reformatted by Biz_Common.Convert_日期格式 and then joined
                        // to the time part with a space before parsing.
                        DateTime dt_备份时间 = DataType.strToDatetime(Biz_Common.Convert_日期格式(list_文件属性[0]) + " " + list_文件属性[1]);
                        NewRow["上传时间"] = dt_备份时间;
                        try
                        {
                            // Bytes are converted to megabytes, so 5242880 becomes 5. If the
                            // conversion throws, the size cell is left empty and the row is still
                            // added.
                            NewRow["文件大小"] = DataType.strToDecimal(list_文件属性[2]) / 1024 / 1024;
                        }
                        catch
                        {
                        }
                        NewRow["ftp文件名称"] = list_文件属性[3];
                        dt_result.Rows.Add(NewRow);
                    }
                }
            }
            return dt_result; //有结果...
        }

        /// <summary>
        /// 创建一个空的数据表..
        /// </summary>
        private static DataTable newDataTable_备份列表()
        {
            // Builds the result schema for Cloud_查看: server ID, upload time, FTP file name and
            // size in MB, with every column marked read-only.
            DataTable Newtable = new DataTable();
            Newtable.TableName = "备份列表";
            DataColumn dc;
            dc = new DataColumn();
            dc.ColumnName = "ServerID";
            dc.DataType = System.Type.GetType("System.Int32");
            dc.ReadOnly = true;
            Newtable.Columns.Add(dc);
            dc = new DataColumn();
            dc.ColumnName = "上传时间";
            dc.DataType = System.Type.GetType("System.DateTime");
            dc.ReadOnly = true;
            Newtable.Columns.Add(dc);
            dc = new DataColumn();
            dc.ColumnName = "ftp文件名称";
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = true;
            Newtable.Columns.Add(dc);
            dc = new DataColumn();
            dc.ColumnName = "文件大小";
            dc.DataType = System.Type.GetType("System.Decimal");
            dc.ReadOnly = true;
            Newtable.Columns.Add(dc);
            return Newtable;
        }
        #endregion

        #region 删除方法
        /// <summary>
        /// 批量删除备份信息
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="infos">备份服务器集合</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">要删除的文件</param>
        public static string Cloud_删除(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称)
        {
            // With no server collection, nothing is deleted and the empty string reports success.
            if (infos == null)
            {
                return "";
            }
            for (int int_reinfos = 0; int_reinfos < infos.objs.Length; int_reinfos++)
            {
                // Only the server whose 自动编号ID equals int_备份服务器ID is used. The file is removed
                // from that server's folder for the card number.
                if (int_备份服务器ID != infos.objs[int_reinfos].自动编号ID)
                {
                    continue;
                }
                service_Manage.com.norvovan.www.o_CloudServer FtpInfo = infos.objs[int_reinfos];

                FtpManage ftpclass = new FtpManage(FtpInfo.备份服务器IP, FtpInfo.FTP账号, FtpInfo.密码);
                string str_返回编号 = ftpclass.Do_删除服务器指定文件(global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称);
                // The loop stops at the first matching server whose delete returns an error,
                // and that error is returned.
                if (str_返回编号 != "")
                {
                    return str_返回编号; //找到后...跳出..
                }
            }
            // Reached when no server matched, or when every matching delete returned an empty
            // string.
            return "";
        }
        #endregion


        /// <summary>
        /// 云备份还原..
        /// </summary>
        /// <param name="str_卡号">要还原的卡号</param>
        /// <param name="infos">云备份的服务器信息..</param>
        /// <param name="int_备份服务器ID">备份数据的服务器ID</param>
        /// <param name="str_ftp文件名称">备份文件的名称</param>
        /// <param name="filePassword">备份文件密码..</param>
        /// <param name="sServerName">要还原的服务器IP</param>
        /// <param name="sPort">端口</param>
        /// <param name="sLoginName">登录用户名</param>
        /// <param name="sPassword">登录密码</param>
        /// <param name="sIniDataBase">还原数据库名</param>
        /// <returns>错误信息,成功时为空</returns>
        public static string Cloud_还原(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string filePassword, string sServerName, string sPort, string sLoginName, string sPassword, string sIniDataBase)
        {
            try
            {
                // The archive is downloaded into the 过渡 subfolder of DB_备份目录. UnRAR later extracts
                // into DB_备份目录 itself, where 还原.bak is expected to appear.
                Directory.CreateDirectory(global_Set.DB_备份目录 + "\\过渡");
                // The mixed separators matter. Cloud_下载 splits this path at the last "/", so the
                // folder part ends in "过渡/" and the file part is str_ftp文件名称.
                string path = global_Set.DB_备份目录 + "\\过渡/" + str_ftp文件名称;
                string path_还原文件 = global_Set.DB_备份目录 + "\\还原.bak";
                // Any stale copy is removed first so the password test and the extraction only
                // ever see the freshly downloaded file.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                string str_下载返回信息 = Cloud_下载(str_卡号, infos, int_备份服务器ID, str_ftp文件名称, path);
                if (str_下载返回信息 != "")
                {
                    return str_下载返回信息;
                }

                Boolean isok_密码 = false;
                string str_密码 = filePassword;
                // The supplied filePassword is tried first. Only if it fails is the user prompted,
                // at most three times, and cancelling any prompt stops the prompting at once.
                if (myRar.TestRAR(path, str_密码))
                {
                    isok_密码 = true;
                }
                else
                {
                    //重复三次
                    for (int t = 0; t < 3; t++)
                    {
                        var frm = new FrmD_InputPath();
                        frm._InputType = "密码";
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            isok_密码 = false;
                            break;
                        }
                        // Whichever password passed TestRAR last is the one UnRAR uses below.
                        str_密码 = frm._retrun_Value;
                        if (myRar.TestRAR(path, str_密码))
                        {
                            isok_密码 = true;
                            break;
                        }
                    }
                }

                if (!isok_密码)
                {
                    return "解压密码错误";
                }

                if (!myRar.UnRAR(global_Set.DB_备份目录, path, str_密码))
                {
                    return "解压失败";
                }
                // The archive must contain a file named 还原.bak at its top level. Any other name
                // gives this error even when extraction succeeded.
                if (!File.Exists(path_还原文件))
                {
                    return "还原文件不存在:" + path_还原文件;
                }
                //开始恢复数据...
                str_下载返回信息 = CommonX.Do_还原数据库(sServerName + sPort, sLoginName, sPassword, sIniDataBase, path_还原文件);
                if (str_下载返回信息 != "")
                {
                    return str_下载返回信息;
                }
                // The temporary files are deleted only on full success. Every earlier return
                // leaves the downloaded archive and any extracted 还原.bak in place.
                if (File.Exists(path_还原文件))
                    File.Delete(path_还原文件);
                if (File.Exists(path))
                    File.Delete(path);
                return "";
            }
            catch (Exception e) //失败时...返回错误原因...
            {
                return e.Message;
            }
        }
        #region 下载方法
        /// <summary>
        /// 根据服务器,下载指定卡号的备份文件...
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="infos">备份服务器集合</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">要下载的文件</param>
        /// <param name="str_本地存储地址">要存储到的本地地址</param>
        /// <param name="backWorker">线程</param>
        /// <returns>返回错误信息,成功时为空</returns>
        public static string Cloud_下载(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址, ref System.ComponentModel.BackgroundWorker backWorker)
        {
            // This overload is the same as the five-argument one, except that backWorker is passed
            // on to FtpManage.Do_下载 so the download can report to that worker.
            try
            {
                if (File.Exists(str_本地存储地址)) //若本地文件已存在,则删除
                {
                    File.Delete(str_本地存储地址);
                }
                // A null server collection returns the empty string without downloading anything.
                if (infos == null)
                {
                    return "";
                }
                // Every server whose ID matches is downloaded from, in array order. The first
                // non-empty result from Do_下载 is returned immediately.
                for (int int_reinfos = 0; int_reinfos < infos.objs.Length; int_reinfos++)    //循环访问所有服务器时....
                {
                    service_Manage.com.norvovan.www.o_CloudServer FtpInfo = infos.objs[int_reinfos];
                    if (FtpInfo.自动编号ID != int_备份服务器ID)
                    {
                        continue;
                    }
                    // The local path is split at its last "/". The file name is the part after it,
                    // and str_新密码 holds the folder part, including the trailing "/".
                    string str_新文件路径 = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("/") + 1);
                    string str_新密码 = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("/") + 1);
                    FtpManage ftpclass = new FtpManage(FtpInfo.备份服务器IP, FtpInfo.FTP账号, FtpInfo.密码);
                    String str_下载工具信息 = ftpclass.Do_下载(str_新密码, str_新文件路径, global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称, ref backWorker);
                    if (str_下载工具信息 != "")
                    {
                        return str_下载工具信息;
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        /// <summary>
        /// 根据服务器,下载指定卡号的备份文件...
        /// </summary>
        /// <param name="str_卡号">卡号</param>
        /// <param name="infos">备份服务器集合</param>
        /// <param name="int_备份服务器ID">备份服务器ID</param>
        /// <param name="str_ftp文件名称">要下载的文件</param>
        /// <param name="str_本地存储地址">要存储到的本地地址</param>
        /// <returns>返回错误信息,成功时为空</returns>
        public static string Cloud_下载(string str_卡号, service_Manage.com.norvovan.www.os_CloudServer infos, int int_备份服务器ID, string str_ftp文件名称, string str_本地存储地址)
        {
            try
            {
                if (File.Exists(str_本地存储地址)) //若本地文件已存在,则删除
                {
                    File.Delete(str_本地存储地址);
                }
                // The split happens here before the null check on infos. If the path has no "/",
                // LastIndexOf gives -1, so the file name becomes the whole path and the folder
                // part is empty.
                string str_新文件路径 = str_本地存储地址.Substring(str_本地存储地址.LastIndexOf("/") + 1);
                string str_新密码 = str_本地存储地址.Substring(0, str_本地存储地址.LastIndexOf("/") + 1);
                if (infos == null)
                {
                    return "";
                }
                for (int int_reinfos = 0; int_reinfos < infos.objs.Length; int_reinfos++)    //循环访问所有服务器时....
                {
                    service_Manage.com.norvovan.www.o_CloudServer FtpInfo = infos.objs[int_reinfos];
                    if (FtpInfo.自动编号ID != int_备份服务器ID)
                    {
                        continue;
                    }
                    // The remote folder is global_Set._ftpPath followed by the card number and a
                    // "/", the same folder Cloud_查看 lists and Cloud_删除 deletes from.
                    FtpManage ftpclass = new FtpManage(FtpInfo.备份服务器IP, FtpInfo.FTP账号, FtpInfo.密码);
                    String str_下载工具信息 = ftpclass.Do_下载(str_新密码, str_新文件路径, global_Set._ftpPath + str_卡号 + "/", str_ftp文件名称);
                    if (str_下载工具信息 != "")
                    {
                        return str_下载工具信息;
                    }
                }
                // Reaching this line means no matching server returned an error. It also covers
                // the case where no server ID matched and nothing was downloaded.
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        #endregion
    }
}
