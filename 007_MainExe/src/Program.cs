/*
 * Entry point of the main executable and the ordered checks it runs before the main window
 * appears. Main reports progress to the splash window through Face_WriteInfo. It then checks the
 * environment, loads local settings, connects to the database, loads server settings and tests
 * date and decimal handling; a failed check ends startup. Next it creates the registration form
 * kept in FrmRegist, which later steps cast and reuse. Daily tasks follow, then registration or
 * clock checks, and finally the first-run setup and login before Application.Run.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Common;
using Frame;
using Frame.Database;
using Parameters;
using System.IO;
using Parameters.KuCun;



namespace MainExe
{
    static partial class Program
    {
        /// <summary>
        /// Typed as object and cast to MainSpace.Frm_UseReg at each use. It stays null until Main
        /// assigns it after the server checks, so do_日常数据处理, do_单机加密验证等 and Login must run after
        /// that point.
        /// </summary>
        private static object FrmRegist = null;
        /// <summary>
        /// Face_Close and Face_WriteInfo come from FaceControl.dll and drive the splash window.
        /// Face_Close is called before most message boxes and once before the first-run and login
        /// dialogs.
        /// </summary>
        [DllImport("FaceControl.dll", EntryPoint = "Face_Close", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Face_Close();

        [DllImport("FaceControl.dll", EntryPoint = "Face_WriteInfo", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Face_WriteInfo(string info);

        /// <summary>
        /// DllRegisterServer exports of the two report DLLs. GridReport_注册表的自注册 calls them when the
        /// COM class cannot be created and treats a negative result as failure.
        /// </summary>
        [DllImport("gregn50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterServer();

        [DllImport("grdes50.dll", EntryPoint = "DllRegisterServer")]
        public static extern int DllRegisterGrdesServer();


        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            global_Set.sSoftVersion = LookupString(2062);
            
            try
            {
                Face_WriteInfo(LookupString(2074));

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Runs before any settings are loaded and uses only global_Set.AppStartPath.
                open_迷你sql();

                // Non-Access installs are set to the server edition before Load_本地全局设置 picks the
                // rights file from en_版本名称.
                if (!global_Set.isAccessDatabase)
                {
                    global_Set.en_版本名称 = en_软件版本.Is_服务器;
                }

                // A matching first argument, compared in lower case, opens the database tool and
                // returns without the normal startup. Access databases ignore it.
                if (args.Length > 0 && args[0].ToLower() == LookupString(2106) && !global_Set.isAccessDatabase)
                {
                    open_数据库管理工具();
                    return;
                }

                if (!ini_环境()) return;
                Face_WriteInfo(LookupString(2122));

                if (!Load_本地全局设置()) return;
                Face_WriteInfo(LookupString(2156));

                // Server settings are loaded only after the connection has been opened.
                if (!ini_数据库连接()) return;
                
                if (!global_Set.LoadAll_ServerSetting())
                {
                    MessageBoxShow_Face(LookupString(2194));
                    return;
                }

                string er = do_检测系统时间小数点设置();
                if (er != "")
                {
                    MessageBoxShow_Face(er);
                    return;
                }

                // Must exist before do_日常数据处理, which reads get_下载来源 from it.
                FrmRegist = new MainSpace.Frm_UseReg();

                do_日常数据处理();
                Face_WriteInfo(LookupString(2224));

                // Daily tasks run before the registration check and while the splash is still
                // open.
                Do_每日执行一次();
                Face_WriteInfo(LookupString(2256));

                if (!do_单机加密验证等()) return;
                Face_WriteInfo(LookupString(2292));

                // Built before login but run only after FirstRun_欢迎界面 and Login both succeed.
                MainSpace.MainForm F = new MainSpace.MainForm();
                F.FrmReg = (MainSpace.Frm_UseReg)FrmRegist;
                Face_Close();

                if (!FirstRun_欢迎界面()) return;

                if (!Login("")) return;

                Application.Run(F);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above lands here. Its message is written through
                // SaveLog.Write_Sql and shown, and Main then returns.
                SaveLog.Write_Sql(ex.Message);
                MessageBox.Show(LookupString(2330) + ex.Message + LookupString(2344));
            }
        }



        /// <summary>
        /// Returns false, ending startup, if checkDllFile_Base fails or Is_软件进程已启动 returns a
        /// message. The disk-space test only warns. The two later DLL checks never stop startup;
        /// they only clear DogFunction.isDllFileOk.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ini_环境()
        {
            if (!DogFunction.checkDllFile_Base())
            {
                Face_Close();
                MessageBox.Show(LookupString(2374));
                return false;
            }

            string sRtn = MySystem.Is_软件进程已启动();
            if (sRtn != "")
            {
                Face_Close();
                MessageBox.Show(sRtn);
                return false;
            }

            string sString = System.Windows.Forms.Application.StartupPath;
            // Keeps the start path up to the first occurrence of a looked-up separator. If the
            // separator is absent, IndexOf gives -1 and Substring throws, which Main's catch
            // reports.
            sString = sString.Substring(0, sString.IndexOf(LookupString(2418)));

            // The warning appears only when the scaled free-space value is from 1 to 99; zero or a
            // negative value shows nothing.
            long ll = GetDiskSN.GetHardDiskFreeSpace(sString) * 1024;
            if (ll > 0 && ll < 100)
            {
                Face_Close();
                string[] strLoad = new string[5];
                strLoad[0] = LookupString(2424);
                strLoad[1] = sString;
                strLoad[2] = LookupString(2430);//盘符
                strLoad[3] = ll.ToString();
                strLoad[4] = LookupString(2464);
                MessageBox.Show(string.Concat(strLoad), LookupString(2504));
            }

            if (!DogFunction.checkDllFile())
            {
                DogFunction.isDllFileOk = false;
            }
            if (!DogFunction.checkDllFile2())
            {
                DogFunction.isDllFileOk = false;
            }

            return true;
        }

        /// <summary>
        /// Writes the local settings file from current values if it is missing, then loads it. On a
        /// load error the user may restore the backup, but startup stops either way and only the
        /// message differs. After a good load the file gets its daily backup, and a missing rights
        /// file also stops startup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Load_本地全局设置()
        {
            string sRtn;
            if (!File.Exists(global_Set.xmlFileName))
            {
                global_Set.SaveAll_LocalSetting();
            }

            sRtn = global_Set.LoadAll_LocalSetting();
            if (sRtn != "")
            {
                MessageBoxShow_Face(sRtn);
                if (MessageBox.Show(LookupString(2520), LookupString(2610), MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    return false;
                sRtn = global_Set.do_还原本地配置文件();
                if (sRtn == "")
                {
                    MessageBox.Show(LookupString(2622));
                    return false;
                }
                MessageBox.Show(sRtn);
                return false;
            }

            sRtn = global_Set.do_每天备份一次本地配置();
            if (sRtn != "")
            {
                MessageBoxShow_Face(sRtn);
                return false;
            }

            // Stores reg_code in Common.testSomething.rrr, encrypted by a SymmetryCrypt built from
            // a looked-up value.
            SymmetryCrypt sc = new SymmetryCrypt(LookupString(2690));
            Common.testSomething.rrr = sc.EncryptString(global_Set.reg_code);

            // Later assignments win: Is_本地 and Is_联网 each pick a path, other editions keep the
            // default, and is_仓库软件 overrides all of them. For example, a local warehouse build
            // ends with the warehouse path.
            global_Set.xml_RightFile = global_Set.AppStartPath + LookupString(2702);
            if (global_Set.en_版本名称 == en_软件版本.Is_本地)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + LookupString(2744);
            }
            if (global_Set.en_版本名称 == en_软件版本.Is_联网)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + LookupString(2702);
            }
            if (global_Set.is_仓库软件)
            {
                global_Set.xml_RightFile = global_Set.AppStartPath + LookupString(2792);
            }

            if (!File.Exists(global_Set.xml_RightFile))
            {
                MessageBoxShow_Face(LookupString(2848) + global_Set.xml_RightFile);
                return false;
            }

            // Reads the product selection mode via CommonX.LoadReg, defaulting to 列表选择.
            global_Set.type_商品选择模式 = CommonX.LoadReg(LookupString(2868), LookupString(2882), LookupString(2882), Common.Type_商品选择方式.列表选择.ToString());

            return true;
        }

        /// <summary>
        /// Reads connection settings from the XML file, applies the server-name substitutions, then
        /// connects. It returns false after opening the settings window when the database name
        /// equals a looked-up value. It also returns false after do_处理连接失败 when IniConnect fails,
        /// and when Check_软件标识 fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ini_数据库连接()
        {
            ConnectMsg DBMSG = new ConnectMsg();
            DBMSG.Read_XML_File();
            global_Set.willThrowSqlError = false;  //对于客户端，连接数据库异常时，不抛出异常。

            if (global_Set.sServerName.Trim() == LookupString(2898))
            {
                global_Set.sServerName = LookupString(2904);
            }
            if (global_Set.str_实例名或端口号 == LookupString(2926))
            {
                global_Set.str_实例名或端口号 = LookupString(2944);
            }

            // The globals are reset before First_直接进入设置窗口 so SG_Manager opens with these values.
            if (!global_Set.isAccessDatabase && DBMSG.sIniDataBase == LookupString(2958))
            {
                global_Set.sServerName = LookupString(2904);
                global_Set.str_实例名或端口号 = LookupString(2944);
                global_Set.sPassword = LookupString(2976);
                DBMSG.sIniDataBase = LookupString(3006);
                First_直接进入设置窗口();
                return false;
            }

            //连接数据库的入口动作
            if (!base_db.dbFunction.IniConnect(DBMSG)) { do_处理连接失败(); return false; }

            if (!Common.CommonFunction.Check_软件标识())
            {
                Face_Close();
                MessageBox.Show(LookupString(3032));
                return false;
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void do_日常数据处理()
        {
            string sRtn;
            // Casts FrmRegist, so Main must have created it first. make_用户号 runs before the
            // upload, which then reads global_Set.Used_用户号.
            global_Set.use_code = MainSpace.Safety.sUseCode("") + fenverel_Code._ErrCode;
            global_Set.sSoftSource = ((MainSpace.Frm_UseReg)FrmRegist).get_下载来源();
            // Takes up to two characters after a four-character prefix of the edition's enum
            // name. A five-character name yields only the one character after the prefix.
            string sName = global_Set.en_版本名称.ToString();
            sRtn = LookupString(3062) + sName.Substring(4, Math.Min(2, sName.Length - 4));
            //用户号的初始化
            Parameters.web_InstallQuery.make_用户号();
            //远程安装的次数记录
            Parameters.web_InstallQuery.UpLoad_首次安装信息(sRtn, global_Set.Used_用户号, global_Set.sSoftSource);
        }



        /// <summary>
        /// Today's date, formatted, is compared with date已处理日期 so these tasks run once per stored
        /// date. The date is saved only after the backup, the report and the optional cleanup
        /// return; if one throws, it stays old and they run again at the next start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Do_每日执行一次()
        {
            //每日执行一次
            string s = DateTime.Today.ToString(LookupString(3080));
            if (global_Set.date已处理日期 != s)
            {
                do_自动备份数据库();
                send_短信每日一报();

                // A value of 0 disables the cleanup; a non-empty return from Clear0Db is shown.
                if (global_Set.i几天后清空0库存 != 0)
                {
                    string s1 = 库存管理.Clear0Db();
                    if (s1 != "")
                    {
                        MessageBoxShow_Face(s1);
                    }
                }

                global_Set.date已处理日期 = s;
                global_Set.Save_已处理日期();
            }
        }

        /// <summary>
        /// For Access, a valid registration code marks the copy registered; otherwise
        /// testInstallDateOk gives the remaining days. Zero or fewer opens the registration form
        /// and stops startup, and 1 to 6 only warns. Other databases set the local clock to server
        /// time. The report component registration must succeed for startup to continue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool do_单机加密验证等()
        {
            MainSpace.Frm_UseReg FrmReg = (MainSpace.Frm_UseReg)FrmRegist;

            if (global_Set.isAccessDatabase)
            {
                if (FrmReg.testRegCodeOk())
                {
                    global_Set.isRegistered = true;
                }
                else
                {
                    int iDays = FrmReg.testInstallDateOk();
                    if (iDays <= 0)
                    {
                        Face_Close();
                        MessageBox.Show(global_Set.en_版本名称.ToString() + LookupString(3104));
                        FrmReg.ShowDialog();
                        return false;
                    }
                    if (iDays < 7)
                    {
                        Face_Close();
                        MessageBox.Show(LookupString(3190));
                    }
                }
            }

            if (!global_Set.isAccessDatabase)
            {
                DateTime dtServer = Parameters.biz_Operator.GetServerDateTime();
                // Only the Minutes component is squared, so a minute part beyond five in either
                // direction is logged; for example, -6 gives 36 and is logged. Hours are not part
                // of the test, and the clock is set regardless.
                TimeSpan ts = dtServer.Subtract(DateTime.Now);
                MySystem.SetSystemTime(dtServer);
                if (ts.Minutes * ts.Minutes > 25)
                {
                    string sString = LookupString(3272) + ts.Minutes.ToString() + LookupString(3302);
                    SaveLog.Write_App(sString, true);
                }
            }

            if (!GridReport_注册表的自注册()) return false;

            Common.Utility.GridppReport_正版注册();
            // The instance is constructed and not kept.
            new Common.Frm_PrintBase();

            return true;
        }

        /// <summary>
        /// Returns error text, or an empty string when both checks pass. First it runs a query with
        /// a fixed date-time formatted into SQL that differs for Access, returning sErr on an empty
        /// result or any exception. Then it parses a looked-up number with the current culture and
        /// returns another message if that fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string do_检测系统时间小数点设置()
        {
            string sSql;
            DateTime dt = new DateTime(2013, 12, 31, 23, 59, 59);
            string sErr = LookupString(3334);

            if (global_Set.isAccessDatabase)
                sSql = LookupString(3586) + dt.ToString(LookupString(3618)) + LookupString(3660);
            else
                sSql = LookupString(3680) + dt.ToString(LookupString(3618)) + LookupString(3710);

            try
            {
                string sValue = base_db.dbFunction.GetStringValue(sSql);
                if (sValue == "") return sErr;
            }
            catch
            {
                return sErr;
            }

            try
            {
                decimal.Parse(LookupString(3742));
            }
            catch
            {
                return LookupString(3752);
            }

            return "";
        }

        /// <summary>
        /// Treats the report component as registered when GridppReportClass can be instantiated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsGridReport_在注册表已注册()
        {
            bool bRtn = true;
            try
            {
                new grproLib.GridppReportClass();
            }
            catch (Exception)
            {
                bRtn = false;
            }
            return bRtn;
        }

        /// <summary>
        /// When the component is not registered, it registers the first DLL and, only if that
        /// result is non-negative, the second. The first negative result is shown and makes the
        /// method return false. If already registered, iRtn stays 0 and the result is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool GridReport_注册表的自注册()
        {
            int iRtn = 0;
            if (!IsGridReport_在注册表已注册())
            {
                iRtn = DllRegisterServer();
                if (iRtn < 0)
                {
                    MessageBox.Show(LookupString(3932));
                }
                else
                {
                    iRtn = DllRegisterGrdesServer();
                    if (iRtn < 0)
                    {
                        MessageBox.Show(LookupString(3966));
                    }
                }
            }
            return iRtn >= 0;
        }

        /// <summary>
        /// A global flag, defaulting to 1, marks the first run, and a GetNowLibRows result below 1
        /// opens the setup form. The flag is cleared and today's encrypted date is stored only
        /// afterwards. An exception returns false and leaves the flag set, so the next start
        /// repeats this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FirstRun_欢迎界面()
        {
            if (IniSetting.LoadGlobalSet(LookupString(4000), LookupString(4012), 1m) == 1m)
            {
                try
                {
                    int iRows = new Parameters.db_NowLib().GetNowLibRows();
                    if (iRows < 1)
                    {
                        MainSpace.Frm_首次运行设置 F = new MainSpace.Frm_首次运行设置();
                        F.ShowDialog();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(LookupString(4028));
                    return false;
                }

                IniSetting.SaveGlobalSet(LookupString(4000), LookupString(4012), 0m);
                SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
                string sDate = sc.EncryptString(DateTime.Today.ToString(LookupString(3080)));
                IniSetting.SaveGlobalSet(LookupString(4000), LookupString(4062), sDate);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Login(object sOfficeID) 
        {
            bool bRtn = false;
            MainSpace.FrmLogin F = null;

            if (!global_Set.isAccessDatabase)
            {
                if (global_Set.is_连锁模式)
                {
                    if (global_Set.LimitLibID < 1)
                    {
                        MainSpace.Frm_设置本机仓库_连锁 Fs = new MainSpace.Frm_设置本机仓库_连锁();
                        Fs.ShowDialog();
                    }
                }
                else if (global_Set.LimitLibID != 0)
                {
                    global_Set.LimitLibID = 0;
                    if (!global_Set.SaveAll_LocalSetting())
                    {
                        MessageBox.Show(LookupString(4076));
                    }
                }
            }

            F = new MainSpace.FrmLogin();
            F.sOfficeID = (string)sOfficeID;
            F.FrmReg = (MainSpace.Frm_UseReg)FrmRegist;

            // Cancelling the login dialog returns false, and Main ends.
            if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK) return bRtn;

            if (!global_Set.isAccessDatabase)
            {
                string sRead_Computer = MainSpace.Safety.Get_本机序列号();
                // An empty return means the computer login succeeded; any other text is shown and
                // the process exits. On success, busy states are cleared and server settings
                // reloaded. If the reload fails, its message is shown and control falls through to
                // the exit below with an empty message.
                string sRtn = Parameters.biz_ComputerLogin.ComputerLogin(sRead_Computer);
                if (sRtn == "")
                {
                    //清除遗留的登录情况
                    if (!Parameters.My_System.忙状态控制.ClearAll_忙状态())
                    {
                        MessageBox.Show(LookupString(4114) + global_Set.ComputerNum.ToString());
                    }
                    if (global_Set.LoadAll_ServerSetting()) return true;
                    MessageBox.Show(LookupString(2194));
                }
                Face_Close();
                MessageBox.Show(sRtn);
                // Environment.Exit ends the process, so the return after it is not reached.
                Environment.Exit(0);
                return false;
            }

            bRtn = true;
            return bRtn;
        }
    }

}
