/*
 * Shows a dialog for entering one name/information pair for a customer or supplier detail record;
 * the caller sets the public fields before showing it. On load, ShowTexts checks those fields, and
 * on the first missing one it disables panel_Main and shows a message. Otherwise it sets the
 * caption and fills the text boxes from an existing record. Clicking OK runs Save, which validates
 * the input. In new-data mode Save only writes the values into the in-memory record object.
 * Otherwise it queries for a duplicate name and then calls Add or Modify on the business layer.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_添加名称信息 : FrmBaseDialog
    {

        /// <summary>
        /// Chooses customer or supplier and add or modify; the enum's default value counts as unset
        /// and disables the form.
        /// </summary>
        public OperatType _OperatType;   //操作类型
        public o_SupplierAppend _oSupplierAppend;
        public o_CustomerAppend _oCustomerAppend;
        public string _ID_供应商;
        public string _ID_顾客;

        /// <summary>
        /// When true, Save never touches the database: it fills _oCustomerAppend or
        /// _oSupplierAppend and returns true, leaving the caller to read that object.
        /// </summary>
        public bool _is_新增资料;
        /// <summary>
        /// Set by ShowTexts from whichever existing record was passed in; the modify conditions use
        /// it to leave the record itself out of the duplicate check.
        /// </summary>
        private string ID_信息;

        public FrmD_添加名称信息()
        {
            InitializeComponent();

            // Initialised to empty rather than null because ShowTexts compares these IDs with "".
            _ID_顾客 = "";
            _ID_供应商 = "";
            ID_信息="";
        }

        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            ShowTexts();
            txt_名称.Focus();  
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so a failed save leaves the dialog open for
            // correction.
            if (!Save()) return;
            DialogResult = DialogResult.OK;
        }

        private bool check_InPut()
        {
            // Trim makes whitespace-only input count as empty, though the saved values keep the
            // untrimmed Text.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }

            if (txt_信息.Text.Trim() == "")
            {
                MessageBox.Show("信息不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_信息.Focus();
                return false;
            }
            return true;
        }

        private bool Save()
        {
            if (!check_InPut()) return false;

            if (_is_新增资料)
            {
                if (_OperatType == OperatType.Type_顾客新增详细信息 || _OperatType == OperatType.Type_顾客修改详细信息)
                {
                    // Creates a record if the caller supplied none, so the caller must read the
                    // field back after the dialog closes.
                    if (_oCustomerAppend == null)
                        _oCustomerAppend = new o_CustomerAppend();
                    _oCustomerAppend.名称 = txt_名称.Text;
                    _oCustomerAppend.信息 = txt_信息.Text;
                }
                if (_OperatType == OperatType.Type_供应商修改详细信息 || _OperatType == OperatType.Type_供应商新增详细信息)
                {
                    if (_oSupplierAppend == null)
                        _oSupplierAppend = new o_SupplierAppend();
                    _oSupplierAppend.名称 = txt_名称.Text;
                    _oSupplierAppend.信息 = txt_信息.Text;
                }
                return true;
            }

            // Doubles single quotes so the name fits inside a SQL string literal, e.g. O'Neil
            // becomes O''Neil.
            string str名称 = txt_名称.Text.Trim().Replace("'", "''");
            // Starting from "1=1" lets every branch append " and ..." clauses, e.g. a supplier add
            // with ID 5 and name A gives "1=1 and 供应商ID=5 and 名称='A'".
            string sql = "1=1";
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                // Excluding the record's own 信息ID means keeping an unchanged name on modify is not
                // reported as a duplicate.
                sql = string.Concat(new string[] { sql, " and 信息ID<>", ID_信息, " and 供应商ID=", _oSupplierAppend.供应商ID.ToString(), " and 名称='", str名称, "'" });
            }
            else if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                sql = string.Concat(new string[] { sql, " and 信息ID<>", ID_信息, " and 顾客ID=", _oCustomerAppend.顾客ID.ToString(), " and 名称='", str名称, "'" });
            }
            else if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                sql = string.Concat(new string[] { sql, " and 供应商ID=", _ID_供应商, " and 名称='", str名称, "'" });
            }
            else if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                sql = string.Concat(new string[] { sql, " and 顾客ID=", _ID_顾客, " and 名称='", str名称, "'" });
            }

            o_SupplierAppend oSupplierAppend = null;
            o_CustomerAppend oCustomerAppend = null;

            if (_OperatType == OperatType.Type_顾客新增详细信息 || _OperatType == OperatType.Type_顾客修改详细信息)
            {
                os_CustomerAppend osCustomerAppend = biz_CustomerAppend.Query_osByCond(sql);
                // Any matching row for the same customer and name rejects the save.
                if (osCustomerAppend != null && osCustomerAppend.objs != null && osCustomerAppend.objs.Length > 0)
                {
                    MessageBox.Show("此顾客资料已存在系统中，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }
                oCustomerAppend = new o_CustomerAppend();
                oCustomerAppend.顾客ID = DataType.strToInt(_ID_顾客);
                oCustomerAppend.名称 = txt_名称.Text;
                oCustomerAppend.信息 = txt_信息.Text;
                // Carries over the existing 信息ID so Modify addresses the record being edited.
                if (_oCustomerAppend != null)
                    oCustomerAppend.信息ID = _oCustomerAppend.信息ID;
            }

            if (_OperatType == OperatType.Type_供应商修改详细信息 || _OperatType == OperatType.Type_供应商新增详细信息)
            {
                os_SupplierAppend osSupplierAppend = biz_SupplierAppend.Query_osByCond(sql);
                if (osSupplierAppend != null && osSupplierAppend.objs != null && osSupplierAppend.objs.Length > 0)
                {
                    MessageBox.Show("此供应商资料已存在系统中，不能重复添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }
                oSupplierAppend = new o_SupplierAppend();
                oSupplierAppend.供应商ID = DataType.strToInt(_ID_供应商);
                oSupplierAppend.名称 = txt_名称.Text;
                oSupplierAppend.信息 = txt_信息.Text;
                if (_oSupplierAppend != null)
                    oSupplierAppend.信息ID = _oSupplierAppend.信息ID;
            }

            // The dialog's result is the business call's return value; an unrecognised operation
            // type returns false.
            if (_OperatType == OperatType.Type_供应商新增详细信息)
                return biz_SupplierAppend.Add(oSupplierAppend);
            if (_OperatType == OperatType.Type_供应商修改详细信息)
                return biz_SupplierAppend.Modify(oSupplierAppend);
            if (_OperatType == OperatType.Type_顾客新增详细信息)
                return biz_CustomerAppend.Add(oCustomerAppend);
            if (_OperatType == OperatType.Type_顾客修改详细信息)
                return biz_CustomerAppend.Modify(oCustomerAppend);
            return false;
        }

        private void ShowTexts()
        {
            // The checks below run in order; the first that fails shows its message, disables
            // panel_Main and skips the rest.
            lb_Msg.Text = "";

            // In new-data mode no customer or supplier ID is needed, because nothing is written to
            // the database.
            if (!_is_新增资料 && _ID_顾客 == "" && _ID_供应商 == "")
            {
                lb_Msg.Text = "未指定供应商或顾客，不能操作";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == default(OperatType))
            {
                lb_Msg.Text = "未设置操作类型，不能操作";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_顾客修改详细信息 && _oCustomerAppend == null)
            {
                lb_Msg.Text = "顾客详细信息不存在，不能修改";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_供应商修改详细信息 && _oSupplierAppend == null)
            {
                lb_Msg.Text = "供应商详细信息不存在，不能修改";
                this.panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                lb_Caption.Text = "新增供应商详细信息";
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                lb_Caption.Text = "修改供应商详细信息";
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                lb_Caption.Text = "新增顾客详细信息";
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                lb_Caption.Text = "修改顾客详细信息";
            }

            // If both records are set, the supplier block runs second and its values win.
            if (_oCustomerAppend != null)
            {
                txt_名称.Text =_oCustomerAppend.名称;
                txt_信息.Text = _oCustomerAppend.信息;
                ID_信息 =_oCustomerAppend.信息ID.ToString();
            }

            if (_oSupplierAppend != null)
            {
                txt_名称.Text = _oSupplierAppend.名称;
                txt_信息.Text = _oSupplierAppend.信息;
                ID_信息 =_oSupplierAppend.信息ID.ToString();
            }
        }
    }
}
