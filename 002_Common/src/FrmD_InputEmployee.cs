/*
 * Dialog for adding or editing one employee, with a comma-separated list of salesperson IDs for
 * this machine kept alongside it. Before showing it, the caller sets _strOperatorType, and also
 * _oEmployee for an edit or _str_员工类型 for an add. Load calls ShowTexts, which fills the controls
 * and then runs Get_是本机设置 to find the employee's position in that ID list. OK calls Save, which
 * validates the input, builds a new o_Employee and adds or modifies it. Save then runs
 * Save_本机使用的业务员 to update and persist the ID list, and the dialog closes only when Save returns
 * true.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 员工、采购员、营业员、信息员、库管等弹框
    /// </summary>
    public partial class FrmD_InputEmployee : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Compared against Frame.strOperateType.add and edit, and also used as the caption prefix;
        /// a blank value disables the whole input panel.
        /// </summary>
        public string _strOperatorType = "";//操作员类型
        /// <summary>
        /// For an edit this is the record shown; Save replaces it with a new object built from the
        /// controls, so after OK the caller can read the saved values, including the new ID after
        /// an add.
        /// </summary>
        public o_Employee _oEmployee;


        string _strObjectName;
        /// <summary>
        ///  员工类型 ： 员工,采购员,营业员,信息员,库管
        /// </summary>
        public string _str_员工类型 = "";

        /// <summary>
        /// 如果只是修改 则有值   赋值在load里的get这个值
        /// </summary>
        public int int_存在本机使用数组下标 = -1;

        public FrmD_InputEmployee()
        {
            _strObjectName = "员工";
            InitializeComponent();
        }

        #region 窗口事件========================================================
        /// <summary>
        /// The remark box gets focus so that pressing Enter right away submits through
        /// txt_员工备注_KeyDown.
        /// </summary>
        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            ShowTexts();
            this.txt_备注.SelectAll();
            txt_备注.Focus();
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so a failed Save leaves the dialog open for correction.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        #endregion
        #region 显示数据======================================================
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";

            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "操作类型错误!";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = this._strOperatorType + this._strObjectName + "资料";

            // An edit without a record to edit is refused and the panel stays disabled.
            if (_strOperatorType == Frame.strOperateType.edit && _oEmployee == null)
            {
                this.lb_Msg.Text = "没有要修改的员工!";
                this.panel_Main.Enabled = false;
                return;
            }

            // Defaults are set first so an add starts from the first gender item and 80; an edit
            // overwrites them below.
            this.cb_性别.SelectedIndex = 0;
            this.txt_折扣.Text = "80";

            if (_oEmployee != null)
            {
                this.txt_员工ID.Text = _oEmployee.员工ID.ToString();
                this.txt_姓名.Text = _oEmployee.姓名.ToString();
                this.cb_性别.Text = _oEmployee.性别.ToString();
                this.txt_职务.Text = _oEmployee.职务.ToString();
                this.txt_身份证号.Text = _oEmployee.身份证号.ToString();
                this.txt_联系电话.Text = _oEmployee.联系电话.ToString();
                this.txt_住址.Text = _oEmployee.住址.ToString();
                this.dtp_出生日期.Text = _oEmployee.出生日期.ToString();
                this.txt_备注.Text = _oEmployee.备注.ToString();
                this.chk_采购管理权.Checked = _oEmployee.采购管理权 == 1 ? true : false;
                this.chk_销售管理权.Checked = _oEmployee.销售管理权 == 1 ? true : false;
                this.chk_库存管理权.Checked = _oEmployee.库存管理权 == 1 ? true : false;

                // Shown with two decimals, e.g. 12.5 becomes "12.50"; setting Text also runs
                // txt_折扣_TextChanged.
                this.txt_折扣.Text = _oEmployee.提成比例.ToString("f2");
            }

            // Role boxes are preset by substring match, e.g. "采购员,库管" checks purchase and stock
            // but not sales.
            if (_strOperatorType == Frame.strOperateType.add)
            {
                if (this._str_员工类型.Contains("采购员"))
                {
                    this.chk_采购管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("营业员"))
                {
                    this.chk_销售管理权.Checked = true;
                }
                if (this._str_员工类型.Contains("库管"))
                {
                    this.chk_库存管理权.Checked = true;
                }
            }

            // Runs last because it needs _oEmployee's ID when a record was given.
            Get_是本机设置();
        }
        #endregion
        #region 保存数据======================================================
        private bool Save()
        {
            if (this.txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show(Frame.strMsg.emptyNotAllow, Frame.strMsg.hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_姓名.Focus();
                return false;
            }

            // Name uniqueness check; single quotes are doubled, so O'Neil becomes 'O''Neil' in the
            // condition.
            string s = " where 姓名='" + this.txt_姓名.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == Frame.strOperateType.edit)
            {
                // An edit excludes its own row so keeping the same name is not a duplicate.
                s = s + " and 员工ID<>" + (this.txt_员工ID.Text == "" ? int.MinValue.ToString() : this.txt_员工ID.Text);
            }

            os_Employee os = biz_Employee.Query_osByCond(s);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("此员工姓名已经存在!", Frame.strMsg.hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_姓名.Focus();
                return false;
            }

            // Holds the field being converted so the catch can name it in the error message.
            string str_出错字段 = "";
            _oEmployee = new o_Employee();

            try
            {
                if (_strOperatorType == Frame.strOperateType.edit)
                {
                    str_出错字段 = "员工ID";
                    _oEmployee.员工ID = int.Parse(this.txt_员工ID.Text == "" ? int.MinValue.ToString() : this.txt_员工ID.Text);
                }

                str_出错字段 = "姓名";
                _oEmployee.姓名 = this.txt_姓名.Text;
                str_出错字段 = "性别";
                _oEmployee.性别 = this.cb_性别.Text;
                str_出错字段 = "职务";
                _oEmployee.职务 = this.txt_职务.Text;
                str_出错字段 = "身份证号";
                _oEmployee.身份证号 = this.txt_身份证号.Text;
                str_出错字段 = "联系电话";
                _oEmployee.联系电话 = this.txt_联系电话.Text;
                str_出错字段 = "住址";
                _oEmployee.住址 = this.txt_住址.Text;
                str_出错字段 = "出生日期";
                // An empty date parses as DateTime.MinValue; the 1900-01-01 check only rejects
                // earlier dates that were actually typed, so empty text passes through as
                // MinValue.
                _oEmployee.出生日期 = DateTime.Parse(this.dtp_出生日期.Text == "" ? DateTime.MinValue.ToString("yyyy-MM-dd") : this.dtp_出生日期.Text);
                if (_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01") && this.dtp_出生日期.Text != "")
                    throw new Exception();
                str_出错字段 = "备注";
                _oEmployee.备注 = this.txt_备注.Text;
                str_出错字段 = "采购管理权";
                _oEmployee.采购管理权 = this.chk_采购管理权.Checked ? 1 : 0;
                str_出错字段 = "销售管理权";
                _oEmployee.销售管理权 = this.chk_销售管理权.Checked ? 1 : 0;
                str_出错字段 = "库存管理权";
                _oEmployee.库存管理权 = this.chk_库存管理权.Checked ? 1 : 0;
                str_出错字段 = "折扣";
                _oEmployee.提成比例 = Frame.DataType.strToDecimal(this.txt_折扣.Text);
            }
            catch
            {
                MessageBox.Show(str_出错字段 + strMsg.wrongInput + "!");
                return false;
            }

            bool b = false;

            // Add returns the new ID through ref; it is stored before Save_本机使用的业务员 so the right
            // ID is appended to the local list.
            if (this._strOperatorType == strOperateType.add)
            {
                int int_员工ID = 0;
                b = biz_Employee.Add(this._oEmployee, ref int_员工ID);
                if (!b)
                {
                    MessageBox.Show(Frame.strMsg.saveFail);
                    return false;
                }
                this._oEmployee.员工ID = int_员工ID;
                Save_本机使用的业务员();
            }

            // Only an edit goes further; an add returns its result here, and any other operator
            // type returns false.
            if (this._strOperatorType != strOperateType.edit)
                return b;

            // The stored row is reloaded to compare the old name with the new one.
            o_Employee _o = biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (_o == null)
            {
                MessageBox.Show(Frame.strMsg.notExsist);
                return false;
            }

            string piaoNameMethod = "不修改";
            // If the name changed and a Piao_Out row still carries the old name, the user chooses
            // how to handle those rows; Cancel aborts the save before anything is written.
            if (_o.姓名 != _oEmployee.姓名)
            {
                o_Piao_Out piao = biz_Piao_Out.Query_oByCond(" where 业务员='" + _o.姓名.Replace("'", "''") + "'");
                if (piao != null)
                {
                    FrmD_InputEmployee_名称重复 f = new FrmD_InputEmployee_名称重复();

                    if (f.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }

                    piaoNameMethod = f.str_票名称处理方式;
                }
            }

            // The ticket rename and the employee modify run between BeginTransaction and Commit;
            // an exception or a false result from Modify rolls back and makes Save return false.
            Frame.Database.DBConnect dbConnect = Frame.Database.base_db.dbFunction;
            try
            {
                dbConnect.BeginTransaction();

                if (piaoNameMethod != "不修改")
                {
                    string[] cond = new string[5];
                    cond[0] = "update Piao_Out set 业务员='";
                    cond[1] = _oEmployee.姓名.Replace("'", "''");
                    cond[2] = "' where 业务员='";
                    cond[3] = _o.姓名.Replace("'", "''");
                    cond[4] = "'";
                    string sql = string.Concat(cond);

                    if (piaoNameMethod == "修改至今天")
                    {
                        // "修改至今天" limits the rename to rows dated up to now; any other choice
                        // except "不修改" renames every row.
                        sql = sql + " and 日期<='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    }

                    dbConnect.ExecuteSQL(sql);
                }

                b = biz_Employee.Modify(this._oEmployee);

                if (b)
                {
                    dbConnect.Commit();
                    b = true;
                }
                else
                    throw new Exception("修改员工失败");
            }
            catch (Exception ex)
            {
                dbConnect.RollBack(ex);
                b = false;
            }

            // The local list is only changed after a committed edit.
            if (b)
                Save_本机使用的业务员();

            return b;
        }

        #endregion
        #region 控制操作====================================================
        #region 快捷键操作

        /// <summary>
        /// Enter in the remark box submits the form.
        /// </summary>
        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btn_Ok.PerformClick();
        }


        /// <summary>
        /// Clamps the entry to 0..100: "150" is replaced by "100", which re-enters this handler,
        /// finds 100 and leaves it. Every Text assignment here re-enters the handler.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal d提成比例 = Frame.DataType.decimal_from_obj(this.txt_折扣.Text);

            if (d提成比例 > 100)
                this.txt_折扣.Text = "100";

            if (d提成比例 < 0)
                this.txt_折扣.Text = "0";

            if (!this.txt_折扣.Text.Contains("-"))
                return;

            d提成比例 = -d提成比例;

            //写入文本框 使之显示保留两位 小数
            this.txt_折扣.Text = d提成比例.ToString("f2");
        }
        #endregion

        /// <summary>
        /// In chain mode the local-use box is enabled only while the sales role is checked, and
        /// unchecking sales also clears it; the handler also fires when ShowTexts changes the box.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {

            if (Frame.global_Set.is_连锁模式)
            {
                if (chk_销售管理权.Checked)
                {
                    chk_本地使用.Enabled = true;
                }
                else
                {
                    chk_本地使用.Enabled = false;
                    chk_本地使用.Checked = false;
                }
            }

        }
        #endregion
        #region "本机使用的业务员"===========================================
        /// <summary>
        /// Outside chain mode the box is hidden. Otherwise it searches the global list, e.g. list
        /// "3,7,12" with ID 7 gives index 1 and a checked box; with no record the index stays -1.
        /// </summary>
        private void Get_是本机设置()
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                this.chk_本地使用.Visible = false;
                return;
            }

            if (this._oEmployee != null)
            {
                string[] strArr_本机使用的业务员 = Frame.global_Set.str_本机业务员ID.Split(',');
                this.int_存在本机使用数组下标 = -1;

                for (int i = 0; i < strArr_本机使用的业务员.Length; i++)
                {
                    if (strArr_本机使用的业务员[i] == this._oEmployee.员工ID.ToString())
                    {
                        this.int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }

            this.chk_本地使用.Checked = !(this.int_存在本机使用数组下标 == -1);
        }
        /// <summary>
        /// Outside chain mode nothing is changed. A checked box for an ID not yet listed appends
        /// it, with a comma only if the list is not empty.
        /// </summary>
        private bool Save_本机使用的业务员()
        {

            if (!Frame.global_Set.is_连锁模式) return true;

            //在这里 往global内增加此本机使用者
            if (chk_本地使用.Checked && this.int_存在本机使用数组下标 == -1) //如果原来不存在，则加上去
            {
                if (Frame.global_Set.str_本机业务员ID != "")
                {
                    Frame.global_Set.str_本机业务员ID += ",";
                }
                Frame.global_Set.str_本机业务员ID += this._oEmployee.员工ID.ToString();
            }

            // Removal goes by the index found at load, e.g. "3,7,12" with index 1 becomes "3,12";
            // this relies on the list being unchanged since Get_是本机设置 ran.
            if (chk_本地使用.Checked == false && int_存在本机使用数组下标 >= 0) //只有在存在时才执行
            {
                string[] strArr_本机使用的业务员 = Frame.global_Set.str_本机业务员ID.Split(',');

                string temp = "";
                for (int i = 0; i < strArr_本机使用的业务员.Length; i++)
                {
                    if (i == int_存在本机使用数组下标) continue;
                    if (temp != "")
                        temp += ",";
                    temp += strArr_本机使用的业务员[i];
                }

                Frame.global_Set.str_本机业务员ID = temp;
            }

            // A failed save of the local settings only shows a message; the method still returns
            // true, as the employee is already saved.
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("设置 本机业务员 失败!");
            }

            return true;
        }

        #endregion

    }


}
