/*
 * Dialog for adding, editing or viewing one permission record. The caller sets oRight and
 * str_Operate before showing it. On load, Do_Load picks which fields are visible from the record's
 * category, parent ID and mode. ShowTexts then fills every control from the record for Edit or
 * View, while ShowTexts_Add presets the parent ID and caption for Add. Saving reads all controls
 * back into a new o_Right, passes it to biz_Right.Modify for Edit or biz_Right.Add otherwise, and
 * closes with DialogResult.OK only when no exception escapes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace RightManage {
    public partial class Frm_RightManage : FrmBaseFrame {
        /// <summary>
        /// Record the dialog works from; null means a new top-level entry, shown with parent ID 0
        /// in the system-rights category.
        /// </summary>
        public Parameters.o_Right oRight;
        /// <summary>
        /// Mode compared against "Add", "Edit" and "View"; it stays empty unless the caller sets
        /// it, and an empty value makes Load refuse and close.
        /// </summary>
        public string str_Operate;
        public Frm_RightManage() {
            InitializeComponent();
            str_Operate = string.Empty;
        }

        #region 事件

        /// <summary>
        /// 加载
        /// </summary>
        private void Frm_RightManage_Load(object sender, EventArgs e) {
            // An empty mode closes with Cancel before any field is set.
            if (str_Operate == "") {
                MessageBox.Show("没有此操作权限！");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            btn_Close.Visible = false;
            // The category must be set before Do_Load and ShowTexts_Add, because the operator
            // branch of Do_Load overwrites it and ShowTexts_Add reads it for the caption.
            cb_权限类别.Text = oRight == null ? "系统权限" : oRight.权限类别;
            Do_Load();
            // ShowTexts runs after Do_Load, so stored values replace the level Do_Load presets;
            // for example, a stored level of 3 replaces the preset 1.
            if (str_Operate == "Edit" || str_Operate == "View") {
                ShowTexts();
            }
            if (str_Operate == "Add") {
                ShowTexts_Add();
            }
            // ID and category are shown but cannot be changed in any mode.
            txt_权限ID.Enabled = false;
            cb_权限类别.Enabled = false;
        }

        /// <summary>
        /// 关联功能ID设置
        /// </summary>
        private void btn_关键功能ID设置_Click(object sender, EventArgs e) {
            try {
                FrmD_关联功能ID frm = new FrmD_关联功能ID();
                // The current IDs are handed to the picker; the text box changes only if the
                // picker closes with OK.
                frm.ids = txt_关联功能ID.Text;
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK) { return; }
                txt_关联功能ID.Text = frm.ids;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_保存_Click(object sender, EventArgs e) {
            try {
                // SaveAll signals a validation or storage failure by throwing; the message is
                // shown and the dialog stays open for correction.
                this.SaveAll(str_Operate);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btn_取消_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion 事件

        #region 方法

        /// <summary>
        /// 加载
        /// </summary>
        private void Do_Load() {
            // 客户权限
            if (oRight != null && oRight.权限类别 == "客户权限") {
                // Client rights show only name, order, extra info and description, moved up into
                // the gaps left by the hidden fields.
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_菜单显示顺序.Visible = true;
                txt_附加信息.Visible = true;
                txt_附加信息.Location = new Point(17, 145);
                txt_功能说明.Location = new Point(17, 174);
                return;
            }
            // 顶层菜单
            if (oRight == null || (oRight.上级菜单ID == 0 && str_Operate == "Edit")) {
                // Reached when there is no record, or when editing an entry whose parent is 0; the
                // menu level is fixed at 0 and read-only.
                txt_菜单标题.Visible = true;
                txt_菜单层次.Visible = true;
                txt_菜单层次.Text = "0";
                txt_菜单层次.Enabled = false;
                txt_菜单显示顺序.Visible = true;
                txt_按钮图片.Visible = true;
                label6.Visible = true;
                cb_按钮分类.Visible = true;
                chk_显示菜单.Visible = true;
                chk_显示按钮.Visible = true;
                return;
            }
            // 系统权限
            if (oRight.上级菜单ID == 0 || ((str_Operate == "Edit" || str_Operate == "View") && oRight.权限类别 == "系统权限")) {
                // Reached when the parent ID is 0 and the mode is not Edit, or for any system
                // right being edited or viewed; this gives level 1 with the full set of menu,
                // button and program fields. Example: Add beneath a system right whose parent is 0
                // lands here, not in the operator branch.
                txt_菜单标题.Visible = true;
                txt_菜单层次.Visible = true;
                txt_菜单层次.Text = "1";
                txt_菜单层次.Enabled = false;
                txt_菜单显示顺序.Visible = true;
                txt_按钮图片.Visible = true;
                label6.Visible = true;
                cb_按钮分类.Visible = true;
                chk_显示菜单.Visible = true;
                txt_按钮坐标X.Visible = true;
                txt_按钮坐标Y.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                cb_按钮样式.Visible = true;
                label5.Visible = true;
                txt_程序访问名称.Visible = true;
                label3.Visible = true;
                txt_关联功能ID.Visible = true;
                label4.Visible = true;
                btn_关键功能ID设置.Visible = true;
                chk_显示按钮.Visible = true;
                chk_使用模式窗口.Visible = true;
                chk_使用MDI窗口.Visible = true;
                label2.Visible = true;
                cb_多窗口限制.Visible = true;
                txt_DLL名称.Visible = true;
                txt_系统功能.Visible = true;
                return;
            }
            // 操作员权限
            if (oRight.权限类别 == "操作员权限" || (str_Operate == "Add" && oRight.权限类别 == "系统权限")) {
                // Reached for operator rights, or when adding beneath a system right with a
                // non-zero parent; this gives level 2, relabels the name field and switches the
                // category, so SaveAll checks the name and ShowTexts_Add shows its notice.
                txt_菜单层次.Text = "2";
                txt_业务权限名称.Caption = "操作员名称：";
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                cb_权限类别.Text = "操作员权限";
                txt_附加信息.Location = new Point(17, 118);
                txt_功能说明.Location = new Point(17, 145);
            }
        }

        /// <summary>
        /// 显示【修改】【查看】
        /// </summary>
        private void ShowTexts() {
            lb_Caption.Text = this.oRight.权限类别 + "—修改权限";
            if (this.oRight == null) { return; }

            this.txt_权限ID.Text = this.oRight.权限ID.ToString();
            this.cb_权限类别.Text = this.oRight.权限类别;
            this.txt_业务权限名称.Text = this.oRight.业务权限名称;
            // An empty stored value clears the selection instead of assigning empty text.
            if (this.oRight.多窗口限制.Length > 0) {
                this.cb_多窗口限制.Text = this.oRight.多窗口限制;
            } else {
                this.cb_多窗口限制.SelectedIndex = -1;
            }
            this.txt_菜单层次.Text = this.oRight.菜单层次.ToString();
            this.txt_菜单显示顺序.Text = this.oRight.菜单顺序.ToString();
            this.txt_菜单标题.Text = this.oRight.菜单标题;
            this.txt_上级菜单ID.Text = this.oRight.上级菜单ID.ToString();
            this.txt_DLL名称.Text = this.oRight.DLL名称;
            this.txt_程序访问名称.Text = this.oRight.程序访问名称;
            this.txt_按钮坐标X.Text = this.oRight.按钮坐标_X.ToString();
            this.txt_按钮坐标Y.Text = this.oRight.按钮坐标_Y.ToString();
            this.txt_按钮图片.Text = this.oRight.按钮图片.ToString();
            this.cb_按钮分类.Text = this.oRight.按钮分类;
            this.cb_按钮样式.Text = this.oRight.按钮样式;
            this.txt_附加信息.Text = this.oRight.附加信息;
            this.txt_功能说明.Text = this.oRight.功能说明;
            this.txt_系统功能.Text = this.oRight.系统功能;
            // Flags are stored as integers; only 1 ticks a box, and SaveAll writes back 1 or 0.
            this.chk_显示按钮.Checked = this.oRight.是否显示按钮 == 1;
            this.chk_显示菜单.Checked = this.oRight.是否显示菜单 == 1;
            this.chk_使用模式窗口.Checked = this.oRight.是否模式窗口 == 1;
            this.chk_使用MDI窗口.Checked = this.oRight.是否MDI窗口 == 1;
            // Cleared first, so a null stored value leaves the box empty.
            this.txt_关联功能ID.Text = string.Empty;
            if (this.oRight.关联功能ID != null) {
                this.txt_关联功能ID.Text = this.oRight.关联功能ID;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveAll(string strOperate) {
            // System rights need a menu title; client and operator rights reuse their business
            // name as the title.
            if (cb_权限类别.Text == "系统权限" && txt_菜单标题.Text == "") { throw new Exception("菜单标题，不允许为空！"); }
            if (cb_权限类别.Text == "客户权限" || cb_权限类别.Text == "操作员权限") {
                if (txt_业务权限名称.Text == "") { throw new Exception(cb_权限类别.Text + "名称，不允许为空！"); }
                txt_菜单标题.Text = txt_业务权限名称.Text;
                // The duplicate check runs only when adding.
                if (strOperate == "Add" && Is_权限重复()) {
                    cb_权限类别.Focus();
                    throw new Exception(cb_权限类别.Text + "权限重复！");
                }
            }
            // A fresh object is built from the controls, so every field, hidden ones included, is
            // written from what the form holds.
            Parameters.o_Right o_权限 = new Parameters.o_Right();
            try {
                // Numeric text goes through DataType.int_from_obj, including hidden boxes that may
                // be empty.
                o_权限.权限ID = DataType.int_from_obj(txt_权限ID.Text);
                o_权限.权限类别 = cb_权限类别.Text;
                o_权限.业务权限名称 = txt_业务权限名称.Text;
                o_权限.多窗口限制 = cb_多窗口限制.Text;
                o_权限.菜单层次 = DataType.int_from_obj(txt_菜单层次.Text);
                o_权限.菜单顺序 = DataType.int_from_obj(txt_菜单显示顺序.Text);
                o_权限.菜单标题 = txt_菜单标题.Text;
                o_权限.上级菜单ID = DataType.int_from_obj(txt_上级菜单ID.Text);
                o_权限.DLL名称 = txt_DLL名称.Text;
                o_权限.程序访问名称 = txt_程序访问名称.Text;
                o_权限.按钮坐标_X = DataType.int_from_obj(txt_按钮坐标X.Text);
                o_权限.按钮坐标_Y = DataType.int_from_obj(txt_按钮坐标Y.Text);
                o_权限.按钮图片 = txt_按钮图片.Text;
                o_权限.按钮分类 = cb_按钮分类.Text;
                o_权限.按钮样式 = cb_按钮样式.Text;
                o_权限.附加信息 = txt_附加信息.Text;
                o_权限.功能说明 = txt_功能说明.Text;
                o_权限.系统功能 = txt_系统功能.Text;
                o_权限.是否显示按钮 = chk_显示按钮.Checked ? 1 : 0;
                o_权限.是否显示菜单 = chk_显示菜单.Checked ? 1 : 0;
                o_权限.是否模式窗口 = chk_使用模式窗口.Checked ? 1 : 0;
                o_权限.是否MDI窗口 = chk_使用MDI窗口.Checked ? 1 : 0;
                o_权限.关联功能ID = txt_关联功能ID.Text;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            // Edit updates the existing row identified by the record's ID; any other mode inserts.
            if (str_Operate == "Edit") {
                try {
                    Parameters.biz_Right.Modify(o_权限);
                } catch (Exception) {
                    throw;
                }
                return;
            }
            try {
                Parameters.biz_Right.Add(o_权限);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// 显示【添加】
        /// </summary>
        private void ShowTexts_Add() {
            if (this.oRight == null) {
                // With no record, the new entry is top-level.
                this.txt_上级菜单ID.Text = "0";
                lb_Caption.Text = "添加权限";
                return;
            }

            // 上级菜单
            if (this.oRight.权限类别 != "客户权限") {
                // A selected right outside the client category becomes the parent; client rights
                // are added at top level with parent 0.
                this.txt_上级菜单ID.Text = this.oRight.权限ID.ToString();
            } else if (this.str_Operate == "Add") {
                this.txt_上级菜单ID.Text = "0";
            }

            // 标题
            lb_Caption.Text = cb_权限类别.Text == "操作员权限" ? "操作员权限不允许添加任何操作" : this.oRight.权限类别 + "—添加权限";
        }

        /// <summary>
        /// 是否权限重复
        /// </summary>
        private bool Is_权限重复() {
            string strWhere;
            // Single quotes are doubled before the text goes into the filter, so a'b becomes
            // 'a''b'; the filter also requires 菜单层次 = -1.
            strWhere = "权限类别='" + cb_权限类别.Text.Replace("'", "''") + "' AND 业务权限名称='" + txt_业务权限名称.Text.Replace("'", "''") + "' ";
            strWhere += "AND 菜单层次=-1";
            DataSet oDataSet = new Parameters.db_Right().SelectByTypeName(strWhere);
            // Any non-null DataSet returned by SelectByTypeName counts as a duplicate.
            if (oDataSet != null) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 拦截键盘快捷键【Esc】
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Esc closes the dialog; returning false passes every key on to normal processing.
            switch (keyData) {
                case Keys.Escape:
                    this.Close();
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 加载功能说明的提示气泡
        /// </summary>
        private void txt_功能说明_Load(object sender, EventArgs e) {
            // The tip is set only for system rights that are top-level or being edited.
            if (oRight.上级菜单ID != 0 && str_Operate != "Edit") { return; }
            if (oRight.权限类别 != "系统权限") { return; }
            // A description of at least 8 characters becomes the tip; a 5-character one gets the
            // placeholder instead.
            if (oRight.功能说明.Length >= 8) {
                balloonTipBase.SetBalloonText(txt_功能说明, oRight.功能说明);
                return;
            }
            balloonTipBase.SetBalloonText(txt_功能说明, "暂无功能说明。");
        }

        #endregion 方法

        #region 重写

        /// <summary>
        /// 释放窗口对象使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components holds designer-created non-control resources and is null when none were
            // created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 重写
    }
}
