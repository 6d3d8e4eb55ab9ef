/*
 * Runs a browse-and-edit screen: a read-only grid of records, an edit panel beside it, and a
 * bottom bar with add, edit, delete, save, cancel and a text search. The data work is left to
 * virtual hooks: Biz_QueryAll loads the records and should set itemCount_base, ShowTexts fills the
 * edit panel for one row, SaveAll and Delete write changes, and GetItem returns a row's object for
 * searching. On load the form leaves edit mode, shows the first row, and then fills the
 * search-field combo. Add and Edit switch into edit mode and record the operation in
 * strNowOperate, which Save hands to SaveAll before reloading the grid.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;

namespace Frame
{
    #region FrmEdit_QueryBase
    /// <summary>
    /// FrmEdit_QueryBase
    /// </summary>

    public partial class FrmEdit_QueryBase : FrmBaseFrame, ICommand
    {
        /// <summary>
        /// Set to "New" or "Edit" by the add and edit buttons; btn_Save_Click passes it to SaveAll
        /// and compares it with "Edit" to choose which row to reselect.
        /// </summary>
        private string strNowOperate;//"New","Edit"
        /// <summary>
        /// Zero-based index of the current row, kept in step by Load_AllData, grid selection
        /// changes and successful searches.
        /// </summary>
        protected int iNowPoint_base;
        /// <summary>
        /// Nothing in this class assigns it, so it stays 0 unless a derived class sets it, and
        /// Load_AllData then takes its empty branch.
        /// </summary>
        protected int itemCount_base;

        protected string str_Tag;

        public FrmEdit_QueryBase()
        {
            InitializeComponent();
        }

        #region 子类分派
        /// <summary>
        /// Load_AllData calls this before it reads itemCount_base, so the count must be up to date
        /// when it returns.
        /// </summary>
        protected virtual void Biz_QueryAll()
        { }

        /// <summary>
        /// The default returns true, so Save leaves edit mode and reloads without writing anything.
        /// </summary>
        protected virtual bool SaveAll(string strOperate)
        { return true; }

        protected virtual bool Delete()
        { return true; }

        protected virtual void ShowTexts(int iPoint)
        { return; }

        /// <summary>
        /// The combo's text, prefixed with an underscore, becomes the field name that SeekIt reads
        /// by reflection.
        /// </summary>
        protected virtual void Load_AllFieldTo(ComboBox cb_Find)
        { return; }

        /// <summary>
        /// SeekIt calls GetType on the result through GetItString, so a null return there throws.
        /// </summary>
        protected virtual object GetItem(int iPoint)
        { return null; }

        protected virtual void SumInfo()
        { return; }
        #endregion

        #region 查询
        /// <summary>
        /// 加载查询数据
        /// </summary>
        /// <param name="iPoint">定位行数</param>
        protected void Load_AllData(int iPoint)
        {
            Biz_QueryAll();

            if (itemCount_base < 1)
            {
                txt_Sum.Text = "";
                // SumInfo runs after txt_Sum is set, so an override can add to or replace the
                // summary text.
                SumInfo();
                return;
            }

            // Clamps the requested row: -1 or any index at or past the end selects the last row,
            // and anything below -1 selects row 0; e.g. with 5 rows, 7 gives 4 and -3 gives 0.
            if (iPoint == -1)
                iNowPoint_base = itemCount_base - 1;
            else if (iPoint < itemCount_base)
                if (iPoint >= -1)
                    iNowPoint_base = iPoint;
                else
                    iNowPoint_base = 0;
            else
                iNowPoint_base = itemCount_base - 1;

            dg_Main.CurrentRowIndex = iNowPoint_base;
            dg_Main.Select(iNowPoint_base);
            ShowTexts(iNowPoint_base);

            // Shows the record count, e.g. "共 5 笔." for five rows.
            txt_Sum.Text = "共 " + itemCount_base.ToString() + " 笔.";
            SumInfo();
        }
        #endregion

        #region 数据管理
        /// <summary>
        /// 管理按钮和编辑
        /// </summary>
        /// <param name="isInEdit">true 表正在编辑 false 表浏览</param>
        private void SetButtonEdit(bool isInEdit)
        {
            btn_Save.Visible = isInEdit;
            btn_Cancel.Visible = isInEdit;
            btn_AddNew.Enabled = !isInEdit;
            btn_Edit.Enabled = !isInEdit;
            btn_Delete.Enabled = !isInEdit;
            panel_Main.Enabled = !isInEdit;
            cb_Find.Enabled = !isInEdit;
            txt_Find.Enabled = !isInEdit;
            btn_Seek.Enabled = !isInEdit;
            panel_Function.Enabled = !isInEdit;

            // Input controls are locked or unlocked through their ReadOnly property; the loop
            // below toggles Enabled on the remaining controls.
            bool isSet = CommonX.SetContainerAllProperty(panel_Edit, "ReadOnly", !isInEdit);

            //输入框由 ReadOnly 控制，其它控件切换可用状态
            foreach (Control c in panel_Edit.Controls)
            {
                // Types are matched by their simple runtime name, so a control whose type has any
                // other name gets Enabled toggled.
                if (c.GetType().Name == "TextBoxX")
                {
                    continue;
                }
                if (c.GetType().Name == "MyTextBox")
                {
                    continue;
                }
                if (c.GetType().Name == "ComboBoxEx")
                {
                    continue;
                }
                if (c.GetType().Name == "ButtonX")
                {
                    continue;
                }
                if (c.GetType().Name == "CheckBox")
                {
                    continue;
                }
                c.Enabled = isInEdit;
            }
            panel_Edit.BorderStyle = isInEdit ? BorderStyle.FixedSingle : BorderStyle.None;
            if (panel_Edit.Focus()) { };
            if (isInEdit) this.panel_Edit.BackColor = Color.FromArgb(166, 202, 240);
            else this.panel_Edit.BackColor = SystemColors.Control;
        }


        private void btn_AddNew_Click(object sender, EventArgs e)
        {
            SetButtonEdit(true);
            lb_State.Text = "正在添加....";
            strNowOperate = "New";
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // Editing and deleting do nothing while the list is empty.
            if (itemCount_base <= 0) return;
            SetButtonEdit(true);
            lb_State.Text = "正在编辑....";
            strNowOperate = "Edit";
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (itemCount_base <= 0) return;
            string strMsg = "记录将被删除，是否确认删除？";
            DialogResult dr = MessageBox.Show(strMsg, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Cancel))
                return;
            if (Delete())
            {
                // Reloads at the same index; if the last row was deleted, Load_AllData clamps to
                // the new last row.
                Load_AllData(iNowPoint_base);
                return;
            }
            MessageBox.Show("删除失败。");
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // On failure the form stays in edit mode with its input intact so it can be corrected.
            if (SaveAll(strNowOperate))
            {
                SetButtonEdit(false);
                lb_State.Text = "保存成功";
            }
            else
            {
                MessageBox.Show("保存失败");
                panel_Edit.Focus();
                return;
            }

            // After an edit the same row is reselected; after an add, -1 moves to the last row.
            if (strNowOperate == "Edit")
                Load_AllData(iNowPoint_base);
            else
                Load_AllData(-1);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Redisplays the stored row before leaving edit mode, discarding any unsaved input.
            ShowTexts(iNowPoint_base);
            SetButtonEdit(false);
            lb_State.Text = "取消成功";
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 主界面事件
        private void dg_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            iNowPoint_base = dg_Main.CurrentRowIndex;
            dg_Main.Select(dg_Main.CurrentRowIndex);
            ShowTexts(dg_Main.CurrentRowIndex);
        }

        private void dg_Main_DoubleClick(object sender, EventArgs e)
        {
            iNowPoint_base = dg_Main.CurrentRowIndex;
            ShowTexts(dg_Main.CurrentRowIndex);
            // Goes through btn_Edit_Click, so a double click on an empty list does not enter edit
            // mode.
            btn_Edit.PerformClick();
        }
        #endregion

        #region 查询界面事件

        private void FrmEdit_QueryBase_KeyDown(object sender, KeyEventArgs e)
        {
            Control c = this.ActiveControl;
            // Only controls directly in panel_Edit qualify; controls nested in child containers of
            // it are not in its Controls collection.
            if (!panel_Edit.Controls.Contains(c))
                return;

            if (e.KeyCode == Keys.Up)
            {
                // Up moves backwards and Down or Enter forwards through the panel's tab order,
                // wrapping at the ends.
                panel_Edit.SelectNextControl(c, false, true, false, false);
                SelectActiveText();
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
            {
                panel_Edit.SelectNextControl(c, true, true, false, false);
                SelectActiveText();
            }
        }

        /// <summary>
        /// 选中当前输入框的全部文字
        /// </summary>
        private void SelectActiveText()
        {
            // Only the two text box types get their text selected; other controls just take focus.
            string typeName = this.ActiveControl.GetType().Name;
            if (typeName == "TextBoxX")
            {
                ((TextBox)this.ActiveControl).SelectAll();
            }
            else if (typeName == "MyTextBox")
            {
                ((MyTextBox)this.ActiveControl).SelectAll();
            }
        }

        private void SeekIt(int iPoint)
        {
            // Empty search text or an empty list ends the search at once.
            if (txt_Find.Text.Trim().Length < 1) return;
            if (itemCount_base <= 0) return;

            int iref = 0;
            // iref caps the scan at 10000 rows checked; each time the index passes the end the
            // user is asked whether to wrap to row 0, and Cancel stops the search.
            while (iref < 10000)
            {
                if (iPoint >= itemCount_base)
                {
                    string strMsg = "已查找到最后，是否从头继续查找？";
                    DialogResult dr = MessageBox.Show(strMsg, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr.Equals(DialogResult.Cancel))
                        return;
                    iPoint = 0;
                }

                object o = GetItem(iPoint);
                // The field name is an underscore plus the combo text, e.g. "Name" reads a field
                // named "_Name".
                string s = GetItString(o, "_" + this.cb_Find.Text);
                // A case-sensitive, culture-aware substring test; a missing field yields null and
                // never matches.
                if (s != null && s.IndexOf(this.txt_Find.Text) >= 0)
                {
                    dg_Main.CurrentRowIndex = iPoint;
                    dg_Main.Select(iPoint);
                    iNowPoint_base = iPoint;
                    ShowTexts(iPoint);
                    return;
                }
                iPoint++;
                iref++;
            }

            MessageBox.Show("未找到.");
        }
        /// <summary>
        /// 按字段名取对象字段的字符串值
        /// </summary>
        /// <param name="ClassInstance">类</param>
        /// <param name="ControlName">字段名</param>
        /// <returns></returns>
        private string GetItString(object ClassInstance, string ControlName)
        {
            Type c = ClassInstance.GetType();
            // Looks up public and non-public instance fields only, not properties; a null value
            // makes ToString throw, and the catch turns that into a null return.
            FieldInfo e = c.GetField(ControlName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (e != null)
            {
                try
                {
                    return e.GetValue(ClassInstance).ToString();
                }
                catch
                { }
            }

            return null;
        }

        private void txt_Find_KeyDown(object sender, KeyEventArgs e)
        {
            int iPoint = 0;

            // Enter searches from the row after the current one; Ctrl+Enter restarts from the
            // first row.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            else if (e.Control)
            {
                iPoint = 0;
            }
            else
            {
                iPoint = iNowPoint_base + 1;
            }

            SeekIt(iPoint);
        }

        private void btn_Seek_Click(object sender, EventArgs e)
        {
            // Continues from the row after the current one, like Enter in the search box.
            SeekIt(iNowPoint_base + 1);

        }
        #endregion

        #region 其它
        private void FrmEdit_QueryBase_Load(object sender, EventArgs e)
        {
            // Edit mode is switched off before the first load so the buttons and panels start in
            // browse state.
            SetButtonEdit(false);
            Load_AllData(0);
            Load_AllFieldTo(cb_Find);
        }
        #endregion
    }
    #endregion
}
