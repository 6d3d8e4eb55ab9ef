/*
 * Edits one warehouse record in a dialog. Before showing it, the caller sets _strOperatorType to
 * "增加" or "修改", and for "修改" also sets _oLib. On load, ShowTexts copies _oLib into the controls.
 * OK runs Save, which rejects a blank or duplicate name, builds a new o_Lib from the controls and
 * passes it to biz_Lib.Add or biz_Lib.Modify. On success the dialog closes with DialogResult.OK
 * and _oLib holds the saved object.
 */
using System;
using System.Windows.Forms;
using Parameters;
namespace Common
{
    /// <summary>
    /// 操作Lib对象的界面
    /// </summary>
    public partial class FrmD_InputLib : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 增加、修改
        /// </summary>
        public string _strOperatorType = "";//增加、修改
        /// <summary>
        /// 当前对象
        /// </summary>
        public o_Lib _oLib;
        /// <summary>
        /// Joined into the caption, e.g. "修改" + "Lib" + "信息" gives "修改Lib信息".
        /// </summary>
        string _strObjectName = "Lib";
        public FrmD_InputLib()
        {
            InitializeComponent();
        }

        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            // Gives a default image for adds and for when ShowTexts returns early; ShowTexts may
            // change it later.
            cb_仓库图片.SelectedIndex = 0;
            ShowTexts();
            txt_仓库名称.SelectAll();
            txt_仓库名称.Focus();
            cb_仓库图片.ItemHeight = 50;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 显示数据到文本框
        /// </summary>
        void ShowTexts()
        {
            // k stays 0 when no item text equals 图片编号, so the first image is selected.
            int k=0;
            DevComponents.Editors.ComboItem cb1 = null;

            lb_Msg.Text = "";
            // With no operation type, the whole input panel is disabled and the caption keeps its
            // designer text.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";
            if (_strOperatorType == "修改" && _oLib == null)
            {
                lb_Msg.Text = "无数据";
                panel_Main.Enabled = false;return;
            }
            // For "增加" with no object, the fields are left as designed.
            if (_oLib == null) return;
            txt_仓库ID.Text = _oLib.仓库ID.ToString();
            txt_仓库名称.Text = _oLib.仓库名称.ToString();
            txt_备注.Text = _oLib.备注.ToString();
            // The loop does not break, so the last matching item wins.
            for (int i = 0; i < cb_仓库图片.Items.Count; i++)
            {
                cb1 = (DevComponents.Editors.ComboItem)cb_仓库图片.Items[i];
                if (cb1.Text == _oLib.图片编号.ToString()) k = i;
            }
            // Only the value 1 counts as stopped; any other value leaves the box unchecked.
            chk_已停用.Checked = _oLib.已停用 == 1 ? true : false;

            cb_仓库图片.SelectedIndex = k;
        }
        /// <summary>
        /// 保存到数据库
        /// </summary>
        /// <returns></returns>
        bool Save()
        {
            string str_Sql;
            os_Lib os; os_NowLib osn;
            if (txt_仓库名称.Text.Trim() == "")
            {
                MessageBox.Show("非法ID(仓库名称)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();
                return false;
            }
            // Single quotes are doubled so the name stays inside the SQL string literal.
            str_Sql = "where 仓库名称 = '" + txt_仓库名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                int n_仓库ID;
                if (!int.TryParse(txt_仓库ID.Text, out n_仓库ID)) n_仓库ID = int.MinValue;
                // Editing ID 5 named A gives "where 仓库名称 = 'A' and 仓库ID <> 5", so the record does
                // not clash with itself.
                str_Sql = str_Sql + " and 仓库ID <> " + n_仓库ID.ToString();
            }

            os = biz_Lib.Query_osByCond(str_Sql);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("己存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_仓库名称.Focus();return false;
            }
            bool b=false;
            // str records which field is being read so the catch message can name it.
            string str="";
            // Fields not set below keep their defaults; for an add, 仓库ID is never assigned.
            _oLib = new o_Lib();
            try
            {
                if (_strOperatorType == "修改")
                {
                    str = "ID:";
                    _oLib.仓库ID = int.Parse(txt_仓库ID.Text == "" ? int.MinValue.ToString() : txt_仓库ID.Text);
                }
                str = "名称";
                _oLib.仓库名称 = txt_仓库名称.Text.Trim();
                str = "图片:";
                // If no item is selected, the cast result is null and the access throws, which the
                // catch reports as "图片:失败:".
                _oLib.图片编号 = ((DevComponents.Editors.ComboItem)cb_仓库图片.SelectedItem).Text;
                str = "备注:";
                _oLib.备注 = txt_备注.Text;
                str = "已停用";
                _oLib.已停用 = chk_已停用.Checked ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(str + "失败:");
                return false;
            }

            if (_strOperatorType == "增加")
            {
                b = biz_Lib.Add(_oLib);
                if (!b)
                {
                    MessageBox.Show("增加失败.");
                    return false;
                }
            }
            if (_strOperatorType == "修改")
            {
                if (_oLib.已停用 == 1)
                {
                    // Any 仓库ID row returned by biz_NowLib blocks stopping this warehouse.
                    osn = Parameters.biz_NowLib.Query_osByCond(" and 仓库ID = " + _oLib.仓库ID);
                    if (osn != null && osn.objs != null && osn.objs.Length != 0)
                    {
                        MessageBox.Show("在用量大于0，不允许禁用!");
                        return false;
                    }
                }
                b = biz_Lib.Modify(_oLib);
                if (!b)
                {
                    MessageBox.Show("修改失败.");
                    return false;
                }
            }
            // Any operation type other than 增加 or 修改 leaves b false, so the dialog stays open.
            return b;
        }

        private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

    }
}
