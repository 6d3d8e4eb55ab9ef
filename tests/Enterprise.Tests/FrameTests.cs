using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Frame;
using Frame.Database;
using Xunit;

// global_Set is one static state for the whole process, and tests of every part set it (the
// program's folder, the database name), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// Frame's database layer on the single-machine edition (SQLite): the tests point
    /// global_Set at a temporary database made from the shipped schema (database/Database.sql).
    /// </summary>
    public class FrameTests : IDisposable
    {
        readonly FreshDatabase fresh = new FreshDatabase("insert into Lib (仓库名称, 已停用) values ('分仓', null), ('停用仓', 1);", connect: false);

        public void Dispose() { fresh.Dispose(); }

        static DBConnect Connect()
        {
            var db = new DBConnect();
            Assert.True(db.IniConnect(new ConnectMsg()), db.sErrMsg);
            return db;
        }

        [Fact]
        public void SqlBuilder_WritesInsertAndUpdate()
        {
            var b = new SqlBuilder();
            b.SetTableName("商品表");
            b.AddField("名称", "O'Neil");
            b.AddField("数量", 2);
            Assert.Equal("INSERT INTO 商品表 (名称,数量) VALUES  ('O''Neil',2)", b.GetSql_Insert());
            Assert.Equal("", b.GetSql_Update());
            b.SetUpdateWhere("ID", 5);
            Assert.Equal("UPDATE 商品表 SET 名称='O''Neil',数量=2 WHERE ID=5", b.GetSql_Update());
        }

        /// <summary>
        /// A decimal of four places (a purchase price) goes into the SQL whole.
        /// </summary>
        [Fact]
        public void SqlBuilder_KeepsEveryDecimalPlace()
        {
            var b = new SqlBuilder();
            b.SetTableName("商品表");
            b.AddField("进价", 1.2345m);
            Assert.Equal("INSERT INTO 商品表 (进价) VALUES  (1.2345)", b.GetSql_Insert());
        }

        /// <summary>
        /// A soft-delete flag column (a name holding "delete") is written like any other column.
        /// </summary>
        [Fact]
        public void SqlBuilder_WritesASoftDeleteFlagColumn()
        {
            var b = new SqlBuilder();
            b.SetTableName("商品表");
            b.AddField("is_deleted", 1);
            b.SetUpdateWhere("ID", 5);
            Assert.Equal("INSERT INTO 商品表 (is_deleted) VALUES  (1)", b.GetSql_Insert());
            Assert.Equal("UPDATE 商品表 SET is_deleted=1 WHERE ID=5", b.GetSql_Update());
        }

        [Fact]
        public void SqlConvert_RewritesTopAndIsnullForSQLite()
        {
            Assert.Equal("select 名称 from 商品表 where ifnull(数量,0)>0 order by ID desc limit 1",
                SqlConvert.AutoConvertSql("select top 1 名称 from 商品表 where isnull(数量,0)>0 order by ID desc"));
            Assert.Equal("select * from t where a in (select b from u limit 5)",
                SqlConvert.AutoConvertSql("select * from t where a in (select top 5 b from u)"));
            Assert.Equal("select substr(名称,1,2), substr(名称,-(1)), length(名称) from 商品表",
                SqlConvert.AutoConvertSql("select left(名称,2), right(名称,1), len(名称) from 商品表"));
        }

        [Fact]
        public void RewrittenSql_RunsOnSQLiteThroughDBConnect()
        {
            var db = Connect();
            Assert.Equal("分仓", db.GetStringValue("select top 1 仓库名称 from dbo.Lib with (nolock) where isnull(已停用,0)=0 order by 仓库ID desc"));
            Assert.Equal(1, db.GetIntValue("select sum(isnull(已停用,0)) from [dbo].[Lib]"));
            Assert.Equal(7, db.GetIntValue("select datediff(d, getdate()-7, getdate())"));
            Assert.True(Math.Abs((db.GetDateTimeValue("select GetDate()") - DateTime.Now).TotalMinutes) < 1);
            Assert.Equal("2024-05-06", db.GetStringValue("select convert(varchar(10), '2024-05-06 10:11:12', 120)"));
        }

        [Fact]
        public void RolledBackTransaction_LeavesNoRow()
        {
            var db = Connect();
            db.BeginTransaction();
            Assert.True(db.ExecuteSQL("insert into Lib (仓库名称) values ('新仓')"));
            Assert.Equal(4, db.GetLastID());
            db.RollBack(null);
            Assert.Equal(0, db.GetIntValue("select count(*) from Lib where 仓库名称='新仓'"));
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// 本机备份: the day's backup of set Database, restored from the window's list while another
        /// set is the one in use (restoring the set in use ends the program), brings back a goods
        /// item deleted after the backup.
        /// </summary>
        [Fact]
        public void MdbManage_RestoreFromTheBackupList_BringsBackADeletedGoodsItem()
        {
            string bak = Path.Combine(Path.GetTempPath(), "bak" + Guid.NewGuid().ToString("N")) + "/", oldBak = global_Set.DB_备份路径;
            Directory.CreateDirectory(bak);
            global_Set.DB_备份路径 = bak;
            try
            {
                var db = Connect();
                Assert.True(db.ExecuteSQL("insert into Goods (品名) values ('铅笔')"));
                Assert.True(new Frm_MdbManage().bakDb_备份数据库());
                Assert.True(db.ExecuteSQL("delete from Goods where 品名='铅笔'"));

                global_Set.sIniDataBase = "分店";
                using (FreshDatabase.AnswerMessageBoxes())
                using (var f = new Frm_MdbManage())
                {
                    f.Execute(null, new ControlParameters { FunctionName = "本机备份", isMdiWindow = false });
                    Field<System.Windows.Forms.ComboBox>(f, "cb_数据库_备份还原").Text = "Database";
                    var list = Field<System.Windows.Forms.DataGridView>(f, "dgv_所有备份");
                    Assert.Equal(1, list.RowCount);
                    list.CurrentCell = list.Rows[0].Cells[0];
                    Click(f, "btn_还原帐套_Click");
                }
                global_Set.sIniDataBase = "Database";
                Assert.Equal(1, db.GetIntValue("select count(*) from Goods where 品名='铅笔'"));
            }
            finally
            {
                global_Set.DB_备份路径 = oldBak;
                Directory.Delete(bak, true);
            }
        }

        /// <summary>
        /// 本机备份 with a 新海 account and password set and no cloud backup settings to read: the
        /// window opens with its caption and no cloud backup tab.
        /// </summary>
        [Fact]
        public void MdbManage_LocalBackupWithAnAccount_OpensWithoutTheCloudTab()
        {
            string bak = Path.Combine(Path.GetTempPath(), "bak" + Guid.NewGuid().ToString("N")) + "/", oldBak = global_Set.DB_备份路径;
            Directory.CreateDirectory(bak);
            global_Set.DB_备份路径 = bak;
            global_Set.str_新海账号 = "a1001";
            global_Set.str_新海密码 = "123";
            try
            {
                using (FreshDatabase.AnswerMessageBoxes())
                using (var f = new Frm_MdbManage())
                {
                    f.Execute(null, new ControlParameters { FunctionName = "本机备份", isMdiWindow = false });
                    Assert.Equal("本机备份", f.lb_Caption.Text);
                    Assert.False(global_Set.Cloud_Enable_云备份);
                    Assert.False(Field<DevComponents.DotNetBar.TabItem>(f, "tabItem_备份到云").Visible);
                }
            }
            finally
            {
                global_Set.str_新海账号 = "";
                global_Set.str_新海密码 = "";
                global_Set.DB_备份路径 = oldBak;
                Directory.Delete(bak, true);
            }
        }

        /// <summary>
        /// Account sets (FunctionName other than 本机备份): a new set, copied from the shipped
        /// 初始化数据库.mdb, shows in the window's list beside the current one.
        /// </summary>
        [Fact]
        public void MdbManage_NewAccountSet_ShowsInTheSetList_DeleteRemovesIt()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "初始化数据库.mdb"), Path.Combine(fresh.Dir, "初始化数据库.mdb"));
            string oldBak = global_Set.DB_备份路径;
            using (FreshDatabase.AnswerMessageBoxes())
            using (var answer = new System.Windows.Forms.Timer { Interval = 50 })
            using (var f = new Frm_MdbManage())
            {
                answer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form d in System.Windows.Forms.Application.OpenForms)
                        if (d is FrmD_InputPath) { Field<System.Windows.Forms.Control>(d, "txt_Name").Text = "分店"; Click(d, "btn_Ok_Click"); break; }
                };
                answer.Start();
                f.Execute(null, new ControlParameters { FunctionName = "帐套管理", isMdiWindow = false });
                Click(f, "btn_新建帐套_Click");
                var sets = Field<System.Windows.Forms.DataGridView>(f, "dgv_帐套").Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                    .ToDictionary(r => r.Cells["帐套名称"].Value.ToString(), r => r.Cells["当前帐套"].Value.ToString());
                Assert.Equal("", sets["分店"]);
                Assert.Equal("当前", sets["Database"]);
                Assert.True(File.Exists(Path.Combine(fresh.Dir, "分店.mdb")));

                var grid = Field<System.Windows.Forms.DataGridView>(f, "dgv_帐套");
                foreach (System.Windows.Forms.DataGridViewRow r in grid.Rows)
                    r.Selected = r.Cells["帐套名称"].Value.ToString() == "分店";
                Click(f, "btn_删除帐套_Click");
            }
            global_Set.DB_备份路径 = oldBak;
            Assert.False(File.Exists(Path.Combine(fresh.Dir, "分店.mdb")));
        }

        /// <summary>
        /// The debug window (a right double click in a frame's caption corner) lists the SQL run
        /// so far with its table, an insert from a select and a delete of a whole table among them.
        /// </summary>
        [Fact]
        public void DebugWindow_ListsAnInsertFromASelectAndADeleteOfAWholeTable()
        {
            var db = Connect();
            Assert.True(db.ExecuteSQL("insert into Lib (仓库名称) select '新仓'"));
            Assert.True(db.ExecuteSQL("delete from Lib"));
            using (var frame = new FrmBaseFrame())
            {
                frame.GetType().GetMethod("lb_Caption_MouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(frame, new object[] { null, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 2, 1, 1, 0) });
                using (var f = System.Windows.Forms.Application.OpenForms.OfType<Frm_调试信息>().Single())
                {
                    var tables = Field<System.Windows.Forms.DataGridView>(f, "dgv_Time").Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                        .Take(2).Select(r => r.Cells["表名称"].Value).ToArray();
                    Assert.Equal(new object[] { "lib", "lib" }, tables);
                }
            }
        }

        [Fact]
        public void SymmetryCrypt_RoundTrip()
        {
            var c = new SymmetryCrypt();
            string secret = c.EncryptString("微信支付秘钥-123");
            Assert.NotEqual("微信支付秘钥-123", secret);
            Assert.Equal("微信支付秘钥-123", new SymmetryCrypt().DecryptString(secret));
        }

        /// <summary>
        /// The row-number painter (as the bill lists number their rows) paints a shown grid.
        /// </summary>
        [Fact]
        public void RowNumbers_PaintOnAShownGrid()
        {
            using (var f = new System.Windows.Forms.Form())
            {
                var grid = new System.Windows.Forms.DataGridView { Parent = f };
                grid.Columns.Add("品名", "品名");
                grid.Rows.Add("铅笔");
                new CommFun().dgv_添加行号(grid);
                f.Show();
                using (var bmp = new System.Drawing.Bitmap(grid.Width, grid.Height))
                    grid.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
            }
        }

        /// <summary>
        /// The QQ status page answers by redirecting to its online page: the account is online.
        /// The page's fixed address is reached through a proxy on 127.0.0.1 that serves it.
        /// </summary>
        [Fact]
        public void IsQQOnline_RedirectToTheOnlinePage_ReportsOnline()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            var asked = new List<string>();
            var server = new Thread(() =>
            {
                try
                {
                    for (int i = 0; i < 2; i++)
                        using (var c = l.AcceptTcpClient())
                        {
                            var s = c.GetStream();
                            var r = new StreamReader(s, Encoding.ASCII);
                            string first = r.ReadLine(), line;
                            while (!string.IsNullOrEmpty(line = r.ReadLine())) { }
                            lock (asked) asked.Add(first);
                            string reply = first.Contains("/uin.asp?uin=10001")
                                ? "HTTP/1.1 302 Found\r\nLocation: http://www.qqstatus.example/online.asp\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"
                                : "HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok";
                            byte[] b = Encoding.ASCII.GetBytes(reply);
                            s.Write(b, 0, b.Length);
                        }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
            server.Start();
            IWebProxy oldProxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            try
            {
                Assert.True(MyNetWork.IsQQOnline("10001"));
                lock (asked) Assert.Equal(new[] { "GET http://www.qqstatus.example/uin.asp?uin=10001 HTTP/1.1", "GET http://www.qqstatus.example/online.asp HTTP/1.1" }, asked);
            }
            finally
            {
                WebRequest.DefaultWebProxy = oldProxy;
                l.Stop();
                server.Join(5000);
            }
        }

        static byte[] Der(byte tag, params byte[][] parts)
        {
            byte[] v = parts.SelectMany(b => b).ToArray();
            byte[] len = v.Length < 0x80 ? new[] { (byte)v.Length } : v.Length < 0x100 ? new byte[] { 0x81, (byte)v.Length } : new byte[] { 0x82, (byte)(v.Length >> 8), (byte)v.Length };
            return new[] { tag }.Concat(len).Concat(v).ToArray();
        }

        static byte[] DerInt(byte[] v) { return Der(2, v[0] >= 0x80 ? new byte[] { 0 }.Concat(v).ToArray() : v); }

        [Fact]
        public void AlipayBarcodePayment_SignsRequestAndReadsSignedReply()
        {
            var rsa = new RSACryptoServiceProvider(1024);
            RSAParameters k = rsa.ExportParameters(true);
            string priv = Convert.ToBase64String(Der(0x30, DerInt(new byte[] { 0 }), DerInt(k.Modulus), DerInt(k.Exponent), DerInt(k.D), DerInt(k.P), DerInt(k.Q), DerInt(k.DP), DerInt(k.DQ), DerInt(k.InverseQ)));
            string pub = Convert.ToBase64String(Der(0x30, Der(0x30, new byte[] { 6, 9, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 1, 1, 1 }, new byte[] { 5, 0 }),
                Der(3, new byte[] { 0 }, Der(0x30, DerInt(k.Modulus), DerInt(k.Exponent)))));
            var crypt = new SymmetryCrypt();
            global_Set.payment.ali_开发者AppID = "2021000000000001";
            global_Set.payment.ali_开发者私钥 = crypt.EncryptString(priv);
            global_Set.payment.ali_支付宝公钥 = crypt.EncryptString(pub);
            global_Set.payment.ali_应用授权令牌 = crypt.EncryptString("token-1");

            var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            string requestOk = null;
            var server = new Thread(() =>
            {
                var ctx = http.GetContext();
                var form = System.Web.HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(), Encoding.UTF8);
                string content = string.Join("&", form.AllKeys.Where(n => n != "sign").OrderBy(n => n, StringComparer.Ordinal).Select(n => n + "=" + form[n]));
                requestOk = form["method"] + " " + rsa.VerifyData(Encoding.UTF8.GetBytes(content), "SHA256", Convert.FromBase64String(form["sign"])) + " " + form["app_auth_token"]
                    + " " + form["biz_content"].Contains("\"auth_code\":\"280000000000000001\"");
                string reply = "{\"code\":\"10000\",\"msg\":\"Success\",\"trade_no\":\"2024121322001\",\"out_trade_no\":\"T1\"}";
                string sign = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(reply), "SHA256"));
                byte[] body = Encoding.UTF8.GetBytes("{\"alipay_trade_pay_response\":" + reply + ",\"sign\":\"" + sign + "\"}");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            server.Start();
            alipay.API_alipay.GatewayUrl = "http://127.0.0.1:" + port + "/gateway.do";
            try
            {
                string tradeNo = "";
                Assert.Equal("", biz_移动支付.do_支付宝支付("T1", 12.5m, "280000000000000001", ref tradeNo));
                Assert.Equal("2024121322001", tradeNo);
                server.Join(5000);
                Assert.Equal("alipay.trade.pay True token-1 True", requestOk);
            }
            finally
            {
                http.Close();
            }
        }
    }
}
