/*
 * Supports importing customer records through the form's grid, dgv_Main. One method checks each
 * grid row's barcode and name against the other rows and against the customers already stored. A
 * second method turns an XML file of item/value pairs into a table: the first group of values
 * gives the column names and each later group gives one row. A button handler opens the bundled
 * template workbook. The only state the methods share is the progress form field, which the check
 * creates and releases itself.
 */
using Frame;
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// Returns false when any barcode already exists among stored customers or repeats within
        /// the grid, listing the affected rows. Repeated names do not block the import but ask the
        /// user to continue or cancel.
        /// </summary>
        private bool Check_条码唯一性及名称重复()
        {
            string str_条码 = "";
            string str_系统已存在 = "";
            string str_重复行 = "";
            int int_名称重复数 = 0;
            DataTable dataTable = null;
            DataSet dataSet = new db_Customer().SelectAll();
            // If SelectAll yields null, every database comparison is skipped, and so is the
            // in-grid name check, because that check is nested inside the same null test.
            if (dataSet != null)
            {
                dataTable = dataSet.Tables[0];
            }
            // The progress window appears only for more than 100 rows and is advanced once per row
            // that has a barcode.
            if (this.dgv_Main.Rows.Count > 100)
            {
                this._frm_进度条 = new Frm_进度条();
                this._frm_进度条._str_标题 = "匯入客戶資料(D1)";
                this._frm_进度条.Show();
                this._frm_进度条.Refresh();
            }
            Dictionary<string, string> dic_条码 = new Dictionary<string, string>();
            Dictionary<string, string> dic_名称 = new Dictionary<string, string>();
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // The name is trimmed before comparison but the barcode is not.
                string str_名称 = this.dgv_Main.Rows[i].Cells["colCM_str_1"].Value.ToString().Trim();
                str_条码 = this.dgv_Main.Rows[i].Cells["colCM_str_19"].Value.ToString();
                if (dataTable != null)
                {
                    // Single quotes are doubled so a name such as O'Neil does not break the filter
                    // expression.
                    DataRow[] rows_名称 = dataTable.Select("顾客名称='" + str_名称.Replace("'", "''") + "'");
                    if (rows_名称 != null && rows_名称.Length != 0)
                    {
                        // A stored name is never added to dic_名称, so each grid occurrence adds all
                        // its stored matches again. For example, a name stored twice and appearing
                        // three times in the grid adds 6.
                        int_名称重复数 += rows_名称.Length;
                    }
                    else
                    {
                        string str_名称值 = "";
                        // The first grid occurrence of a new name is recorded, and each later
                        // occurrence adds one.
                        if (dic_名称.TryGetValue(str_名称, out str_名称值))
                        {
                            int_名称重复数++;
                        }
                        else
                        {
                            dic_名称.Add(str_名称, "");
                        }
                    }
                }
                // A blank barcode skips both barcode checks and the progress update for that row.
                if (str_条码 == "")
                {
                    continue;
                }
                if (dataTable != null)
                {
                    DataRow[] rows_条码 = dataTable.Select("条码='" + str_条码.Replace("'", "''") + "'");
                    if (rows_条码 != null && rows_条码.Length != 0)
                    {
                        // Grid index plus 2 is reported, so index 0 appears as row 2.
                        str_系统已存在 = str_系统已存在 + "第" + (i + 2).ToString() + "行" + str_条码 + " 條碼已存在；";
                    }
                }
                string str_条码值 = "";
                if (!dic_条码.TryGetValue(str_条码, out str_条码值))
                {
                    dic_条码.Add(str_条码, "");
                }
                else
                {
                    // Only the second and later occurrences are listed, not the first.
                    str_重复行 = str_重复行 + "," + (i + 2).ToString() + "行";
                }
                if (this._frm_进度条 != null)
                {
                    this._frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);
                }
            }
            // The progress window is closed before any message box is shown.
            if (this._frm_进度条 != null)
            {
                this._frm_进度条.Close();
                this._frm_进度条 = null;
            }
            string str_提示 = "";
            if (str_系统已存在 != "")
            {
                str_提示 = str_系统已存在 + "系統中已存在以上條碼！\r\n";
            }
            if (str_重复行 != "")
            {
                str_提示 = str_提示 + str_重复行 + " 條碼重複！";
            }
            if (str_提示 != "")
            {
                MessageBox.Show(str_提示, "匯入客戶資料", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (int_名称重复数 == 0)
            {
                return true;
            }
            if (MessageBox.Show("名稱重複" + int_名称重复数.ToString() + "個，是否繼續？", "匯入客戶資料", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a table from the file's Item and Value elements, grouping the values by each
        /// item's group number.
        /// </summary>
        private DataTable ReadXml_顾客资料(string str_XmlFilePath)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With a null resolver, the loader does not fetch external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(str_XmlFilePath);
            MemoryStream memoryStream = new MemoryStream();
            // The document is re-serialized to memory so that DataSet.ReadXml can infer the Item
            // and Value tables from it.
            xmlDocument.Save(memoryStream);
            memoryStream.Position = 0L;
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(memoryStream);
            // The inferred relations are replaced by a single link from Item.ID to Value.ID.
            dataSet.Relations.Clear();
            dataSet.Relations.Add("Item_Value", dataSet.Tables["Item"].Columns["ID"], dataSet.Tables["Value"].Columns["ID"]);
            DataTable dataTable = new DataTable("tb_Customer");
            dataTable.Columns.Add("ID");
            dataTable.Columns.Add("Index");
            dataTable.Columns.Add("Name");
            dataTable.Columns.Add("Value");
            foreach (DataRow dataRow in dataSet.Relations["Item_Value"].ParentTable.Rows)
            {
                string str_ID = dataRow[0].ToString();
                string str_组号 = dataRow[1].ToString();
                string str_名称 = "";
                string str_值 = "";
                // Each pass overwrites the name and value, so only the last child row's values are
                // kept for an item.
                DataRow[] childRows = dataRow.GetChildRows("Item_Value");
                for (int i = 0; i < childRows.Length; i++)
                {
                    DataRow childRow = childRows[i];
                    str_名称 = childRow[0].ToString();
                    str_值 = childRow[1].ToString();
                    childRow[2].ToString();
                }
                object[] values = new object[4];
                values[0] = str_ID;
                values[1] = str_组号;
                values[2] = str_名称;
                values[3] = str_值;
                dataTable.Rows.Add(values);
            }
            dataTable.Select("", "Index");
            ArrayList arrayList = new ArrayList();
            DataTable dt_结果 = new DataTable();
            int int_组 = 0;
            for (int j = 0; j < dataTable.Rows.Count; j++)
            {
                dataTable.Rows[j][0].ToString();
                string str_行组号 = dataTable.Rows[j][1].ToString();
                dataTable.Rows[j][2].ToString();
                string str_单元值 = dataTable.Rows[j][3].ToString();
                // The group number is compared with a running counter, not with the previous row.
                // For example, rows with index 0 holding "Name" and "Phone" become the two
                // columns, and rows with index 1 become the first data row, which is added when
                // index 2 starts.
                if (int_组 != Convert.ToInt32(str_行组号))
                {
                    if (int_组 != 0)
                    {
                        dt_结果.Rows.Add(arrayList.ToArray());
                    }
                    else
                    {
                        // Only the first group, collected while the counter is 0, becomes the
                        // column headers.
                        for (int k = 0; k < arrayList.Count; k++)
                        {
                            dt_结果.Columns.Add(arrayList[k].ToString());
                        }
                    }
                    arrayList.Clear();
                    int_组++;
                }
                arrayList.Add(str_单元值);
            }
            // The last group has no following group change to trigger it, so it is added here.
            if (arrayList.Count > 0)
            {
                if (int_组 != 0)
                {
                    dt_结果.Rows.Add(arrayList.ToArray());
                }
                else
                {
                    for (int k = 0; k < arrayList.Count; k++)
                    {
                        dt_结果.Columns.Add(arrayList[k].ToString());
                    }
                }
            }
            return dt_结果;
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template workbook is expected in a fixed subfolder of the application's
                // startup folder.
                string str_模板路径 = Application.StartupPath + "\\範本\\顧客資料範本.xls";
                if (File.Exists(str_模板路径))
                {
                    // Opens the file with whichever program the system associates with it.
                    Process.Start(str_模板路径);
                }
                else
                {
                    MessageBox.Show("檔案已損壞無法讀取。");
                }
            }
            catch (Exception)
            {
                // Any failure, such as having no associated program, shows the same message as a
                // missing file.
                MessageBox.Show("檔案已損壞無法讀取。");
            }
        }
    }
}
