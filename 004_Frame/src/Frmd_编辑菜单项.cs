using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 编辑菜单项: the guided-tour menus of one window (key, as NativeConfig.getkey gives it),
    /// added, renamed and removed through NativeConfig, as FrmD_NativeBuilder opens it.
    /// </summary>
    public class Frmd_编辑菜单项 : FrmBaseDialog
    {
        public string moudle_formTitle;
        public string key;
        public string moudle_type;

        private ListBox lst_菜单;

        public Frmd_编辑菜单项()
        {
            this.lst_菜单 = new ListBox();
            Button btn_添加 = new Button();
            Button btn_改名 = new Button();
            Button btn_删除 = new Button();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.lst_菜单.SetBounds(12, 12, 240, 160);
            btn_添加.Text = "添加";
            btn_添加.SetBounds(262, 12, 75, 23);
            btn_添加.Click += new EventHandler(this.btn_添加_Click);
            btn_改名.Text = "改名";
            btn_改名.SetBounds(262, 42, 75, 23);
            btn_改名.Click += new EventHandler(this.btn_改名_Click);
            btn_删除.Text = "删除";
            btn_删除.SetBounds(262, 72, 75, 23);
            btn_删除.Click += new EventHandler(this.btn_删除_Click);
            this.panel_Main.Controls.AddRange(new Control[] { this.lst_菜单, btn_添加, btn_改名, btn_删除 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Text = "编辑菜单项";
            this.Load += new EventHandler(this.Frmd_编辑菜单项_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Frmd_编辑菜单项_Load(object sender, EventArgs e)
        {
            refresh_菜单();
        }

        private void refresh_菜单()
        {
            lst_菜单.Items.Clear();
            foreach (string title in NativeConfig.getInstance().getMenutItems(key))
            {
                lst_菜单.Items.Add(title);
            }
        }

        private string input_菜单名(string oldTitle)
        {
            FrmD_菜单项Input frm = new FrmD_菜单项Input();
            frm.CaptionText = "菜单名称";
            frm.returnText = oldTitle;
            if (frm.ShowDialog() != DialogResult.OK || frm.returnText.Trim() == "")
            {
                return "";
            }
            return frm.returnText.Trim();
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            string title = input_菜单名("");
            if (title == "")
            {
                return;
            }
            // A group title must be new: a repeated one would break the next load of the file.
            if (NativeConfig.getInstance().isHaveMenu(title, moudle_formTitle, moudle_type))
            {
                MessageBox.Show("该菜单已存在");
                return;
            }
            NativeConfig.getInstance().createMoudle(moudle_type, moudle_formTitle, title);
            refresh_菜单();
        }

        private void btn_改名_Click(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem == null)
            {
                return;
            }
            string oldTitle = lst_菜单.SelectedItem.ToString();
            string title = input_菜单名(oldTitle);
            if (title == "" || title == oldTitle)
            {
                return;
            }
            NativeConfig.getInstance().updateMoudleTitlte(moudle_type, moudle_formTitle, oldTitle, title);
            refresh_菜单();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除么？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            NativeConfig.getInstance().delMoudle(moudle_type, moudle_formTitle, lst_菜单.SelectedItem.ToString());
            refresh_菜单();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
