/*
 * Opens a bundled Excel template for the product data import, and turns an XML spreadsheet into a
 * DataTable. The button handler only launches the template file with the program the system
 * associates with it. ReadXml_商品资料 loads the XML into a DataSet and flattens its Row and Cell
 * tables into one record per cell. It then regroups those records by row number, so the first
 * sheet row gives the column names and later rows give the data. Dispose releases the component
 * container before the base form's own cleanup.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Parameters;
using System.Data;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// 下载Excel文件，并读取指定的模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // Path is application path + template folder (Excel模板, as the supplier import has it) + 数据资料\商品资料.xls.
                string str_FilePath = System.AppDomain.CurrentDomain.BaseDirectory + @"Excel模板\" + "数据资料" + "\\" + "商品资料.xls";
                if (File.Exists(str_FilePath))
                {
                    // Process.Start with a file path opens it in the program the system associates
                    // with .xls files; if none is registered it throws, and the catch below
                    // reports that as missing spreadsheet software.
                    Process.Start(str_FilePath);
                }
                else
                {
                    MessageBox.Show("对不起，您所下载的模板不存在模板库里！");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("对不起，您还没有电子表格软件，下载模板错误！");
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 读取XML格式的电子表格，转换为DataTable
        /// </summary>
        /// <param name="str_XmlFilePath"></param>
        /// <returns></returns>
        private DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(str_XmlFilePath);
            // Saving the loaded document into a memory stream and rewinding it to position 0 lets
            // DataSet.ReadXml infer its tables; without the rewind the read would start at the end
            // of the stream.
            MemoryStream streamXML = new MemoryStream();
            xmlDoc.Save(streamXML);
            streamXML.Position = 0;
            DataSet ds = new DataSet();
            ds.ReadXml(streamXML);
            // Row_Id is the key column that ReadXml generates for nested elements; clearing the
            // inferred relations first frees the Row_Cell name for the relation added next.
            ds.Relations.Clear();
            ds.Relations.Add("Row_Cell", ds.Tables["Row"].Columns["Row_Id"], ds.Tables["Cell"].Columns["Row_Id"]);

            DataTable dataTable = new DataTable("productInfo");
            dataTable.Columns.Add("Row_Id");
            dataTable.Columns.Add("行数");
            dataTable.Columns.Add("列数");
            dataTable.Columns.Add("内容");

            // Flattens the Row/Cell relation into one record per cell; column 1 of the parent
            // row is read as that row's sheet row number.
            foreach (DataRow drRow in ds.Relations["Row_Cell"].ParentTable.Rows)
            {
                string str1 = drRow[0].ToString();
                string str2 = drRow[1].ToString();
                string str3 = "";
                string str4 = "";
                DataRow[] drCells = drRow.GetChildRows("Row_Cell");
                // Each child cell becomes one record holding its position and content.
                for (int i = 0; i < drCells.Length; i++)
                {
                    str3 = drCells[i][0].ToString();
                    str4 = drCells[i][1].ToString();
                    object[] obj = new object[4];
                    obj[0] = str1;
                    obj[1] = str2;
                    obj[2] = str3;
                    obj[3] = str4;
                    dataTable.Rows.Add(obj);
                }
            }

            ArrayList arrayList = new ArrayList();
            DataTable dtResult = new DataTable();

            //第一行作为列名，其余行作为数据
            int int_RowIndex = 0;
            // Records must arrive grouped by row, with row numbers starting at 0 and rising by
            // one, because int_RowIndex only steps by one. Example: rows 0,0,1,1 with values
            // A,B,x,y give columns A and B and one data row [x, y].
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_Row = dataTable.Rows[i][1].ToString();
                string str_Value = dataTable.Rows[i][3].ToString();
                // Convert.ToInt32 throws a FormatException if a row number is not numeric.
                int int_Row = Convert.ToInt32(str_Row);
                bool bl_Last = i == dataTable.Rows.Count - 1;
                if (int_RowIndex == int_Row && !bl_Last)
                {
                    arrayList.Add(str_Value);
                    continue;
                }
                if (int_RowIndex == int_Row)
                {
                    arrayList.Add(str_Value);
                }

                if (int_RowIndex == 0)
                {
                    for (int j = 0; j < arrayList.Count; j++)
                    {
                        dtResult.Columns.Add(arrayList[j].ToString());
                    }
                }
                else
                {
                    // DataTable.Rows.Add throws an ArgumentException if a row has more values than
                    // the header created columns.
                    dtResult.Rows.Add(arrayList.ToArray());
                }
                arrayList.Clear();
                int_RowIndex++;
                // The record that ended the previous row becomes the first value of the next row.
                arrayList.Add(str_Value);
                // A last record that starts a new row forms that row on its own.
                if (bl_Last && int_RowIndex == int_Row)
                {
                    dtResult.Rows.Add(arrayList.ToArray());
                }
            }

            return dtResult;
        }



    }
}
