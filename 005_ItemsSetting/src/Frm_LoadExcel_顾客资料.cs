/*
 * Loads customer data from a user-chosen spreadsheet file for display in dgv_Main. Choosing a file
 * first tries to list its worksheet names into cb_ExcelWorkSheet. If that throws, the file is read
 * as XML instead, and the resulting table is cached in _dt_XmlDataTable. ReadCustomerInfo then
 * returns that cached table, or else queries the selected worksheet through CommFun.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        #region 构造方法

        public Frm_LoadExcel_顾客资料()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        #region Form事件

        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            // With header visual styles off, the grid uses its own header style settings instead
            // of the system theme.
            dgv_Main.EnableHeadersVisualStyles = false;
        }

        #endregion

        #region Excel文件获取

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = "C:/";

            openFileDialog.Filter = "Excel文件|*.xlsx;*.xls;*.xml";

            openFileDialog.FilterIndex = 1;

            openFileDialog.RestoreDirectory = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openFileDialog.FileName; // 获取Excel文件路径

                try
                {
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName(); // 加载Excel表名
                    // Clearing the cache after a successful sheet listing makes ReadCustomerInfo
                    // query the workbook rather than return a table from an earlier XML file.
                    _dt_XmlDataTable = null;
                }
                catch (Exception)
                {
                    // The XML fallback runs only when reading sheet names failed. On success the
                    // list gets one fixed entry and the method returns before the error message.
                    try
                    {
                        _dt_XmlDataTable = ReadXml_顾客资料(openFileDialog.FileName);

                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        cb_ExcelWorkSheet.Items.Add("客户资料");
                        cb_ExcelWorkSheet.SelectedIndex = 0;

                        return;
                    }
                    catch (Exception)
                    {
                        _dt_XmlDataTable = null;
                    }

                    // Both reads failed, so the list is emptied to leave no stale sheet names
                    // selectable.
                    cb_ExcelWorkSheet.DataSource = null;

                    MessageBox.Show("读取Excel文件出错! Excel文件版本要求在Ecxel2007及以上, Xml文件版本要求在Excel2003及以上.");
                }
            }
        }

        /// <summary>
        ///     读取Excel工作表
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList arrayList = new ArrayList();

            foreach (DataRow row in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // The value at column index 2 of each schema row is taken as a sheet name.
                arrayList.Add(row[2]);
            }

            return arrayList;
        }


        /// <summary>
        /// 读取顾客资料内容
        /// </summary>
        /// <returns></returns>
        private DataTable ReadCustomerInfo()
        {
            if (_dt_XmlDataTable != null)
            {
                // A cached XML table skips the worksheet query entirely.
                return _dt_XmlDataTable;
            }

            try
            {

                Dictionary<string, Type> para = new Dictionary<string, Type>();

                para.Add("客户名字", typeof(string));
                para.Add("联系人", typeof(string));
                para.Add("联系电话", typeof(decimal));
                para.Add("官方网页", typeof(decimal));

                // The sheet name is wrapped as [name$], so "Sheet1" queries select * from
                // [Sheet1$].
                _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$]",
                    txt_Excel文件路径.Text, para);
            }
            catch (Exception ex)
            {
                _ds = null;

                MessageBox.Show("读取Excel工作表内容出错! " + ex.Message);
            }

            // This returns null when the read failed, otherwise only the first table of the result
            // set.
            return _ds == null ? null : _ds.Tables[0];
        }

        #endregion

        #endregion
    }
}
