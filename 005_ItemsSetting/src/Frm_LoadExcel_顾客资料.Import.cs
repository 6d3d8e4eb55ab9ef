/*
 * Turns the customer rows in dgv_Main into database records through the import button. The handler
 * refuses to start without loaded data, without grid rows, or when Check_条码唯一性及名称重复 fails. It then
 * builds one o_Customer per row, looking up the salesman and customer type by name and adding any
 * type that does not exist yet. The whole list goes to Parameters.ZiLiao.顾客.Load_顾客信息 in a single
 * call. The _frm_进度条 field holds an optional progress form across both phases and is passed by ref
 * to the loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Parameters;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // Returns without a message when neither a loaded DataSet nor an XML table exists.
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (dgv_Main.Rows.Count < 1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("没有需要导入的数据！");
                return;
            }
            // Aborts before any customer type or customer is written when the uniqueness check
            // fails.
            if (!Check_条码唯一性及名称重复())
                return;
            // The progress form is used only for more than 100 rows; every later progress step
            // checks the field for null.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "正在准备顾客数据！";
                _frm_进度条.Show();
                _frm_进度条.Update();
            }
            DataTable _dt_info = null;
            Parameters.db_CustomerType _db_CustomerType = new Parameters.db_CustomerType();
            // Types are read once before the loop, so types added during this import are not in
            // _dt_info and are tracked in Dic_顾客类别 instead.
            DataSet _ds_info = _db_CustomerType.SelectAll();
            if (_ds_info != null)
            {
                _dt_info = _ds_info.Tables[0];
            }
            // Maps a newly added type name to its ID, kept as text, so a name repeated on many
            // rows is inserted only once.
            Dictionary<string, string> Dic_顾客类别 = new Dictionary<string, string>();
            List<o_Customer> list_顾客信息 = new List<o_Customer>();
            o_CustomerType _o_CustomerType = null;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Customer _o_顾客资料 = new o_Customer();
                _o_顾客资料.顾客名称 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_1"].Value).Trim();
                _o_顾客资料.联系电话 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_3"].Value);
                // Only the literal text "是" counts as enabled. Any other value, including blank,
                // stops the customer.
                // Sex, dividend, work unit, job, WeChat, referrer, level and discount columns of the
                // sheet have no column in the customer table and are not imported.
                _o_顾客资料.已停用 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_22"].Value) == "是" ? 0 : 1;

                try
                {
                    // A blank date becomes DateTime.MinValue.Date. Text that DateTime.Parse
                    // rejects under the current culture drops the whole list, though types already
                    // added for earlier rows remain.
                    _o_顾客资料.生日 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_8"].Value) == "" ? DateTime.MinValue.Date : DateTime.Parse(dgv_Main.Rows[i].Cells["colCM_str_8"].Value.ToString());
                    _o_顾客资料.开户日期 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_4"].Value) == "" ? DateTime.MinValue.Date : DateTime.Parse(dgv_Main.Rows[i].Cells["colCM_str_4"].Value.ToString());
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString());
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }
                    return;

                }

                _o_顾客资料.顾客备注 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_6"].Value);
                _o_顾客资料.联系方式2 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_7"].Value);
                _o_顾客资料.顾客地址 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_9"].Value);
                _o_顾客资料.QQ = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_10"].Value);
                _o_顾客资料.Email = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_11"].Value);
                _o_顾客资料.证件号码 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_13"].Value);
                _o_顾客资料.条码 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_19"].Value);
                // The category tree code AutoSet_顾客分类 resolved for the row (empty when none
                // matched).
                _o_顾客资料.分类编号 = Convert.ToString(dgv_Main.Rows[i].Cells["客户类别"].Value);

                // The salesman is matched on exact 姓名 with quotes doubled; no match leaves 默认业务员ID
                // unset.
                if (dgv_Main.Rows[i].Cells["colCM_str_5"].Value != null && dgv_Main.Rows[i].Cells["colCM_str_5"].Value.ToString().Trim() != "")
                {
                    o_Employee _o_Employee = biz_Employee.Query_oByCond("where 姓名='" + dgv_Main.Rows[i].Cells["colCM_str_5"].Value.ToString().Replace("'", "''") + "'");
                    if (_o_Employee != null)
                    {
                        _o_顾客资料.默认业务员ID = _o_Employee.员工ID;
                    }
                }

                // A pinyin code from the sheet wins; otherwise one is generated from the trimmed
                // customer name.
                if (dgv_Main.Rows[i].Cells["colCM_num_2"].Value != null && Convert.ToString(dgv_Main.Rows[i].Cells["colCM_num_2"].Value) != "")
                {
                    _o_顾客资料.拼音码 = dgv_Main.Rows[i].Cells["colCM_num_2"].Value.ToString();
                }
                else if (dgv_Main.Rows[i].Cells["colCM_str_1"].Value != null)
                {
                    _o_顾客资料.拼音码 = My_数据转换.ShuRuMa(dgv_Main.Rows[i].Cells["colCM_str_1"].Value.ToString().Trim());
                }

                // One sheet value fills three balance fields, so "150" sets 储值金额, 期初预收额 and 预收款 to
                // 150, and a blank cell gives 0.
                _o_顾客资料.储值金额 = _o_顾客资料.期初预收额 = _o_顾客资料.预收款 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_num_3"].Value) == "" ? 0 : Convert.ToDecimal(dgv_Main.Rows[i].Cells["colCM_num_3"].Value);
                // Accumulated and current points start at the same value.
                _o_顾客资料.累计积分 = _o_顾客资料.积分 = Convert.ToDecimal(dgv_Main.Rows[i].Cells["colCM_num_4"].Value);

                string str_类别名称 = Convert.ToString(dgv_Main.Rows[i].Cells["colCM_str_2"].Value).Trim();
                // A type name is resolved in order: the existing type table, then the dictionary
                // of types added in this run, and only then by inserting a new type. A blank name
                // leaves 顾客类型ID unset.
                if (str_类别名称 != "")
                {
                    int int_类别ID = 0;
                    if (_dt_info != null)
                    {
                        DataView _dv_info = new DataView(_dt_info);
                        _dv_info.RowFilter = "类型名称='" + str_类别名称.Replace("'", "''") + "'";
                        if (_dv_info.Count > 0)
                        {
                            int_类别ID = Convert.ToInt32(_dv_info[0]["顾客类型ID"]);
                        }
                    }
                    if (int_类别ID > 0)
                    {
                        _o_顾客资料.顾客类型ID = int_类别ID;
                    }
                    else
                    {
                        string str_类别ID = "";
                        if (Dic_顾客类别.TryGetValue(str_类别名称, out str_类别ID))
                        {
                            _o_顾客资料.顾客类型ID = int.Parse(str_类别ID);
                        }
                        else
                        {
                            // A new type gets a discount of 1 and is queried back by name to learn
                            // its generated ID.
                            _o_CustomerType = new o_CustomerType();
                            _o_CustomerType.类型名称 = str_类别名称;
                            _o_CustomerType.折扣 = new decimal(1);
                            if (!biz_CustomerType.Add(_o_CustomerType))
                            {
                                DevComponents.DotNetBar.MessageBoxEx.Show("新增顾客类别失败！");
                                // Failing to add a type stops the import before any customer is
                                // saved.
                                return;
                            }
                            _o_CustomerType = biz_CustomerType.Query_oByCond("类型名称='" + str_类别名称.Replace("'", "''") + "'");
                            _o_顾客资料.顾客类型ID = _o_CustomerType.顾客类型ID;
                            Dic_顾客类别.Add(str_类别名称, _o_顾客资料.顾客类型ID.ToString());
                        }
                    }
                }

                if (_frm_进度条 != null)
                {
                    // Reports progress as the row index out of the total row count.
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
                list_顾客信息.Add(_o_顾客资料);

            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                // Replaces the preparation form with one titled for the save phase, which the
                // loader receives by ref.
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "正在导入数据！";
                _frm_进度条.Show();
                _frm_进度条.Update();
                this.Update();
            }
            // An empty string means success; any other text is the error to show.
            string error = Parameters.ZiLiao.顾客.Load_顾客信息(list_顾客信息, ref _frm_进度条);
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
                this.Update();
            }
            if (error != "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(error);
                // Cancel tells the caller the import did not complete, and the form stays open.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }

            DevComponents.DotNetBar.MessageBoxEx.Show("导入成功！");
            // OK and closing the form let the caller know customers were added.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
