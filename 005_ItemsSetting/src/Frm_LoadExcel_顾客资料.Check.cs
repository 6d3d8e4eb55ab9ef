/*
 * Validates a customer sheet read from Excel before import, and drives the wizard's Next button.
 * btn_下一步_Click calls Check_ExcelFile, and the wizard moves to the next tab only when that check
 * returns true. On the first tab, the check reads the sheet through ReadCustomerInfo, drops fully
 * blank rows with DeleteNullRecord, binds the result to dgv_Main and validates each bound row. The
 * shared _frm_进度条 field holds a progress window and is closed and nulled on every exit from the
 * row loop. The customer types found in the sheet decide whether chk_自动添加顾客类型 is enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// 检测数据合法性
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // From any tab other than the first step, the method returns true without reading or
            // checking anything.
            if (tabControl1.SelectedTab != tabItem_第一步) return true;

            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MyMessageBox.ShowInformation("请选择Excel文件及工作表");
                return false;
            }

            // Blank rows are removed before binding, so empty rows at the end of a sheet don't
            // fail the required-name check below.
            DataTable dt = ReadCustomerInfo();
            dt = DeleteNullRecord(dt);
            dgv_Main.DataSource = dt;

            if (dt != null)
            {
                txt_合计.Text = "合计：" + dt.Rows.Count.ToString();
            }
            else
            {
                txt_合计.Text = "";
            }

            List<string> lsType = new List<string>();//存储顾客类型信息

            string strError = "";

            // A progress window is shown only for more than 100 rows; for smaller sheets the field
            // stays null and every progress call below is skipped.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条._str_标题 = "正在验证数据...";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Each grid row is read back as the DataRow behind it, so the checks see the bound
                // table's values.
                DataRow row = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;

                if (row["顾客姓名"] == null || row["顾客姓名"].ToString().Trim() == "")
                {
                    strError = strError + "顾客姓名不能为空；";
                }

                if (row["手机号码"] != null && row["手机号码"].ToString().Trim() != "" && !IsNumeric(row["手机号码"].ToString().Trim()))
                {
                    strError = strError + "手机号码格式不正确；";
                }

                if (row["课程余额"] != null && row["课程余额"].ToString().Trim() != "" && !IsNumeric(row["课程余额"].ToString().Trim()))
                {
                    strError = strError + "课程余额格式不正确；";
                }

                if (row["顾客编号"] != null && row["顾客编号"].ToString().Trim() != "" && !IsNumeric(row["顾客编号"].ToString().Trim()))
                {
                    strError = strError + "顾客编号格式不正确；";
                }

                if (row["教师介绍人"] != null && row["教师介绍人"].ToString().Trim() != "")
                {
                    // Single quotes in the name are doubled before the name goes into the
                    // condition text; a null result means no employee has exactly this name.
                    Parameters.o_Employee employee = Parameters.biz_Employee.Query_oByCond("where 姓名='" + row["教师介绍人"].ToString().Replace("'", "''") + "'");

                    if (employee == null)
                    {
                        strError = strError + "教师介绍人不存在；";
                    }
                }

                // Any error returns at once, so strError only ever holds the problems of the first
                // bad row. For example, a missing name and a bad phone number are both reported in
                // one message.
                if (strError != "")
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    MyMessageBox.ShowInformation("数据有误：" + strError + "请修改后再导入");
                    return false;
                }

                try
                {
                    // Convert.ToString turns DBNull into "", so blank date cells are skipped. The
                    // parsed value is thrown away; only whether DateTime.Parse throws matters.
                    if (Convert.ToString(row["顾客生日"]) != "") DateTime.Parse(row["顾客生日"].ToString());
                    if (Convert.ToString(row["学生录入日"]) != "") DateTime.Parse(row["学生录入日"].ToString());
                }
                catch (Exception)
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }

                    MyMessageBox.ShowInformation("日期格式不正确");
                    return false;
                }

                // Distinct non-blank types are collected. For example, rows typed A, B, A leave
                // lsType holding A and B.
                string strType = Convert.ToString(row["客户类型"]).Trim();

                if (strType != "")
                {
                    bool b = false;
                    foreach (var item in lsType)
                    {
                        if (item == strType)
                        {
                            b = true;
                            break;
                        }
                    }
                    if (!b)
                    {
                        lsType.Add(strType);
                    }
                }

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                }
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            List<string> lsNotExist = new List<string>();//不在顾客类型代码中的类型

            // If SelectAll returns null, lsNotExist stays empty and the auto-add checkbox ends up
            // disabled.
            DataSet dsType = new Parameters.db_CustomerType().SelectAll();
            if (dsType != null)
            {
                DataView dv_Type = null;

                foreach (string item in lsType)
                {
                    dv_Type = new DataView(dsType.Tables[0]);
                    dv_Type.RowFilter = "类型名称='" + item + "'";

                    if (dv_Type.Count == 0)
                    {
                        lsNotExist.Add(item);
                    }
                }
            }

            if (lsNotExist.Count > 0)
            {
                chk_自动添加顾客类型.Enabled = true;
            }
            else
            {
                chk_自动添加顾客类型.Enabled = false;
            }

            return true;
        }

        /// <summary>
        /// decimal.TryParse accepts text such as "1.5" or "13800000000" and rejects "12a"; formats
        /// follow the current culture.
        /// </summary>
        private static bool IsNumeric(string s)
        {
            decimal d;
            return decimal.TryParse(s, out d);
        }

        /// <summary>
        /// 删除数据为NULL的行
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt == null) return null;
            int iColumnCount = dt.Columns.Count;
            int j;
            bool ifColNull;
            for (j = 0; j < dt.Rows.Count; j++)
            {
                // A row counts as empty only when every cell's ToString is "". DBNull gives "" as
                // well, so all-DBNull rows are removed.
                ifColNull = true;
                int i = 0;
                while (i < iColumnCount)
                {
                    if (dt.Rows[j][i] != null)
                    {
                        if (dt.Rows[j][i].ToString() != "")
                        {
                            ifColNull = false;
                            break;
                        }
                    }
                    i++;
                }

                if (ifColNull)
                {
                    // Delete only marks the row, which stays in Rows until AcceptChanges, so index
                    // j still points at the next row.
                    dt.Rows[j].Delete();
                }
            }

            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 下一步按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (!Check_ExcelFile()) return;

            // On the last tab the index is not moved; otherwise it moves forward one. For example,
            // with 3 tabs at index 1 the move reaches index 2, which is the last, so Next is
            // disabled and import is enabled.
            if (tabControl1.SelectedTabIndex >= tabControl1.Tabs.Count - 1)
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }
            else
            {
                tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                btn_上一步.Enabled = true;
            }

            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }

            // This runs after every Next click that passes the check, including one made on the
            // last tab.
            AutoSet_顾客分类();

            txt_合计.Visible = lb_合计.Visible = true;
        }
    }
}
