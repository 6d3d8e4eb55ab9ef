using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Validates the dialog's inputs, copies them into _oCustomer and saves it through
        /// biz_Customer, returning true only when the add or modify call succeeds. The checks run
        /// in a fixed order: name, duplicate name, duplicate barcode, then the appended-info rows.
        /// Any failure shows a message and returns false before anything is written.
        /// </summary>
        private Boolean Save()
        {
            string strSQL = "";
            Parameters.os_Customer oCustomer;
            string strMsg = "", strPinYinCode = "";
            Boolean blnTranSucced = false;
            int intNewID = 0;
            // When no customer ID is held, int.MinValue is used, so the exclusion clauses below
            // become "顾客ID <> -2147483648".
            string strCustomerID = (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
            // "ReplaceAdd" is handled like "Edit": the query excludes the customer's own row, the
            // ID is taken from strCustomerID, and Modify is called rather than Add.
            Boolean blnEdit = (_strOperatorType == "Edit") || (_strOperatorType == "ReplaceAdd");

            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }

            // The trimmed name is quoted with single quotes doubled, so O'Neil becomes 'O''Neil'
            // in the condition.
            strSQL = "顾客名称 = '" + txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            if (blnEdit)
            {
                strSQL = strSQL + " AND 顾客ID <> " + strCustomerID;
            }

            oCustomer = Parameters.biz_Customer.Query_osByCond(strSQL);

            // A duplicate name only asks for confirmation, and pressing OK goes on. A duplicate
            // barcode further down always stops the save.
            if (oCustomer != null && oCustomer.objs != null && oCustomer.objs.Length > 0)
            {
                if (MessageBox.Show("已存在相同名称的记录，是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }
            }

            if (txt_条码.Text.Trim() != "")
            {
                strSQL = "条码 = '" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (blnEdit)
                {
                    strSQL = strSQL + " AND 顾客ID <> " + strCustomerID;
                }

                oCustomer = Parameters.biz_Customer.Query_osByCond(strSQL);
                if (oCustomer != null && oCustomer.objs != null && oCustomer.objs.Length > 0)
                {
                    MessageBox.Show("已存在相同条码的记录 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // is_附加信息重复 is consulted only when appended rows exist.
            if (ListCustomerAppend.Count > 0 && is_附加信息重复())
            {
                return false;
            }

            // strMsg is set to each field's label before that field is converted, so the catch
            // block can name the field whose conversion threw.
            strMsg = "";
            if (_oCustomer == null)
            {
                _oCustomer = new Parameters.o_Customer();
            }

            try
            {
                #region 组织数据
                _oCustomer.是否正式会员 = chk_是否积分.Checked ? 1 : 0;

                if (blnEdit)
                {
                    strMsg = "编号";
                    _oCustomer.顾客ID = Convert.ToInt32(strCustomerID);
                }

                strMsg = "顾客名称";
                _oCustomer.顾客名称 = txt_顾客名称.Text;

                if (txt_拼音码.Text == "")
                {
                    // The generated code is upper-cased here, whereas the Leave handler below
                    // stores it as returned.
                    strPinYinCode = Frame.My_数据转换.ShuRuMa(txt_顾客名称.Text);
                    txt_拼音码.Text = strPinYinCode.ToUpper();
                }

                strMsg = "拼音码";
                _oCustomer.拼音码 = txt_拼音码.Text;
                strMsg = "条码";
                _oCustomer.条码 = txt_条码.Text;
                strMsg = "证件号码";
                _oCustomer.证件号码 = txt_证件号码.Text;
                strMsg = "顾客类型";
                if (cb_顾客类型.SelectedValue != null)
                {
                    _oCustomer.顾客类型ID = Convert.ToInt32(cb_顾客类型.SelectedValue.ToString());
                }
                strMsg = "所属区域";
                _oCustomer.所属区域 = txt_所属区域.Text;

                strMsg = "生日";
                // An empty date falls back to DateTime.MinValue written as "0001-01-01" and parsed
                // back. The 1900 check is skipped for empty text, so an empty field stores
                // MinValue. A typed "1899-12-31" throws and reports "生日 输入有误!".
                _oCustomer.生日 = Convert.ToDateTime(dtp_生日.Text != "" ? dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.生日 < Convert.ToDateTime("1900-01-01") && dtp_生日.Text != "")
                {
                    throw new Exception();
                }

                strMsg = "开户日期";
                _oCustomer.开户日期 = Convert.ToDateTime(dtp_开户日期.Text != "" ? dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.开户日期 < Convert.ToDateTime("1900-01-01") && dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }

                strMsg = "联系电话";
                _oCustomer.联系电话 = txt_联系电话.Text;
                strMsg = "顾客地址";
                _oCustomer.顾客地址 = txt_顾客地址.Text;
                strMsg = "期初应收额";
                // Convert.ToDecimal throws on empty or non-numeric text, so each amount box must
                // hold a number.
                _oCustomer.期初应收额 = Convert.ToDecimal(txt_期初应收额.Text);
                strMsg = "期初预收额";
                _oCustomer.期初预收额 = Convert.ToDecimal(txt_期初预收额.Text);
                strMsg = "预收款";
                _oCustomer.预收款 = Convert.ToDecimal(txt_预收款.Text);
                strMsg = "欠款限额";
                _oCustomer.欠款限额 = Convert.ToDecimal(txt_欠款限额.Text);
                strMsg = "是否允许欠款";
                _oCustomer.是否允许欠款 = chk_是否允许欠款.Checked ? 1 : 0;
                strMsg = "默认顾客";
                // The flag is only ever set to 1 here. When the label is empty, an existing object
                // keeps its previous value.
                if (lb_默认顾客.Text != "")
                {
                    _oCustomer.是否默认顾客 = 1;
                }
                strMsg = "顾客备注";
                _oCustomer.顾客备注 = txt_顾客备注.Text;
                strMsg = "已停用";
                _oCustomer.已停用 = chk_已停用.Checked ? 1 : 0;
                strMsg = "所属分类";
                _oCustomer.分类编号 = _CustomerTreeNumber;
                strMsg = "选定价格";
                // The price choice is stored as the combo's index in text form, so having no
                // selection gives "-1".
                _oCustomer.选定价格 = cb_选定价格.SelectedIndex.ToString();
                strMsg = "传真";
                _oCustomer.传真号 = txt_传真.Text;
                strMsg = "Email";
                _oCustomer.Email = txt_Email.Text;
                strMsg = "QQ";
                _oCustomer.QQ = txt_QQ.Text;
                strMsg = "联系电话2";
                _oCustomer.联系方式2 = txt_联系电话2.Text;
                strMsg = "默认业务员";
                // Convert.ToInt32 of a null SelectedValue yields 0, so an unselected salesperson
                // or payment method stores 0.
                _oCustomer.默认业务员ID = Convert.ToInt32(cb_默认业务员.SelectedValue);
                strMsg = "默认付款方式";
                _oCustomer.默认资产分类ID = Convert.ToInt32(cb_默认付款方式.SelectedValue);
                strMsg = "联系人";
                _oCustomer.联系人 = txt_联系人.Text.Trim();
                #endregion
            }
            catch
            {
                MessageBox.Show(strMsg + " 输入有误!");
                return false;
            }

            // Operator types other than Add, Copy, Edit and ReplaceAdd match neither branch, so
            // the method returns this false.
            blnTranSucced = false;

            if ((_strOperatorType == "Add") || (_strOperatorType == "Copy"))
            {
                // A new customer starts with its current receivable and opening debt both equal to
                // the opening receivable.
                _oCustomer.应收额 = _oCustomer.期初应收额;
                _oCustomer.期初欠款额 = _oCustomer.期初应收额;

                intNewID = 0;
                blnTranSucced = Parameters.biz_Customer.Add(_oCustomer, ref intNewID);

                if (blnTranSucced == false)
                {
                    MessageBox.Show("客户信息保存失败，请重试，事务已回滚!");
                    return false;
                }

                // The generated ID is copied back before the appended rows are saved, because each
                // row needs it as its 顾客ID.
                _oCustomer.顾客ID = intNewID;

                if (ListCustomerAppend.Count > 0)
                {
                    foreach (Parameters.o_CustomerAppend r in ListCustomerAppend)
                    {
                        r.顾客ID = _oCustomer.顾客ID;

                        // If one row fails, the customer and any rows already added stay saved,
                        // and the method still returns false.
                        if (Parameters.biz_CustomerAppend.Add(r) == false)
                        {
                            MessageBox.Show("附加信息保存失败!");
                            return false;
                        }
                    }
                }
            }

            // On this path only the customer record is modified; ListCustomerAppend is not
            // written.
            if (blnEdit)
            {
                blnTranSucced = Parameters.biz_Customer.Modify(_oCustomer);

                if (blnTranSucced == false)
                {
                    MessageBox.Show("客户信息保存失败!");
                    return false;
                }
            }

            return blnTranSucced;
        }

        /// <summary>
        /// On leaving the name box, an empty pinyin code is generated from the name. The name is
        /// then converted from full-width to half-width, so the code comes from the text as typed
        /// before that conversion.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = Frame.My_数据转换.ShuRuMa(txt_顾客名称.Text);
            }

            txt_顾客名称.Text = Frame.My_数据转换.str_转换全角为半角(txt_顾客名称.Text);
        }
    }
}
