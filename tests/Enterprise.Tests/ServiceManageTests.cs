using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using SM = service_Manage;

namespace Enterprise.Tests
{
    /// <summary>
    /// The jobs of the tray program (010 service_Manage), each through the program's own code, with
    /// its servers as stand-ins on 127.0.0.1: the vendor's web services (a SOAP stand-in below) and
    /// an FTP server (Debian's vsftpd, started by the test).
    /// </summary>
    public class ServiceManageTests
    {
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string NewDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "svc_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>
        /// Stands in for the vendor's web services: answers each SOAP call with the body given for
        /// its operation and keeps the last request of each.
        /// </summary>
        sealed class SoapStandIn
        {
            readonly HttpListener listener = new HttpListener();
            public readonly Dictionary<string, string> Requests = new Dictionary<string, string>();
            public readonly string Url;

            public SoapStandIn(Dictionary<string, string> bodies)
            {
                Url = "http://127.0.0.1:" + FreePort() + "/service/";
                listener.Prefixes.Add(Url);
                listener.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        string req = new StreamReader(c.Request.InputStream).ReadToEnd();
                        string op = c.Request.Headers["SOAPAction"].Trim('"').Replace("http://tempuri.org/", "");
                        lock (Requests) Requests[op] = req;
                        string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                            + "<" + op + "Response xmlns=\"http://tempuri.org/\">" + bodies[op] + "</" + op + "Response></soap:Body></soap:Envelope>";
                        byte[] b = Encoding.UTF8.GetBytes(xml);
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        c.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>The vendor's services, on this machine.</summary>
        static readonly SoapStandIn Vendor = new SoapStandIn(new Dictionary<string, string>
        {
            { "GetIP2", "<GetIP2Result>192.0.2.7</GetIP2Result><str_Err></str_Err>" },
            { "SetIP_New", "<str_Err></str_Err>" },
            { "Get_UserCloudServers", "<Get_UserCloudServersResult><objs><o_CloudServer><自动编号ID>3</自动编号ID><备份服务器IP>127.0.0.1:2121</备份服务器IP>"
                + "<FTP账号>u</FTP账号><密码>p</密码></o_CloudServer></objs></Get_UserCloudServersResult><str_Err></str_Err>" },
            { "UpdateDB_BackupInfo", "" },
        });

        /// <summary>
        /// Runs a job in a fresh application domain whose .config file holds the program's address
        /// settings (as its own service_Manage.exe.config does) pointed at the stand-in; the job gets
        /// its inputs and hands back its findings through the domain's data slots.
        /// </summary>
        static string RunWithSettings(CrossAppDomainDelegate job, params string[] data)
        {
            string cfg = Path.Combine(Path.GetTempPath(), "svc_test_" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(cfg, "<?xml version=\"1.0\"?><configuration><appSettings>"
                + "<add key=\"service_Manage.com.norvovan.www.Service1\" value=\"" + Vendor.Url + "\"/>"
                + "<add key=\"service_Manage.com.norvovan.www.ServerRent.ServerRent\" value=\"" + Vendor.Url + "\"/>"
                + "</appSettings></configuration>");
            var d = AppDomain.CreateDomain("service_Manage", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = cfg });
            try
            {
                for (int i = 0; i < data.Length; i++) d.SetData("in" + i, data[i]);
                d.DoCallBack(LogToTemp);
                d.DoCallBack(job);
                return (string)d.GetData("result");
            }
            finally
            {
                AppDomain.Unload(d);
                File.Delete(cfg);
            }
        }

        // The log folder's name is a hidden string: the program's log lines go to the temp folder.
        static void LogToTemp() { SM.global_Set.save_log_Path = Path.GetTempPath(); }

        static string In(int i) { return (string)AppDomain.CurrentDomain.GetData("in" + i); }

        static void Result(string text) { AppDomain.CurrentDomain.SetData("result", text); }

        [Fact]
        public void Cleanup_DeletesExactlyTheConfigFilesPastTheAgeAndSizeSet()
        {
            string dir = NewDir();
            DateTime midnight = DateTime.Today;
            // Files aged between the keep and delete days and over the size limit are spared on one
            // day in three (age % 3 equal to today's remainder): pick an age that is not spared today.
            int rest = (int)(midnight.Ticks / TimeSpan.TicksPerDay) % 3;
            int midAge = 4;
            while (midAge % 3 == rest) midAge++;
            Func<string, int, int, string> make = (name, ageDays, bytes) =>
            {
                string p = Path.Combine(dir, name);
                File.WriteAllBytes(p, new byte[bytes]);
                // On Linux the creation time Mono reports is the earlier of the change and write times.
                File.SetLastWriteTime(p, midnight.AddDays(-ageDays).AddHours(-1));
                return p;
            };
            string old = make("old.config", 20, 10);
            string young = make("young.config", 1, 10);
            string midSmall = make("midsmall.config", midAge, 10);
            string midBig = make("midbig.config", midAge, 2 * 1024 * 1024);
            string otherKind = make("old.txt", 20, 10);

            using (var frm = new SM.Frm_Server())
            {
                var del = typeof(SM.Frm_Server).GetMethod("DeleteFiles", Any);
                var log = new TextBox();
                // keep 3 days, delete everything past 10 days, spare files up to 1 MB in between
                int counted = (int)del.Invoke(frm, new object[] { dir, 3, 10, 1, log, true });
                Assert.Equal(2, counted);
                Assert.True(File.Exists(old));
                int deleted = (int)del.Invoke(frm, new object[] { dir, 3, 10, 1, log, false });
                Assert.Equal(2, deleted);
            }
            Assert.False(File.Exists(old));
            Assert.False(File.Exists(midBig));
            Assert.True(File.Exists(young));
            Assert.True(File.Exists(midSmall));
            Assert.True(File.Exists(otherKind));
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Starts an FTP server (Debian's vsftpd) on 127.0.0.1 serving dir/root, open to anonymous
        /// uploads below pub/ (vsftpd refuses a writable root for anonymous logins).
        /// </summary>
        static Process StartFtpServer(string dir, out string root, out int port)
        {
            const string vsftpd = "/usr/sbin/vsftpd";
            Assert.True(File.Exists(vsftpd), "the FTP upload tests need Debian's vsftpd (apt-get install vsftpd)");
            root = Path.Combine(dir, "root");
            Directory.CreateDirectory(Path.Combine(root, "pub"));
            Process.Start("chmod", "755 " + dir + " " + root).WaitForExit();
            Process.Start("chmod", "777 " + Path.Combine(root, "pub")).WaitForExit();
            port = FreePort();
            string conf = Path.Combine(dir, "vsftpd.conf");
            File.WriteAllText(conf, "listen=YES\nlisten_address=127.0.0.1\nlisten_port=" + port
                + "\nbackground=NO\nanonymous_enable=YES\nno_anon_password=YES\nanon_root=" + root
                + "\nwrite_enable=YES\nanon_upload_enable=YES\nanon_mkdir_write_enable=YES\nlocal_enable=NO"
                + "\npasv_enable=YES\npasv_address=127.0.0.1\nseccomp_sandbox=NO\nxferlog_enable=NO\n");
            var server = Process.Start(new ProcessStartInfo(vsftpd, conf) { UseShellExecute = false });
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; } catch { Thread.Sleep(100); }
            }
            return server;
        }

        [Fact]
        public void FtpUpload_PutsTheBackupFileOnTheServer()
        {
            string dir = NewDir();
            string root;
            int port;
            string local = Path.Combine(dir, "A.rar");
            File.WriteAllText(local, "backup");
            var server = StartFtpServer(dir, out root, out port);
            try
            {
                Assert.Equal("True", RunWithSettings(FtpUploadJob, "127.0.0.1:" + port, local));
                Assert.Equal("backup", File.ReadAllText(Path.Combine(root, "pub", "10001", "A.2026-01-02.rar")));
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CloudBackupManager_UploadButton_PutsTheChosenFileOnTheServer()
        {
            string dir = NewDir();
            string root;
            int port;
            // The window cuts the file name off at the last backslash, as Windows paths are written;
            // on Linux a backslash is part of a file name, so this path names the file it splits into.
            string local = Path.Combine(dir, @"bak\A.rar");
            File.WriteAllText(local, "backup");
            var server = StartFtpServer(dir, out root, out port);
            bool clicked = false;
            var clock = Stopwatch.StartNew();
            try
            {
                // What the user does in the window the button opens: enter the server, account,
                // folder and file, click 上传, and close the window once the upload has ended.
                InCloudBackupManager(ftp =>
                {
                    if (!clicked)
                    {
                        clicked = true;
                        Upload(ftp, port, local);
                    }
                    // An upload that has not ended in 30 s is given up, so the test fails rather than hangs.
                    else if (!Uploading(ftp) || clock.Elapsed.TotalSeconds > 30)
                    {
                        ftp.Close();
                    }
                });
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
            Assert.Equal("backup", File.ReadAllText(Path.Combine(root, "pub", "A.rar")));
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Two uploads from the same window, the second to another server: each file goes once, to
        /// the server it was sent to; the first server gets nothing more.
        /// </summary>
        [Fact]
        public void CloudBackupManager_SecondUpload_GoesOnceToItsOwnServer()
        {
            string dir1 = NewDir(), dir2 = NewDir(), root1, root2;
            int port1, port2;
            string a = Path.Combine(dir1, @"bak\A.rar"), b = Path.Combine(dir2, @"bak\B.rar");
            File.WriteAllText(a, "one");
            File.WriteAllText(b, "two");
            var server1 = StartFtpServer(dir1, out root1, out port1);
            var server2 = StartFtpServer(dir2, out root2, out port2);
            int step = 0;
            bool firstArrived = false;
            var clock = Stopwatch.StartNew();
            try
            {
                // The user uploads A to the first server, then, once it has ended, B to the second.
                InCloudBackupManager(ftp =>
                {
                    if (Uploading(ftp) && clock.Elapsed.TotalSeconds < 60) return;
                    if (step == 2) { ftp.Close(); return; }
                    if (step == 1)
                    {
                        // The first file is taken off its server, so a second copy would show.
                        firstArrived = File.Exists(Path.Combine(root1, "pub", "A.rar"));
                        File.Delete(Path.Combine(root1, "pub", "A.rar"));
                    }
                    step++;
                    Upload(ftp, step == 1 ? port1 : port2, step == 1 ? a : b);
                });
            }
            finally
            {
                foreach (var server in new[] { server1, server2 }) { server.Kill(); server.WaitForExit(); }
            }
            Assert.True(firstArrived);
            Assert.Equal("two", File.ReadAllText(Path.Combine(root2, "pub", "B.rar")));
            Assert.Empty(Directory.GetFiles(Path.Combine(root1, "pub")));
            Directory.Delete(dir1, true);
            Directory.Delete(dir2, true);
        }

        // Opens the 云备份管理 window through the tray window's button; while it is open, each tick
        // with no message box up hands it to user for the user's next step. Mono's
        // WindowsFormsSynchronizationContext posts to one control, made on the first thread that
        // used it; xunit may run this test on another thread, whose loop would never get the
        // upload's completion. So while the window is open, completions are posted to this thread.
        static void InCloudBackupManager(Action<Form> user)
        {
            var context = SynchronizationContext.Current;
            using (var frm = new SM.Frm_Server())
            using (FreshDatabase.AnswerMessageBoxes())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            using (var post = new Control())
            try
            {
                post.CreateControl();
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new PostToThisThread(post));
                timer.Tick += (s, e) =>
                {
                    Form ftp = null;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal && f.GetType().Name == "MessageBoxForm") return;
                        if (f is SM.Ftp_Test) ftp = f;
                    }
                    if (ftp != null) user(ftp);
                };
                timer.Start();
                typeof(SM.Frm_Server).GetMethod("btn_云备份管理_Click", Any).Invoke(frm, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        sealed class PostToThisThread : SynchronizationContext
        {
            readonly Control control;
            public PostToThisThread(Control control) { this.control = control; }
            public override void Post(SendOrPostCallback d, object state) { control.BeginInvoke(d, state); }
        }

        // Enters the server, account, folder and file in the 云备份管理 window and clicks 上传.
        static void Upload(Form ftp, int port, string local)
        {
            Func<string, object> field = n => typeof(SM.Ftp_Test).GetField(n, Any).GetValue(ftp);
            ((TextBox)field("txt_服务器IP")).Text = "127.0.0.1:" + port;
            ((TextBox)field("txt_user")).Text = "anonymous";
            ((TextBox)field("txt_password")).Text = "x";
            ((TextBox)field("txt_ftpPath")).Text = "pub/";
            ((TextBox)field("txt_上传_本地文件全路径")).Text = local;
            typeof(SM.Ftp_Test).GetMethod("btn_上传_Click", Any).Invoke(ftp, new object[] { null, EventArgs.Empty });
        }

        static bool Uploading(Form ftp)
        {
            return ((System.ComponentModel.BackgroundWorker)typeof(SM.Ftp_Test).GetField("backgroundWorker_上传", Any).GetValue(ftp)).IsBusy;
        }

        static void FtpUploadJob()
        {
            // The FTP folder setting points below pub/, the one writable folder.
            SM.global_Set._ftpPath = "pub/";
            var log = new TextBox();
            bool ok = SM.Class_云备份功能函数.Do_上传文件的过程(log, In(1), In(0), "anonymous", "x",
                "A.2026-01-02.rar", "pub/10001/", "10001");
            Result(ok ? "True" : log.Text);
        }

        [Fact]
        public void DynamicIp_ReadsAndSendsTheAddressThroughTheVendorServiceSetAsItsAddress()
        {
            Assert.Equal("192.0.2.7||", RunWithSettings(DynamicIpJob));
            Assert.Contains("<str_IP>192.0.2.8</str_IP>", Vendor.Requests["SetIP_New"]);
            Assert.Contains("<userName>acct</userName>", Vendor.Requests["SetIP_New"]);
        }

        static void DynamicIpJob()
        {
            string err = "x";
            string ip = SM.Common.GetIP_新海账号("acct", "pw", ref err);
            Result(ip + "|" + err + "|" + SM.Common.SetIP_SendIP("acct", "pw", "192.0.2.8"));
        }

        /// <summary>
        /// The dynamic IP send through a vendor service that cannot be reached reports the failure,
        /// which the service's log takes for success when it gets an empty text.
        /// </summary>
        [Fact]
        public void DynamicIp_SendThroughAnUnreachableService_ReportsTheFailure()
        {
            Assert.Contains("执行失败", RunWithSettings(DynamicIpUnreachableJob));
        }

        static void DynamicIpUnreachableJob()
        {
            var service = (SM.com.norvovan.www.Service1)typeof(SM.Common).GetField("myService", Any).GetValue(null);
            service.Url = "http://127.0.0.1:" + FreePort() + "/service/";
            Result(SM.Common.SetIP_SendIP("acct", "pw", "192.0.2.8"));
        }

        [Fact]
        public void CloudBackup_FindsItsFtpServersAndReportsThroughTheVendorServices()
        {
            Assert.Equal("|1|127.0.0.1:2121|u|", RunWithSettings(CloudBackupJob));
            // The identity header goes with the call.
            Assert.Contains("CertificationProxy", Vendor.Requests["Get_UserCloudServers"]);
            Assert.Contains("<dbName>A</dbName>", Vendor.Requests["UpdateDB_BackupInfo"]);
        }

        static void CloudBackupJob()
        {
            string err = "";
            var servers = SM.Class_云备份功能函数.GetFtp信息By_卡号密码("10001", "pw", ref err);
            Result(err + "|" + servers.objs.Length + "|" + servers.objs[0].备份服务器IP + "|" + servers.objs[0].FTP账号
                + "|" + SM.Class_云备份功能函数.do_上传云备份统计情况(5, "A"));
        }

        [Fact]
        public void Autostart_TheSettingWrittenIsReadBackAndTheProgramRegistered()
        {
            SM.CommonX.SaveReg("Config", "System", "AutoRun", "0");
            Assert.Equal("0", SM.CommonX.LoadReg("Config", "System", "AutoRun", "1"));
            SM.CommonX.SaveReg("Config", "System", "AutoRun", "1");
            Assert.Equal("1", SM.CommonX.LoadReg("Config", "System", "AutoRun", "0"));

            string exe = typeof(SM.CommonX).Assembly.Location;
            string name = exe.Substring(exe.LastIndexOf(@"\") + 1);
            SM.CommonX.SetAutoRun(exe, true);
            using (var run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            {
                Assert.Equal(exe, run.GetValue(name));
            }
            SM.CommonX.SetAutoRun(exe, false);
            using (var run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            {
                Assert.Equal("False", run.GetValue(name).ToString());
            }
        }

        [Fact]
        public void LogClearing_TheLogKeepsItsNewestLinesAndTheButtonEmptiesIt()
        {
            using (var frm = new SM.Frm_Server())
            {
                var box = (TextBox)typeof(SM.Frm_Server).GetField("txt_日志_动态IP", Any).GetValue(frm);
                var sb = new StringBuilder();
                for (int i = 1; i <= 600; i++) sb.Append("line" + i + "\r\n");
                box.Text = sb.ToString().TrimEnd();
                Assert.Equal(500, box.Lines.Length);
                Assert.Equal("line600", box.Lines[499]);

                typeof(SM.Frm_Server).GetMethod("btn_清空消息列表_动态IP_Click", Any).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal("", box.Text);
            }
        }
    }
}
