/*
 * Imports a worksheet of new goods from an Excel file and checks it before stock-in. Picking an
 * .xls file fills the sheet combo box with the sheet names read from that file. Check_ExcelFile
 * then reads the chosen sheet through ReadGoodsInfo and copies every cell as text into a new
 * table. It binds that table to dgv_Main and checks it row by row, stopping at the first row with
 * errors. Both reads take the file path from txt_Excel文件路径, so the path must be set before the
 * sheet names are loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using RightManage;
using Parameters;
using Finance;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    /// <summary>
    /// 初始化库存
    /// </summary>
    public partial class Frm_LoadExcel_新商品入库 : FrmBaseFrame
    {
        public Frm_LoadExcel_新商品入库()
        {
            InitializeComponent();
            // The constructor sets the mode to 点数为0, so the Load handler changes the caption only
            // if the field is given another value between construction and Load.
            _enum_库存初始化方式 = Enum_库存初始化方式.点数为0;
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // The grid is hidden, but Check_ExcelFile still binds the imported rows to it and
            // reads every value it checks from its cells.
            this.dgv_Main.Visible = false;

            if (this._enum_库存初始化方式 == Enum_库存初始化方式.按实物盘点表录入成本与库存)
            {
                this.lb_Caption.Text = "导入初始化库存Excel表格";
            }
        }



        /// <summary>
        /// 选择Excel文件
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            // Only .xls files are offered, and only one file can be picked.
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "初始化导入库存表格(*.xls)|*.xls";
            od.FilterIndex = 1;
            od.Multiselect = false;

            if (od.ShowDialog() == DialogResult.OK)
            {
                // The path must be in the text box before the sheet list is loaded, because
                // LoadExcelTableName reads the path from it.
                this.txt_Excel文件路径.Text = od.FileName;

                try
                {
                    //获取EXcel内的表名、列名
                    this.cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    // Clearing the list means no sheet from an earlier file stays selectable after
                    // a failed load.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("无法加载Excel文件中的表格");
                }
            }
        }

     
        #region 加载Excel内的表格，列名
        /// <summary>
        /// 加载Excel内的表名，列名
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            // An empty path gives null, which leaves the combo box with no sheets.
            ArrayList ar_TableName = null;

            if (this.txt_Excel文件路径.Text != "")
            {
                ar_TableName = new ArrayList();

                // Each row of the returned table adds the value in its third column as one sheet
                // name.
                foreach (DataRow dr in this.SelectTableName_FormExcelFile(this.txt_Excel文件路径.Text).Rows)
                {
                    //会多一个'$'符号
                    ar_TableName.Add(dr[2]);
                }
            }

            return ar_TableName;
        }
        #endregion

        #region 读出初始化Excel表的内容
        /// <summary>
        /// 读出excel文件内，某sheet的商品信息
        /// </summary>
        private DataSet ReadGoodsInfo()
        {
            // Each column name must be added only once, because Dictionary.Add throws on a
            // duplicate key.
            Dictionary<string, Type> dic_ColumnName_And_Type = new Dictionary<string, Type>();

            #region 加载字典
            dic_ColumnName_And_Type.Add("采购价格", typeof(System.String));
            dic_ColumnName_And_Type.Add("销售定价", typeof(System.String));
            dic_ColumnName_And_Type.Add("商品类别", typeof(System.String));
            dic_ColumnName_And_Type.Add("门店库存预警", typeof(System.String));
            dic_ColumnName_And_Type.Add("积分", typeof(System.String));
            dic_ColumnName_And_Type.Add("会员价格", typeof(System.String));
            dic_ColumnName_And_Type.Add("最低限价", typeof(System.String));
            dic_ColumnName_And_Type.Add("销售提成（%）", typeof(System.String));
            dic_ColumnName_And_Type.Add("点数", typeof(System.String));
            dic_ColumnName_And_Type.Add("序号", typeof(System.Int32));
            #endregion

            // The sheet name is wrapped as "[name]" because the listed names already keep their trailing
            // '$' here; only the columns in the dictionary get a fixed type, and 序号 is the only
            // one read as Int32.
            return CommFun.GetExcelSheetContent("[" + this.cb_ExcelWorkSheet.Text + "]", this.txt_Excel文件路径.Text, dic_ColumnName_And_Type);
        }
        #endregion

        #region 检测
        /// <summary>
        /// 导入前检测
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            string Error_Message = "";

            // Checks run only while the first-step tab is selected; on any other tab the method
            // returns true without reading the file.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
                return true;
            }

            #region Excel文件未选择
            // Both an existing file and a selected sheet are required.
            if (File.Exists(this.txt_Excel文件路径.Text) == false || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("EXCEL文件未选择！");

                return false;
            }
            #endregion

            #region 读取表单
            DataTable dt = ReadGoodsInfo().Tables[0];

            // Every column is rebuilt as text, so each value is checked as a string; for example,
            // 序号 1 becomes "1", and a DBNull cell becomes "".
            DataTable dt_New = new DataTable();

            //所有列按文本复制到新表
            for (int Coloumn_Index = 0; Coloumn_Index < dt.Columns.Count; Coloumn_Index++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = dt.Columns[Coloumn_Index].ColumnName;
                dc.DataType = typeof(System.String);

                dt_New.Columns.Add(dc);
            }

            for (int Row_Index = 0; Row_Index < dt.Rows.Count; Row_Index++)
            {
                DataRow dr = dt_New.NewRow();

                for (int Coloumn_Index = 0; Coloumn_Index < dt.Columns.Count; Coloumn_Index++)
                {
                    dr[dt.Columns[Coloumn_Index].ColumnName] = dt.Rows[Row_Index][Coloumn_Index].ToString();
                }

                dt_New.Rows.Add(dr);
            }

            //删除空记录
            dt_New = DeleteNullRecord(dt_New);

            //加载新表格
            this.dgv_Main.DataSource = dt_New;

            //逐行检测
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    // Every row is looked up by column name, so a sheet without 商品编号, 商品名称 or any
                    // checked field throws instead of returning false.
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[i].Cells["商品编号"];

                    //列名=商品编号，则不能为空
                    if (this.dgv_Main.Rows[i].Cells["商品编号"].Value == null || this.dgv_Main.Rows[i].Cells["商品编号"].Value.ToString() == "")
                    {
                        // The doubled assignment only appends the text to Error_Message.
                        Error_Message = Error_Message += "商品编号为空！";
                    }

                    //列名=商品名称，则不能为空
                    if (this.dgv_Main.Rows[i].Cells["商品名称"].Value == null || this.dgv_Main.Rows[i].Cells["商品名称"].Value.ToString() == "")
                    {
                        Error_Message = Error_Message += "商品名称为空！";
                    }

                    // 采购价格 and 销售定价 are passed false and so must be filled in; the fields checked
                    // after them may be left blank.
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "采购价格", false);
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "销售定价", false);

                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "会员价格", true);
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "最低限价", true);
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "销售提成（%）", true);

                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "点数", true);
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "门店库存预警", true);
                    Error_Message = Error_Message += check_dgv_数字值格式检测(i, "积分", true);

                    #region {输出错误信息}
                    // Error_Message is never reset between rows, but any non-empty message ends
                    // the method, so it only ever holds one row's errors.
                    if (Error_Message != "")
                    {
                        // Only the empty-code message contains 商品编号, so the code is added only
                        // when it exists; for example, code A01 with 采购价格 "abc" shows
                        // "导入数据有误：A01，采购价格字段，不是数值型！".
                        if (Error_Message.IndexOf("商品编号") > -1)
                        {
                            Error_Message = "导入数据有误：" + Error_Message;
                        }
                        else
                        {
                            Error_Message = "导入数据有误：" + this.dgv_Main.Rows[i].Cells["商品编号"].Value.ToString() + "，" + Error_Message;
                        }

                        MessageBox.Show(Error_Message);

                        // Returning here leaves later rows unchecked, so only the first faulty row
                        // is reported.
                        return false;
                    }
                    #endregion

                }//for(int i = 0; i < this.dgv_Main.Rows.Count; i++)
            }
            #endregion

            return true;
        }
         

        /// <summary>
        /// 数字值格式检测(可以为空)
        /// </summary>
        private string check_dgv_数字值格式检测(int rowIndex, string fieldName,bool is_允许不填)
        {
            // A null value and an empty string both count as blank. A blank value is rejected only
            // when is_允许不填 is false, and a filled value must pass IsNumber. For example, an empty
            // 会员价格 returns "", but an empty 采购价格 returns "采购价格不能为空！".
            if (this.dgv_Main[fieldName, rowIndex].Value != null)
            {
                if (this.dgv_Main[fieldName, rowIndex].Value.ToString() != "")
                {
                    if (IsNumber(this.dgv_Main[fieldName, rowIndex].Value.ToString()) == false)
                    {
                        return fieldName + "字段，不是数值型！";
                    }
                }
                else
                {
                    if (is_允许不填 == false)
                    {
                        return fieldName + "不能为空！";
                    }
                }
            }
            else
            {
                if (is_允许不填 == false)
                {
                    return fieldName + "不能为空！";
                }
            }


            return "";
        }
        #endregion



    }
}
