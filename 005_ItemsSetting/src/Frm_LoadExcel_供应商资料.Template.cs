/*
 * Turns a spreadsheet-style XML export into a DataTable and lets the user open the template
 * folder. ReadXml_供应商资料 reads the XML into a DataSet and links parent "Table" rows to child "Row"
 * rows by SupplierCode. It flattens each parent into a four-column row, then regroups those rows
 * by the number in their second column: the first group becomes the column headers and each later
 * group becomes one data row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        #region 读取XML数据 供应商资料
        /// <summary>
        /// 把XML文件转换成DataTable 供应商资料
        /// </summary>
        /// <param name="str_XmlFilePath"></param>
        /// <returns></returns>
        private DataTable ReadXml_供应商资料(string str_XmlFilePath)
        {


            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(str_XmlFilePath);
            MemoryStream stream = new MemoryStream();
            xmlDoc.Save(stream);
            // ReadXml reads from the current position, so the stream is rewound after Save leaves
            // it at the end.
            stream.Position = 0;
            DataSet ds = new DataSet();
            ds.ReadXml(stream);
            // Relations that ReadXml inferred are dropped and replaced by one on SupplierCode; if
            // either table or column is missing, this line throws.
            ds.Relations.Clear();
            ds.Relations.Add("Table_Row", ds.Tables["Table"].Columns["SupplierCode"], ds.Tables["Row"].Columns["SupplierCode"]);
            DataTable dt = new DataTable("suppinfo");

            //第一次遍历的时候需要创建DataTable列名
            dt.Columns.Add("SupplierCode", typeof(string));
            dt.Columns.Add("SupplierName", typeof(string));
            dt.Columns.Add("taxnumber", typeof(string));
            dt.Columns.Add("AccountNvalue", typeof(string));

            ArrayList Rows = new ArrayList();

            //遍历Workbook 数据
            foreach (DataRow dr in ds.Tables["Table"].Rows)
            {
                string supcode = dr[0].ToString();
                string supname = dr[1].ToString();
                string taxnumber = "", AccountNvalue = "";
                // Each child overwrites the previous values, so only the last child's first two
                // columns are kept; a parent with no children keeps empty strings.
                DataRow[] lb = dr.GetChildRows("Table_Row");
                for (int i = 0; i < lb.Length; i++)
                {
                    DataRow dr1 = lb[i];
                    taxnumber = dr1[0].ToString();
                    AccountNvalue = dr1[1].ToString();
                }
                object[] objs = new object[4];
                objs[0] = supcode;
                objs[1] = supname;
                objs[2] = taxnumber;
                objs[3] = AccountNvalue;
                dt.Rows.Add(objs);//添加行
            }

            // Consecutive rows with the same row number form one group of column-3 values; for
            // example, numbers 0,0,1,1 with values A,B,x,y give headers A,B and one row x,y.
            DataTable dtResult = new DataTable();
            int rowIndex = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string rowNo = dt.Rows[i][1].ToString();
                string value = dt.Rows[i][3].ToString();
                // int.Parse throws on text that is not an integer. rowIndex advances by one per
                // change of number, not to the number itself.
                if (rowIndex == int.Parse(rowNo))
                {
                    Rows.Add(value);
                    continue;
                }
                if (rowIndex == 0)//第一行为表头
                {
                    for (int j = 0; j < Rows.Count; j++)
                    {
                        dtResult.Columns.Add(Rows[j].ToString());
                    }
                }
                else
                {
                    dtResult.Rows.Add(Rows.ToArray());//添加行
                }
                Rows.Clear();
                rowIndex++;
                Rows.Add(value);
            }
            // The last group is flushed here because the loop only emits a group when the next
            // number differs.
            if (Rows.Count > 0)
            {
                if (rowIndex == 0)//第一行为表头
                {
                    for (int j = 0; j < Rows.Count; j++)
                    {
                        dtResult.Columns.Add(Rows[j].ToString());
                    }
                }
                else
                {
                    dtResult.Rows.Add(Rows.ToArray());//添加行
                }
            }

            return dtResult;
        }
        #endregion



       

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder "Excel模板" is looked up beside the executable, and Process.Start opens
                // it in the shell.
                String strXlsTempFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Excel模板";

                //获取文件路径  
                if (!Directory.Exists(strXlsTempFile))
                {
                    MessageBox.Show("没 找 到 模 板 库 目 录 ！"); return;
                }
                System.Diagnostics.Process.Start(strXlsTempFile);

            }
            catch (System.Exception)
            {
                MessageBox.Show("没找到模板库目录");
            }

        }

        /// <summary>
        /// Releases designer components before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
