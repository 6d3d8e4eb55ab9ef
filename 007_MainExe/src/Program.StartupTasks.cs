/*
 * Startup helpers for the static Program class, called from Main and its setup steps. They open
 * the password-gated SG_Manager settings dialog, either on request or after a failed connection.
 * They also run once-a-day work, database backup and a text report of yesterday's figures, and
 * start a companion executable unless it is already running. Error paths usually call Face_Close
 * before a message box so the splash window is gone first, and user-facing text is fetched through
 * LookupString by numeric id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Frame;
using Frame.Database;
using System.IO;

namespace MainExe
{
    static partial class Program
    {
        /// <summary>
        /// Main calls this when started with the matching argument. A cancelled dialog, a wrong
        /// password or a settings load error each return before SG_Manager opens. Otherwise
        /// SG_Manager opens with database management allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void open_数据库管理工具()
        {
            global_Set.sCurrentWindowName = LookupString(4150);
            Frame.Database.FrmD_InputPath sx = new Frame.Database.FrmD_InputPath();
            sx._InputType = LookupString(4168);
            if (sx.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;

            if (sx._strName.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show(LookupString(4176));
                return;
            }

            // Main takes this path before Load_本地全局设置, so local settings are loaded here. A
            // non-empty return is the error text.
            string er = global_Set.LoadAll_LocalSetting();
            if (er != "")
            {
                MessageBox.Show(er);
                return;
            }

            // Applies the same server-name and instance substitution as ini_数据库连接, so the dialog
            // shows the substituted values.
            if (global_Set.sServerName.Trim() == LookupString(2898))
            {
                global_Set.sServerName = LookupString(2904); //计算机名本身也是要改变的
            }
            if (global_Set.str_实例名或端口号 == LookupString(2926))
            {
                global_Set.str_实例名或端口号 = LookupString(2944);
            }

            SG_Manager sgg = new SG_Manager();
            sgg.is允许数据库管理 = true;
            sgg.ShowDialog();
        }

        /// <summary>
        /// Called after IniConnect fails, and the caller stops startup afterwards. Access databases
        /// only get the error message. Otherwise the user can confirm, enter the tool password and
        /// edit settings in SG_Manager, opened here without is允许数据库管理. The connection is not
        /// retried.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void do_处理连接失败()
        {
            Face_Close();
            MessageBox.Show(LookupString(4190) + base_db.dbFunction.sErrMsg);
            if (global_Set.isAccessDatabase) return;

            if (MessageBox.Show(LookupString(4216), LookupString(4234), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) return;

            Frame.Database.FrmD_InputPath sx = new Frame.Database.FrmD_InputPath();
            sx._InputType = LookupString(4168);
            if (sx.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;

            if (sx._strName.Trim() != global_Set.sDBToolPwd)
            {
                MessageBox.Show(LookupString(4176));
                return;
            }

            SG_Manager sgg = new SG_Manager();
            sgg.ShowDialog();
            MessageBox.Show(LookupString(4246));
        }

        /// <summary>
        /// Called when ini_数据库连接 finds the configured database name equal to its checked value. It
        /// shows a notice whose first part depends on is_仓库软件, then opens SG_Manager with database
        /// management allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void First_直接进入设置窗口()
        {
            Face_Close();
            string s = LookupString(4268);
            if (global_Set.is_仓库软件)
            {
                s = LookupString(4282);
            }
            MessageBox.Show(s + LookupString(4298));

            SG_Manager sgg = new SG_Manager();
            sgg.is允许数据库管理 = true;
            sgg.ShowDialog();
            MessageBox.Show(LookupString(4332));
        }

        /// <summary>
        /// Returns early when the backup path equals the looked-up value or the IP mode is remote
        /// connection. A missing folder is reported and nothing is backed up. Old backups are
        /// deleted before the new one is made. Access uses Frm_MdbManage's backup; other databases
        /// use Backup_SQL_DB, whose non-empty return is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void do_自动备份数据库()
        {
            if (global_Set.DB_备份路径.Trim() == LookupString(4372)) return;
            if (global_Set.str_IP获取方式 == Frame.Type_IP获取方式.远程连接.ToString()) return;

            Frm_MdbManage Fm = new Frm_MdbManage();
            if (global_Set.DB_备份路径.Trim() == LookupString(4372)) return;

            if (!Directory.Exists(global_Set.DB_备份路径))
            {
                Face_Close();
                MessageBox.Show(LookupString(4386) + global_Set.DB_备份路径 + LookupString(4400));
                return;
            }

            Fm.delOld_删除旧数据库备份();

            if (global_Set.isAccessDatabase)
            {
                if (!Fm.bakDb_备份数据库())
                {
                    MessageBoxShow_Face(LookupString(4454));
                }
                return;
            }

            string strDataName = DBCommonObject.Backup_SQL_DB();
            if (strDataName != "")
            {
                MessageBoxShow_Face(strDataName);
            }
        }

        /// <summary>
        /// Returns silently unless the phone number, qydm_短信群发 and pw_短信群发 are all non-empty. Three
        /// figures come from one single-day acountPiaoSoldalix call for yesterday.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void send_短信每日一报()
        {
            string sReport = "";

            if (global_Set.str_每日一报手机号 == "") return;
            if (global_Set.qydm_短信群发 == "") return;
            if (global_Set.pw_短信群发 == "") return;

            DateTime dt = DateTime.Now;
            DateTime dtYesterday = dt.AddDays(-1);
            string sOrder = dtYesterday.ToString(LookupString(3080));

            Parameters.db_Piao_Out Dx_Q = new Parameters.db_Piao_Out();
            DataSet Ds = Dx_Q.acountPiaoSoldalix(sOrder, sOrder);
            // Reads row 0 of the first table, so an empty result throws, and the exception reaches
            // Main's catch.
            decimal dPost1 = DataType.strToDecimal(Ds.Tables[0].Rows[0][LookupString(4472)].ToString());
            decimal dPost2 = DataType.strToDecimal(Ds.Tables[0].Rows[0][LookupString(4480)].ToString());
            decimal dPost3 = DataType.strToDecimal(Ds.Tables[0].Rows[0][LookupString(4492)].ToString());
            decimal dPost4;

            // Days -8 through -2 inclusive span seven days, so dividing by 7 gives a daily
            // average. For example, run on the 10th, the range is the 2nd to the 8th and
            // yesterday, the 9th, is excluded.
            DateTime day2 = dt.AddDays(-2);
            string st20 = day2.ToString(LookupString(3080));
            DateTime day8 = dt.AddDays(-8);
            string st19 = day8.ToString(LookupString(3080));

            DataSet dsy = Dx_Q.acountPiaoSoldalix(st19, st20);
            dPost4 = DataType.strToDecimal(dsy.Tables[0].Rows[0][LookupString(4472)].ToString()) / 7;

            // First part: labels alternate with yesterday's date and three formatted figures. The
            // second part appends the averaging range and its average.
            String[] oo99 = new String[9] { LookupString(4500),
                sOrder,
                LookupString(4518),
                dPost2.ToString(LookupString(4534)),
                LookupString(4542),
                dPost3.ToString(LookupString(4556)),
                LookupString(4564),
                dPost1.ToString(LookupString(4534)),
                LookupString(4576)
            };
            sReport = string.Concat(oo99);

            String[] oo14 = new String[7] { sReport,
                LookupString(4582),
                st19,
                LookupString(4592),
                st20,
                LookupString(4598),
                dPost4.ToString(LookupString(4534))
            };
            sReport = string.Concat(oo14);

            ItemsSetting.SendMessage sx = new ItemsSetting.SendMessage();
            // With no balance left, only a log entry is written and nothing is sent; otherwise the
            // send result is logged.
            if (sx.Accout_余额() <= 0)
            {
                SaveLog.Write_App(LookupString(4634), true);
                return;
            }

            string sRtn = sx.Send_短信(global_Set.str_每日一报手机号, sReport);
            SaveLog.Write_App(LookupString(4616) + sRtn, true);
        }

        /// <summary>
        /// The parameter is object but is cast to string, so callers must pass strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MessageBoxShow_Face(object msg)
        {
            Face_Close();
            MessageBox.Show((string)msg);
        }

        /// <summary>
        /// Starts the executable at AppStartPath plus a looked-up name. Nothing happens if the file
        /// is missing or a running process already has that main module path, compared
        /// case-insensitively.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void open_迷你sql()
        {
            string sRun迷你SQL;
            System.Diagnostics.Process p;
            System.Diagnostics.Process[] arrayProcess;

            sRun迷你SQL = global_Set.AppStartPath + LookupString(4668);
            if (!File.Exists(sRun迷你SQL)) return;

            arrayProcess = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < arrayProcess.Length; i++)
            {
                p = arrayProcess[i];
                // Reading MainModule can throw for processes this one cannot inspect, so those are
                // skipped.
                try
                {
                    if (p.MainModule.FileName.ToLower() == sRun迷你SQL.ToLower()) return;
                }
                catch { }
            }

            if (!File.Exists(sRun迷你SQL)) return;
            System.Diagnostics.Process.Start(sRun迷你SQL);
        }

        /// <summary>
        /// Returns the text for a numeric id by delegating to
        /// btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LookupString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
