using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock: the POS settings (hot keys), the cash-drawer password dialogs and the hot-key table.
    /// </summary>
    public class StockTests : IDisposable
    {
        readonly string dir, oldPath, oldPwd, oldKeys;

        public StockTests()
        {
            oldPath = global_Set.AppStartPath;
            oldPwd = global_Set.str_弹出钱箱密码;
            oldKeys = global_Set.PosKey;
            dir = Path.Combine(Path.GetTempPath(), "st_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.AppStartPath = dir;
        }

        public void Dispose()
        {
            global_Set.AppStartPath = oldPath;
            global_Set.str_弹出钱箱密码 = oldPwd;
            global_Set.PosKey = oldKeys;
            try { Directory.Delete(dir, true); } catch { }
        }

        // Answers every message box the dialog under test shows.
        static Timer AnswerMessageBoxes()
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; }
            };
            t.Start();
            return t;
        }

        static void Type(Form frm, string box, string text)
        {
            frm.Controls.Find(box, true)[0].Text = text;
        }

        static void Ok(Form frm)
        {
            // The base dialog's OK button carries no Name, so it is reached through its field.
            ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
        }

        [Fact]
        public void ChangeDrawerPassword_saves_the_new_password_in_the_local_settings()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Form frm = new Stock.FrmD_改密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_原密码", "111");
                Type(frm, "txt_新密码1", "222");
                Type(frm, "txt_新密码2", "222");
                Ok(frm);
            }
            Assert.Equal("222", global_Set.str_弹出钱箱密码);
            global_Set.str_弹出钱箱密码 = "";
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.Equal("222", global_Set.str_弹出钱箱密码);
        }

        [Fact]
        public void ChangeDrawerPassword_keeps_the_password_when_the_old_one_is_wrong()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Form frm = new Stock.FrmD_改密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_原密码", "999");
                Type(frm, "txt_新密码1", "222");
                Type(frm, "txt_新密码2", "222");
                Ok(frm);
            }
            Assert.Equal("111", global_Set.str_弹出钱箱密码);
        }

        [Fact]
        public void DrawerPassword_opens_only_for_the_stored_password()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Stock.FrmD_输入密码 frm = new Stock.FrmD_输入密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_密码", "12");
                Ok(frm);
                Assert.False(frm._is_密码正确);
                Type(frm, "txt_密码", "111");
                Ok(frm);
                Assert.True(frm._is_密码正确);
            }
        }

        [Fact]
        public void PosHotKeys_saved_text_loads_back_into_the_button_table()
        {
            Stock.POSGlobalKey keys = new Stock.POSGlobalKey();
            keys.initDic("GLYT_NP+Num 0收款=F5Sun,GLYT_NP+Num 0挂单=F6Sun");
            Stock.POSGlobalKey loaded = new Stock.POSGlobalKey();
            loaded.initDic(keys.getSaveStr());
            Assert.Equal("F5", loaded.getKey("收款"));
            Assert.Equal("F6", loaded.getKey("挂单"));
            Assert.Equal("", loaded.getKey("全清"));
            Assert.Equal("挂单", loaded.get按钮名称("F6"));
        }
    
        [Fact]
        public void PosSettings_saves_the_hot_keys_and_loads_them_back()
        {
            using (Form frm = new Stock.FrmD_SetPos())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_收款", "F5");
                Type(frm, "txt_挂单", "F6");
                Type(frm, "txt_全清", "F7");
                Ok(frm);
            }
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            using (Form frm = new Stock.FrmD_SetPos())
            {
                frm.Show();
                Assert.Equal("F5", frm.Controls.Find("txt_收款", true)[0].Text);
                Assert.Equal("F6", frm.Controls.Find("txt_挂单", true)[0].Text);
                Assert.Equal("F7", frm.Controls.Find("txt_全清", true)[0].Text);
            }
        }

        [Fact]
        public void PosSettings_refuses_the_same_hot_key_twice()
        {
            global_Set.PosKey = "";
            using (Form frm = new Stock.FrmD_SetPos())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_收款", "F5");
                Type(frm, "txt_挂单", "F5");
                Ok(frm);
            }
            Assert.Equal("", global_Set.PosKey);
        }
}
}
