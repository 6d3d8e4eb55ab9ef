/*
 * Dialog that adds or edits one operator record and, in chain mode, records whether that operator
 * is listed for use on this machine. Loading runs ShowTexts, which copies _oOperator into the
 * controls and looks the operator's ID up in the comma-separated local list in Frame.global_Set,
 * remembering its position. Pressing OK runs Save, which validates the name and the stop flag,
 * rebuilds _oOperator from the controls and adds or modifies it. It then runs Save_本机使用的操作员, which
 * uses the remembered position to add or remove the ID in the local list and writes the local
 * settings. Leaving the name box refills the input code from ShuRuMa, one output piece per
 * character.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// Dialog for adding an operator or editing an existing one; _strOperatorType decides
    /// which ("新增" adds, "修改" edits, as FrmQ_Operator sets it).
    /// </summary>
    public class FrmD_InputOperator : Frame.FrmBaseDialog
    {
        public string _strOperatorType = "";//操作员类型
        /// <summary>
        /// Operator to edit, set by the caller before the dialog loads; Save replaces it with a
        /// fresh object built from the controls, and that new object is what the local-use step
        /// reads afterwards.
        /// </summary>
        public Parameters.o_Operator _oOperator;
        /// <summary>
        /// Object name joined with _strOperatorType to form the caption and the save-failure
        /// message, e.g. "修改" + "操作员" + "保存失败！".
        /// </summary>
        string _strObjectName = "操作员";
        /// <summary>
        /// Position of this operator's ID within the comma-separated local operator list, or -1
        /// when it is absent. Get_是本机设置 fills it, and Save_本机使用的操作员 reads it to decide between
        /// adding and removing. Example: with the list "3,7,12" and operator 7, it is 1.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;

        #region 变量

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.CheckBox chk_是否停用;
        private Frame.MyControls.MyDateBox txt_有效日期;
        private Frame.TextNumBox txt_Password;
        private Frame.TextNumBox txt_操作员ID;
        private Frame.TextNumBox txt_输入码;
        private Frame.TextNumBox txt_姓名;
        private Frame.TextNumBox txt_联系方式;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_输入码;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_销售优惠限额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_权限类别;
        private System.Windows.Forms.CheckBox chk_本机使用;

        #endregion

        #region 生成代码

        public FrmD_InputOperator()
        {
            // The designer code sets btn_Ok.DialogResult to None, so OK does not close the dialog
            // by itself; btn_Ok_Click closes it only after a successful save.
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获得该操作员是否是本机使用
        /// </summary>
        private void Get_是本机设置()
        {
            // Outside chain mode the local-use box is hidden and the index is left as it is;
            // Save_本机使用的操作员 makes the same check and writes nothing.
            if (!Frame.global_Set.is_连锁模式)
            {
                chk_本机使用.Visible = false;
                return;
            }

            // When adding, no operator is loaded, so the index keeps its current value (-1 unless
            // a caller changed this public field) and the box shows unchecked.
            if (_oOperator != null)
            {
                string[] sarr_本机操作员ID = Frame.global_Set.str_本机操作员ID.Split(',');
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < sarr_本机操作员ID.Length; i++)
                {
                    // Whole-entry string comparison, so ID 1 does not match an entry "12".
                    if (sarr_本机操作员ID[i] == _oOperator.操作员ID.ToString())
                    {
                        int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }
            // The checkbox starts from the stored state; comparing it against the index at save
            // time tells whether the user changed it.
            chk_本机使用.Checked = (int_存在本机使用数组下标 == -1 ? false : true);
        }


        /// <summary>
        /// 保存该操作员为 本机使用的操作员
        /// </summary>
        private bool Save_本机使用的操作员()
        {
            #region
            string[] sarr_本机操作员ID;
            string sChuLi;
            int i;

            if (!Frame.global_Set.is_连锁模式)
                return true;

            // Only a change from the loaded state writes anything: checked and absent adds,
            // unchecked and present removes; an unchanged box leaves the list as it was.
            if (chk_本机使用.Checked && int_存在本机使用数组下标 == -1)
            {
                #region 添加
                // A comma is added only between entries: an empty list "" plus operator 7 becomes
                // "7", and "3" becomes "3,7".
                if (Frame.global_Set.str_本机操作员ID != "")
                    Frame.global_Set.str_本机操作员ID = Frame.global_Set.str_本机操作员ID + ",";
                Frame.global_Set.str_本机操作员ID = Frame.global_Set.str_本机操作员ID + _oOperator.操作员ID.ToString();
                #endregion
            }
            else if (!chk_本机使用.Checked && int_存在本机使用数组下标 >= 0)
            {
                #region 删除
                // Removal rebuilds the list without the entry at the remembered position. Example:
                // "3,7,12" with index 1 becomes "3,12". This relies on the list being unchanged
                // since Get_是本机设置 ran.
                sarr_本机操作员ID = Frame.global_Set.str_本机操作员ID.Split(',');
                sChuLi = "";
                for (i = 0; i < sarr_本机操作员ID.Length; i++)
                {
                    if (i == int_存在本机使用数组下标)
                        continue;
                    if (sChuLi != "")
                        sChuLi = sChuLi + ",";
                    sChuLi = sChuLi + sarr_本机操作员ID[i];
                }
                Frame.global_Set.str_本机操作员ID = sChuLi;
                #endregion
            }

            //保存到本机
            if (!Frame.global_Set.SaveAll_LocalSetting())
                System.Windows.Forms.MessageBox.Show("无法保存到本机设置，下次启动系统时仍将为修改前的本机操作员状态！");

            // Every path returns true; a failed local save only shows a warning, and the in-memory
            // list keeps the change.
            return true;
            #endregion
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            #region

            Parameters.os_Operator os_oDestination;
            string sErrInfo = "";
            string sCond;
            string sSql;
            System.Data.DataSet ds;
            bool flag;

            // Checks run in order (blank name, last system administrator, duplicate name), and the
            // first failure returns false before the operator object is rebuilt.
            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // Stopping an edited operator is refused unless another operator that is not stopped
            // holds the right returned for 权限设置/系统管理. If the current user has no such right
            // object, this check is skipped.
            if (_strOperatorType == "修改" && chk_是否停用.Checked)
            {
                Parameters.o_Right nowOperatorRight = (Parameters.o_Right)Parameters.biz_Right.os_NowOperatorRights.getRight("权限设置", "系统管理");
                if (nowOperatorRight != null)
                {
                    sSql = "select * from y_Operator where 操作员ID<>" + Frame.DataType.strToInt(txt_操作员ID.Text)
                        + " and 是否停用='否' and 操作员ID in (select 操作员ID from BASE_OperatorRight where 权限ID="
                        + nowOperatorRight.权限ID + ")";
                    ds = Frame.Database.base_db.dbFunction.GetDataSet(sSql);
                    // A null result set is treated the same as an empty one, so a failed query
                    // also blocks the save.
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("该操作员停用后将没有可用的系统管理员，不能保存！");
                        return false;
                    }
                }
            }

            #region 查询

            // Single quotes in the name are doubled before being placed inside the SQL literal.
            // When editing, the operator's own ID is excluded so that keeping the same name is not
            // reported as a duplicate.
            sCond = " and 姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
                sCond = sCond + " and 操作员ID<>" + Frame.DataType.strToInt(txt_操作员ID.Text);

            os_oDestination = Parameters.biz_Operator.QueryAllByCond(sCond);
            if (os_oDestination != null && os_oDestination.objs != null && os_oDestination.objs.Length > 0)
            {
                MessageBox.Show("该姓名已经存在！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            #endregion

            sErrInfo = "";
            // A new object is built instead of updating the loaded one. When adding, 操作员ID is
            // never set from the form.
            _oOperator = new Parameters.o_Operator();

            // sErrInfo is moved forward before each assignment, so if an assignment throws, the
            // catch names the field that was being read.
            try
            {
                if (_strOperatorType == "修改")
                {
                    sErrInfo = "操作员ID";
                    _oOperator.操作员ID = Frame.DataType.strToInt(txt_操作员ID.Text);
                }

                sErrInfo = "输入码";
                _oOperator.输入码 = txt_输入码.Text;

                sErrInfo = "权限类别";
                _oOperator.权限类别 = cb_权限类别.Text.Trim();

                sErrInfo = "姓   名";
                _oOperator.姓名 = txt_姓名.Text;

                sErrInfo = "性   别";
                _oOperator.性别 = cb_性别.Text;

                sErrInfo = "有效日期";
                _oOperator.有效日期 = txt_有效日期.DateValue();

                sErrInfo = "联系方式";
                _oOperator.联系方式 = txt_联系方式.Text;

                sErrInfo = "备   注";
                _oOperator.备注 = txt_备注.Text;

                sErrInfo = "密   码";
                _oOperator.密码 = txt_Password.Text;

                sErrInfo = "是否停用";
                // The stop flag is stored as the strings "是" and "否", the same values ShowTexts
                // compares against when loading.
                _oOperator.是否停用 = (chk_是否停用.Checked) ? "是" : "否";
                _oOperator.销售优惠限额 = Frame.DataType.strToDecimal(txt_销售优惠限额.Text);
            }
            catch
            {
                MessageBox.Show(sErrInfo + "不能正常读取，系统无法保存该操作员！");
                return false;
            }

            flag = false;

            // A new operator is always saved with a fixed initial password, whatever the
            // password box holds.
            if (_strOperatorType == "新增")
            {
                _oOperator.密码 = "INITIAL_PASSWORD";
                flag = Parameters.biz_Operator.Add(_oOperator);
                if (flag)
                {
                    MessageBox.Show("特殊操作员【" + _oOperator.姓名 + "】已创建，请使用【" + _oOperator.姓名 + "】登录后修改初始密码！");
                }
            }

            // Modify receives the ID taken from the hidden ID box, which ShowTexts filled from the
            // loaded operator.
            if (_strOperatorType == "修改")
                flag = Parameters.biz_Operator.Modify(_oOperator);

            // Only the "新增" and "修改" types save anything. Any other type returns false.
            return flag;

            #endregion
        }

        /// <summary>
        /// 设置文本
        /// </summary>
        private void ShowTexts()
        {
            #region
            // Both combo boxes are reset to their first item before any operator values are
            // applied, so a new operator defaults to the first sex and the only permission class.
            lb_Msg.Text = "";
            cb_权限类别.SelectedIndex = 0;
            cb_性别.SelectedIndex = 0;

            // With no operator type the whole input panel is disabled and the message label
            // explains why; the local-use state is then never read.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作员类型，不能录入！";
                panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "输入 ";

            if (_strOperatorType == "修改" && _oOperator == null)
            {
                lb_Msg.Text = "未指定要修改的操作员！";
                panel_Main.Enabled = false;
                return;
            }

            // The ID box is filled before the stop box. Setting Checked to true raises
            // chk_是否停用_CheckedChanged, which reads the ID box and may uncheck the box again during
            // loading.
            if (_oOperator != null)
            {
                txt_操作员ID.Text = _oOperator.操作员ID.ToString();
                txt_输入码.Text = _oOperator.输入码;
                cb_权限类别.Text = _oOperator.权限类别;
                txt_姓名.Text = _oOperator.姓名;
                cb_性别.Text = _oOperator.性别;
                txt_有效日期.DateValue(_oOperator.有效日期);
                txt_联系方式.Text = _oOperator.联系方式;
                txt_备注.Text = _oOperator.备注;
                txt_Password.Text = _oOperator.密码;
                chk_是否停用.Checked = (_oOperator.是否停用 == "是");
                txt_销售优惠限额.Text = _oOperator.销售优惠限额.ToString();
            }

            // Runs last and only when the earlier early returns did not happen.
            Get_是本机设置();
            #endregion
        }

        #endregion

        #region 事件

        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            #region
            // Fields are filled before focus moves to the input code, so its text is already
            // selected for overwriting.
            ShowTexts();
            txt_输入码.SelectAll();
            txt_输入码.Focus();
            #endregion
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region

            // Save shows its own specific message before returning false; this adds a general
            // failure notice and keeps the dialog open.
            if (!Save())
            {
                MessageBox.Show(_strOperatorType + _strObjectName + "保存失败！");
                return;
            }

            // Runs only after the operator is saved, and its return value is not used.
            Save_本机使用的操作员();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
            return;

            #endregion
        }

        /// <summary>
        /// Wired to the remark box: Enter there acts like pressing OK.
        /// </summary>
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            #region 
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btn_Ok.PerformClick();
            }
            #endregion
        }

        /// <summary>
        /// Wired to the name box's Leave event. Each time focus leaves the name, the input code is
        /// overwritten, which replaces anything typed into it by hand.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            #region
            txt_输入码.Text = ShuRuMa(txt_姓名.Text);
            #endregion
        }

        /// <summary>
        /// 根据输入的汉字获得相应的大写字母
        /// </summary>
        /// <param name="TextStr">要转换的汉字字符串</param>
        /// <returns>相应的大写字母或数字</returns>
        public static string ShuRuMa(string TextStr)
        {
            #region
            int j;
            string Buffer;
            string[] sarr_bufferstr;
            // Surrounding spaces are trimmed first, and blank input returns "". Otherwise each
            // character is mapped on its own and the results are joined in order, so a
            // two-character name gives two pieces.
            TextStr = TextStr.Trim();
            if (TextStr == "")
            {
                return "";
            }
            else
            {
                int Length = TextStr.Length;
                Buffer = "";
                sarr_bufferstr = new string[Length];
                for (int iLoop = 0; iLoop < Length; iLoop++)
                {
                    sarr_bufferstr[iLoop] = TextStr.Substring(iLoop, 1);
                    j = iLoop;
                    Buffer = Buffer + GetPinYin_FirstNumber(sarr_bufferstr[j]);
                }
                return Buffer;
            }
            #endregion
        }

        /// <summary>
        /// 获取首拼音母,包括数字和字母
        /// </summary>        
        /// <returns></returns>
        static string GetPinYin_FirstNumber(object str)
        {
            #region
            // Each character is compared against a rising chain of boundary characters, and the
            // first boundary it sorts below picks the letter. string.CompareTo uses the current
            // culture's ordering, so the result depends on that culture. The chain has no I, U or
            // V branch. Characters before the first boundary or after the last one come back
            // unchanged.
            if (((string)str).CompareTo("吖") < 0)
            {
                return (string)str;
            }
            if (((string)str).CompareTo("八") < 0)
            {
                return "A";
            }
            if (((string)str).CompareTo("嚓") < 0)
            {
                return "B";
            }
            if (((string)str).CompareTo("咑") < 0)
            {
                return "C";
            }
            if (((string)str).CompareTo("妸") < 0)
            {
                return "D";
            }
            if (((string)str).CompareTo("发") < 0)
            {
                return "E";
            }
            if (((string)str).CompareTo("旮") < 0)
            {
                return "F";
            }
            if (((string)str).CompareTo("铪") < 0)
            {
                return "G";
            }
            if (((string)str).CompareTo("丌") < 0)
            {
                return "H";
            }
            if (((string)str).CompareTo("咔") < 0)
            {
                return "J";
            }
            if (((string)str).CompareTo("垃") < 0)
            {
                return "K";
            }
            if (((string)str).CompareTo("嘸") < 0)
            {
                return "L";
            }
            if (((string)str).CompareTo("拏") < 0)
            {
                return "M";
            }
            if (((string)str).CompareTo("噢") < 0)
            {
                return "N";
            }
            if (((string)str).CompareTo("妑") < 0)
            {
                return "O";
            }
            if (((string)str).CompareTo("七") < 0)
            {
                return "P";
            }
            if (((string)str).CompareTo("呥") < 0)
            {
                return "Q";
            }
            if (((string)str).CompareTo("仨") < 0)
            {
                return "R";
            }
            if (((string)str).CompareTo("他") < 0)
            {
                return "S";
            }
            if (((string)str).CompareTo("屲") < 0)
            {
                return "T";
            }
            if (((string)str).CompareTo("夕") < 0)
            {
                return "W";
            }
            if (((string)str).CompareTo("丫") < 0)
            {
                return "X";
            }
            if (((string)str).CompareTo("帀") < 0)
            {
                return "Y";
            }
            if (((string)str).CompareTo("咗") < 0)
            {
                return "Z";
            }

            return (string)str;
            #endregion
        }


        #region 控件作动操作

        /// <summary>
        /// 【是否停用】 控件作动操作
        /// </summary>
        private void chk_是否停用_CheckedChanged(object sender, EventArgs e)
        {
            #region
            Parameters.os_Operator os_oDestination;
            bool chuli;
            Parameters.o_Operator curOperator;

            // Only checking the box is validated. Unchecking returns at once, including when this
            // handler unchecks the box itself.
            if (!chk_是否停用.Checked)
                return;

            // The ID box text is normalised through strToInt before it is compared with the
            // logged-in operator's ID string.
            if (Frame.global_Set.sNowOperatorID == Frame.DataType.strToInt(txt_操作员ID.Text).ToString())
            {
                MessageBox.Show("不能把 当前操作员 设置为停用操作员！");
                chk_是否停用.Checked = false;
                return;
            }

            // Loads every other operator; a null result refuses the stop.
            os_oDestination = Parameters.biz_Operator.Query_osByCond("操作员ID<>" + Frame.DataType.strToInt(txt_操作员ID.Text));

            if (os_oDestination == null)
            {
                MessageBox.Show("不能读取 当前操作员 的权限！");
                chk_是否停用.Checked = false;
                return;
            }

            chuli = false;
            // Stops at the first other operator whose rights include 权限设置/系统管理. Unlike the query
            // in Save, this loop does not look at whether those operators are stopped.
            for (int i = 0; i < os_oDestination.objs.Length; i++)
            {
                curOperator = os_oDestination.objs[i];
                Parameters.os_Right os_1;

                os_1 = Parameters.biz_Right.QueryAllByOperator(curOperator.操作员ID.ToString());

                if (os_1 == null)
                    continue;
                if (!os_1.HaveRight("权限设置", "系统管理"))
                    continue;
                chuli = true;
                break;
            }

            if (!chuli)
            {
                MessageBox.Show("停用后将没有拥有系统管理权限的操作员，不能停用！");
                chk_是否停用.Checked = false;
            }

            #endregion
        }
        #endregion

        #endregion

        /// <summary>
        /// Also wired to the local-use box: Enter in either checkbox moves focus to the remark box.
        /// </summary>
        private void chk_是否停用_KeyDown(object sender, KeyEventArgs e)
        {
            #region 
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txt_备注.Focus();
            }
            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            #region
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            #endregion
        }

        #region 窗口设计器代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.chk_是否停用 = new System.Windows.Forms.CheckBox();
            this.txt_有效日期 = new Frame.MyControls.MyDateBox();
            this.txt_Password = new Frame.TextNumBox();
            this.txt_操作员ID = new Frame.TextNumBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.txt_姓名 = new Frame.TextNumBox();
            this.txt_联系方式 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_销售优惠限额 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_权限类别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_本机使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 205);
            this.panel_Bottom.Size = new System.Drawing.Size(581, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(581, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(468, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(581, 40);
            this.lb_Caption.Text = "录入操作员";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.lb_输入码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_本机使用);
            this.panel_Main.Controls.Add(this.chk_是否停用);
            this.panel_Main.Controls.Add(this.txt_有效日期);
            this.panel_Main.Controls.Add(this.txt_销售优惠限额);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.txt_操作员ID);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_联系方式);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(581, 256);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_操作员ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Password, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_销售优惠限额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_是否停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本机使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_权限类别, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // chk_是否停用
            // 
            this.chk_是否停用.AutoSize = true;
            this.chk_是否停用.Location = new System.Drawing.Point(399, 71);
            this.chk_是否停用.Name = "chk_是否停用";
            this.chk_是否停用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_是否停用.Size = new System.Drawing.Size(110, 18);
            this.chk_是否停用.TabIndex = 5;
            this.chk_是否停用.Text = "是否停用 建议";
            this.chk_是否停用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_是否停用.UseVisualStyleBackColor = true;
            this.chk_是否停用.CheckedChanged += new System.EventHandler(this.chk_是否停用_CheckedChanged);
            this.chk_是否停用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // txt_有效日期
            // 
            this.txt_有效日期.allowDown = true;
            this.txt_有效日期.allowEnter = true;
            this.txt_有效日期.allowUp = true;
            this.txt_有效日期.BackgroundStyle.Class = "";
            this.txt_有效日期.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txt_有效日期.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_有效日期.Location = new System.Drawing.Point(398, 127);
            this.txt_有效日期.Mask = "0000/00/00";
            this.txt_有效日期.Name = "txt_有效日期";
            this.txt_有效日期.Size = new System.Drawing.Size(170, 23);
            this.txt_有效日期.TabIndex = 9;
            this.txt_有效日期.Text = "2008/09/29";
            this.txt_有效日期.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_有效日期.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.txt_有效日期.value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.txt_有效日期.Visible = false;
            // 
            // txt_Password
            // 
            this.txt_Password.allowDown = true;
            this.txt_Password.allowEnter = true;
            this.txt_Password.AllowNegative = true;
            this.txt_Password.allowUp = true;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.DecimalPlaces = 0;
            this.txt_Password.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Password.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Password.Location = new System.Drawing.Point(114, 127);
            this.txt_Password.MaxLength = 64;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(169, 23);
            this.txt_Password.TabIndex = 7;
            this.txt_Password.Visible = false;
            // 
            // txt_操作员ID
            // 
            this.txt_操作员ID.allowDown = true;
            this.txt_操作员ID.allowEnter = true;
            this.txt_操作员ID.AllowNegative = true;
            this.txt_操作员ID.allowUp = true;
            this.txt_操作员ID.Border.Class = "TextBoxBorder";
            this.txt_操作员ID.DecimalPlaces = 0;
            this.txt_操作员ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_操作员ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_操作员ID.Location = new System.Drawing.Point(114, 156);
            this.txt_操作员ID.MaxLength = 9;
            this.txt_操作员ID.Name = "txt_操作员ID";
            this.txt_操作员ID.Size = new System.Drawing.Size(170, 23);
            this.txt_操作员ID.TabIndex = 8;
            this.txt_操作员ID.Visible = false;
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入码.Location = new System.Drawing.Point(114, 39);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(170, 23);
            this.txt_输入码.TabIndex = 1;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(114, 10);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(170, 23);
            this.txt_姓名.TabIndex = 0;
            this.txt_姓名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // txt_联系方式
            // 
            this.txt_联系方式.allowDown = true;
            this.txt_联系方式.allowEnter = true;
            this.txt_联系方式.AllowNegative = true;
            this.txt_联系方式.allowUp = true;
            this.txt_联系方式.Border.Class = "TextBoxBorder";
            this.txt_联系方式.DecimalPlaces = 0;
            this.txt_联系方式.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系方式.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系方式.Location = new System.Drawing.Point(399, 10);
            this.txt_联系方式.MaxLength = 30;
            this.txt_联系方式.Name = "txt_联系方式";
            this.txt_联系方式.Size = new System.Drawing.Size(170, 23);
            this.txt_联系方式.TabIndex = 3;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(114, 98);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(170, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_输入码
            // 
            this.lb_输入码.Location = new System.Drawing.Point(14, 40);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new System.Drawing.Size(94, 20);
            this.lb_输入码.TabIndex = 46;
            this.lb_输入码.Text = "输入码";
            this.lb_输入码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 14);
            this.label3.TabIndex = 47;
            this.label3.Text = "注：输入的时候注意是否开启输入法。";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(297, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "权限类别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 46;
            this.label2.Text = "姓   名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "性   别";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(297, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "联系方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "备   注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "密   码";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(297, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "有效日期";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "操作员ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            // 
            // txt_销售优惠限额
            // 
            this.txt_销售优惠限额.allowDown = true;
            this.txt_销售优惠限额.allowEnter = true;
            this.txt_销售优惠限额.AllowNegative = true;
            this.txt_销售优惠限额.allowUp = true;
            this.txt_销售优惠限额.Border.Class = "TextBoxBorder";
            this.txt_销售优惠限额.DecimalPlaces = 0;
            this.txt_销售优惠限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_销售优惠限额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_销售优惠限额.Location = new System.Drawing.Point(399, 39);
            this.txt_销售优惠限额.MaxLength = 14;
            this.txt_销售优惠限额.Name = "txt_销售优惠限额";
            this.txt_销售优惠限额.Size = new System.Drawing.Size(170, 23);
            this.txt_销售优惠限额.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(297, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 46;
            this.label5.Text = "销售优惠限额";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(114, 69);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(169, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 48;
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DisplayMember = "Text";
            this.cb_权限类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.ItemHeight = 17;
            this.cb_权限类别.Items.AddRange(new object[] {
            "普通权限"});
            this.cb_权限类别.Location = new System.Drawing.Point(397, 157);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(172, 23);
            this.cb_权限类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_权限类别.TabIndex = 49;
            this.cb_权限类别.Visible = false;
            // 
            // chk_本机使用
            // 
            this.chk_本机使用.AutoSize = true;
            this.chk_本机使用.Location = new System.Drawing.Point(400, 95);
            this.chk_本机使用.Name = "chk_本机使用";
            this.chk_本机使用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_本机使用.Size = new System.Drawing.Size(82, 18);
            this.chk_本机使用.TabIndex = 5;
            this.chk_本机使用.Text = "本机使用";
            this.chk_本机使用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_本机使用.UseVisualStyleBackColor = true;
            this.chk_本机使用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // FrmD_InputOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 296);
            this.KeyPreview = true;
            this.Name = "FrmD_InputOperator";
            this.Text = "录入操作员";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
