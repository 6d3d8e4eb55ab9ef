/*
 * Pushes this machine's public IP to a remote account service when it differs from the address
 * registered there, and stops the dynamic-IP and cloud-backup services. Do_发送动态IP checks the
 * credentials, reads the registered address, runs three local lookups, and uses the global sIP获取方式
 * mode to decide whether the address changed before sending an update. Each step is logged to the
 * dynamic-IP log box. A failure either sets StateNow_动态IP to stopped or raises the shared
 * _isNeed_关闭定时检测 flag through isNeed_关闭定时检测.
 */
using System;
using System.Windows.Forms;


namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        private void Do_发送动态IP(string str_新海账号, string str_新海密码)
        {
            #region  发送动态IP

            // The account prefix appears in log lines only in rental-server mode and is blanked
            // otherwise.
            string str_账号前缀 = "" + str_新海账号 + "";
            if (!global_Set.is_租用服务器模式)
                str_账号前缀 = "";

            // Blank credentials stop the service state and return before any network call is made.
            string str_err = Check_新海账号填写(str_新海账号, str_新海密码);
            if (str_err != "")
            {
                AddLog(txt_日志_动态IP, str_err);
                StateNow_动态IP = enum_State.停止;
                return;
            }

            AddLog(txt_日志_动态IP, str_账号前缀 + "");
            // str_err is passed by ref, and a non-empty value after the call means the fetch
            // failed; this path leaves StateNow_动态IP unchanged and at most raises the flag.
            string str_当前IP = Common.GetIP_新海账号(str_新海账号, str_新海密码, ref str_err);
            if (str_err != "")
            {
                str_当前IP = "";
                SaveLog.Write_App(str_err, false);
                string str_状态 = "";
                if (isNeed_关闭定时检测(str_err))
                {
                    _isNeed_关闭定时检测 = true;
                    str_状态 = "";
                }
                AddLog(txt_日志_动态IP, "", str_状态);
                AppendLog(txt_日志_动态IP, "");
                return;
            }
            AppendLog(txt_日志_动态IP, "" + str_当前IP + "");

            string str_IP2 = "";
            string str_IP3 = "";
            string str_IP4 = "";

            AddLog(txt_日志_动态IP, "");
            // All three lookups run in every mode so each result is logged, and a failed lookup is
            // caught later by IsIP.
            str_IP2 = CommonX.return_本机外网IP_获取方式2();
            if (CommonX.IsIP(str_IP2))
            {
                AppendLog(txt_日志_动态IP, "" + str_IP2 + "");
            }
            else
            {
                SaveLog.Write_App("", false);
                AppendLog(txt_日志_动态IP, "");
                AppendLog(txt_日志_动态IP, "");
            }

            AddLog(txt_日志_动态IP, "");
            str_IP3 = CommonX.return_本机外网IP_获取方式3();
            if (CommonX.IsIP(str_IP3))
            {
                AppendLog(txt_日志_动态IP, "" + str_IP3 + "");
            }
            else
            {
                SaveLog.Write_App("", false);
                AppendLog(txt_日志_动态IP, "");
                AppendLog(txt_日志_动态IP, "");
            }

            AddLog(txt_日志_动态IP, "");
            str_IP4 = CommonX.return_本机外网IP_获取方式4();
            if (CommonX.IsIP(str_IP4))
            {
                AppendLog(txt_日志_动态IP, "" + str_IP4 + "");
            }
            else
            {
                SaveLog.Write_App("", false);
                AppendLog(txt_日志_动态IP, "");
                AppendLog(txt_日志_动态IP, "");
            }

            bool is_IP未变化 = false;
            if (global_Set.sIP获取方式 == 1)
                is_IP未变化 = (str_IP2 == str_当前IP && CommonX.IsIP(str_IP2))
                    || (str_IP3 == str_当前IP && CommonX.IsIP(str_IP3))
                    || (str_IP4 == str_当前IP && CommonX.IsIP(str_IP4));
            else if (global_Set.sIP获取方式 == 2)
                is_IP未变化 = str_IP2 == str_当前IP && CommonX.IsIP(str_IP2);
            else if (global_Set.sIP获取方式 == 3)
                is_IP未变化 = str_IP3 == str_当前IP && CommonX.IsIP(str_IP3);
            else if (global_Set.sIP获取方式 == 4)
                is_IP未变化 = str_IP4 == str_当前IP && CommonX.IsIP(str_IP4);

            if (is_IP未变化)
            {
                AddLog(txt_日志_动态IP, "");
                return;
            }

            // Defaults to the registered address. Modes 2 to 4 replace it with their own lookup,
            // and end the run without sending when that lookup failed IsIP. Mode 1 logs the
            // registered address.
            string str_发送IP = str_当前IP;
            if (global_Set.sIP获取方式 == 2)
                str_发送IP = str_IP2;
            if (global_Set.sIP获取方式 == 3)
                str_发送IP = str_IP3;
            if (global_Set.sIP获取方式 == 4)
                str_发送IP = str_IP4;
            // For a mode outside 1 to 4 this check is skipped, and the registered address goes to
            // SetIP_SendIP.
            if (global_Set.sIP获取方式 >= 2 && global_Set.sIP获取方式 <= 4 && !CommonX.IsIP(str_发送IP))
            {
                AddLog(txt_日志_动态IP, "");
                return;
            }

            AddLog(txt_日志_动态IP, str_账号前缀 + "" + str_发送IP + "");

            string str_结果 = "";
            // Mode 1 passes no address, so the service side of Common.SetIP_新海账号 picks it. The other modes
            // send the chosen local lookup explicitly.
            if (global_Set.sIP获取方式 == 1)
                str_结果 = Common.SetIP_新海账号(str_新海账号, str_新海密码);
            else
                str_结果 = Common.SetIP_SendIP(str_新海账号, str_新海密码, str_发送IP);

            // An empty result is taken as success, and any other text is logged as the failure
            // reason.
            if (str_结果 == "")
            {
                AppendLog(txt_日志_动态IP, "");
                return;
            }

            SaveLog.Write_App(str_结果, false);
            AddLog(txt_日志_动态IP, "", str_结果);

            #endregion
        }

        /// <summary>
        /// The fragments are tested in order and the first match returns true; the caller then sets
        /// _isNeed_关闭定时检测.
        /// </summary>
        private bool isNeed_关闭定时检测(string str_err)
        {
            if (str_err.Contains("该卡已经点击了confirm登入，不能在提交新卡号"))
                return true;
            if (str_err.Contains("密码错误"))
                return true;
            if (str_err.Contains("卡已停用"))
                return true;
            if (str_err.Contains("没有此卡不能上线"))
                return true;
            if (str_err.Contains(""))
                return true;
            
            return false;
        }

        /// <summary>
        /// The stop message, a 100 ms pause and the timeout message are written one after another,
        /// and the state is then set to stopped.
        /// </summary>
        private void Do_停止动态IP服务()
        {
            AddLog(txt_日志_动态IP, "动态IP，发送停止命令中...\r\n");
            SleepMilliseconds(100);
            AppendLog(txt_日志_动态IP, "停止超时，可能已经出现了异常\r\n");
            SaveLog.Write_App("", false);
            StateNow_动态IP = enum_State.停止;
        }

        /// <summary>
        /// Mirrors Do_停止动态IP服务 for the cloud-backup log box and state.
        /// </summary>
        private void Do_停止云备份服务()
        {
            AddLog(txt_日志_云备份, "云备份，发送停止命令中...\r\n");
            SleepMilliseconds(100);
            AppendLog(txt_日志_云备份, "停止超时，可能已经出现了异常\r\n");
            SaveLog.Write_App("", false);
            StateNow_云备份 = enum_State.停止;
        }

        /// <summary>
        /// A blank account or password yields error text, and Do_发送动态IP treats any non-empty return
        /// as failure.
        /// </summary>
        private string Check_新海账号填写(string str_新海账号, string str_新海密码)
        {
            if (str_新海账号 == "" || str_新海密码 == "")
                return "服务器端服务未启动";
            return "";
        }

        /// <summary>
        /// Card fields are required only outside rental-server mode; in rental mode this returns
        /// empty text whatever is passed.
        /// </summary>
        private string Check_卡号填写(string str_卡号, string str_密码)
        {
            if (!global_Set.is_租用服务器模式)
            {
                if (str_卡号 == "")
                    return "卡号不能为空";
                if (str_密码 == "")
                    return "卡号不能为空";
            }

            return "";
        }

    }
}
