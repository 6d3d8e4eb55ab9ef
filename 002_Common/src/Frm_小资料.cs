using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Editor of one small-data class (doc_small_items.类别 = _strSmallClass): lists its names,
    /// adds the typed name, deletes the chosen one. Opened by btn_SmallDoc.
    /// </summary>
    public class Frm_小资料 : Frame.FrmBaseDialog
    {
        public string _strSmallClass = "";
        public string _strCaptionName = "";

        private ListBox lst_名称;
        private TextBox txt_名称;
        private Button btn_添加;
        private Button btn_删除;

        public Frm_小资料()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lst_名称 = new ListBox();
            this.txt_名称 = new TextBox();
            this.btn_添加 = new Button();
            this.btn_删除 = new Button();
            this.txt_名称.Location = new Point(12, 12);
            this.txt_名称.Size = new Size(180, 23);
            this.txt_名称.Name = "txt_名称";
            this.btn_添加.Location = new Point(200, 11);
            this.btn_添加.Size = new Size(60, 25);
            this.btn_添加.Text = "添加";
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Click += new EventHandler(this.btn_添加_Click);
            this.btn_删除.Location = new Point(266, 11);
            this.btn_删除.Size = new Size(60, 25);
            this.btn_删除.Text = "删除";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            this.lst_名称.Location = new Point(12, 42);
            this.lst_名称.Size = new Size(314, 200);
            this.lst_名称.Name = "lst_名称";
            this.lst_名称.DisplayMember = "名称";
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.btn_添加);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.lst_名称);
            this.ClientSize = new Size(340, 340);
            this.Name = "Frm_小资料";
            this.Load += new EventHandler(this.Frm_小资料_Load);
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            this.Text = lb_Caption.Text = _strCaptionName;
            refresh_List();
        }

        private void refresh_List()
        {
            lst_名称.Items.Clear();
            os_doc_small_items items = biz_doc_small_items.QueryByClass(_strSmallClass);
            if (items != null) lst_名称.Items.AddRange(items.objs);
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            if (txt_名称.Text.Trim() == "") return;
            o_doc_small_items item = new o_doc_small_items();
            item.类别 = _strSmallClass;
            item.名称 = txt_名称.Text.Trim();
            item.序号 = lst_名称.Items.Count + 1;
            if (!biz_doc_small_items.Add(item))
            {
                MessageBox.Show("添加失败!");
                return;
            }
            txt_名称.Text = "";
            refresh_List();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_doc_small_items item = lst_名称.SelectedItem as o_doc_small_items;
            if (item == null) return;
            biz_doc_small_items.Delete(item.MainID.ToString());
            refresh_List();
        }
    }
}
