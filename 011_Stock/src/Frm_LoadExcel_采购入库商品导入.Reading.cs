/*
 * Drives the first steps of a wizard that imports purchase-receipt goods from an Excel workbook.
 * The user picks an .xls file, its sheet names fill a combo box, and "next" reads the chosen sheet
 * into the shared table _dt, dropping rows whose cells are all empty. Check_Excel文件中的字段 later
 * compares _dt's column names with the match fields in _str_匹配方式s plus three fixed names.
 * Change_面板 moves between tabs and keeps the previous, next and import buttons in step with the
 * tab index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Frame;
using MessageBox = System.Windows.Forms.MessageBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using Common;


namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {

        public Frm_LoadExcel_采购入库商品导入()
        {
            // Starts empty, so the field list built in Check_Excel文件中的字段 then begins with a comma.
            _str_匹配方式s = "";
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.gaA6oSUzM0QnZ();
            InitializeComponent();
        }


        private void Frm_LoadExcel_采购入库商品导入_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            
        }


        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new OpenFileDialog();
            // Only .xls files can be chosen here.
            ofd.Title = "请选择excel表格"; ofd.Filter = "Excel表格 (*.xls) | *.xls";
            ofd.FilterIndex = 1; ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = ofd.FileName;
                try
                {
                    // Any failure while listing sheets clears the combo box, so Check_ExcelFile
                    // then sees no selected sheet and refuses to continue.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {

                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("没有找到Excel表格，请先确保Excel安装在本机上");
                }
                
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList al;
            al = new ArrayList();

            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Takes the third column of each returned row as the sheet name.
                al.Add(dr[2]);
            }
            return al;
        }



        private DataSet ReadGoodsInfo()
        {

            Dictionary<string, Type> col_TypeDic;

            col_TypeDic = new Dictionary<string, Type>();

            // Maps each expected column name to the type passed to the reader along with the
            // query.
            col_TypeDic.Add("商品名称",    typeof(string));
            col_TypeDic.Add("商品品牌",     typeof(string));
            col_TypeDic.Add("商品条码", typeof(string));
            col_TypeDic.Add("进价", typeof(decimal));


            // The listed sheet name already ends with the "$" that addresses the whole worksheet,
            // so the chosen sheet name must not itself contain ']'.
            return CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "]", txt_Excel文件路径.Text, col_TypeDic);

        }

        private bool Check_ExcelFile()
        {
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                if (File.Exists(txt_Excel文件路径.Text) && cb_ExcelWorkSheet.SelectedIndex >= 0)
                {
                    // Only the first table of the returned set is kept, and it replaces any
                    // earlier _dt.
                    _dt = ReadGoodsInfo().Tables[0];
                    _dt = DeleteNullRecord(_dt);
                }
                else
                {
                    MessageBox.Show("请输入导入的excel文件路径!");
                    return false;
                }
            }

            // On any tab other than the first, nothing is reloaded and the check passes.
            return true;
        }

        /// <summary>
        /// 删除空行
        /// </summary>
        private DataTable DeleteNullRecord(DataTable dt)
        {
            int colCount, rowCount;
            bool nullOrEmpty;
            colCount = dt.Columns.Count;
            rowCount = dt.Rows.Count;
            // Delete only marks a row, so the indexes stay valid during the loop; AcceptChanges
            // below then removes the marked rows.
            for (int i = 0; i < rowCount; i++)
            {
                nullOrEmpty = false;
                for (int j = 0; j < colCount; j++)
                {
                    if (dt.Rows[i][j] == null)
                    {
                        continue;
                    }
                    else
                    {
                        // A DBNull cell also gives "" here, so it counts as empty.
                        if (!dt.Rows[i][j].ToString().Equals(""))
                        {
                            // Set as soon as one non-empty cell is found; rows where it stays
                            // false are deleted.
                            nullOrEmpty = true;
                            break;
                        }
                    }
                }
                if (nullOrEmpty == false)
                {
                    dt.Rows[i].Delete();
                }
            }
            dt.AcceptChanges();
            return dt;
        }

        private string Check_Excel文件中的字段()
        {


            string str_匹配的字段 = "";


            string[] r;
            // Example: with match fields "型号" and columns 商品名称, 型号, 进价, the loop gathers
            // "商品品牌,商品条码," and the trim returns "商品品牌,商品条码".
            string b = _str_匹配方式s + ",商品名称,商品品牌,商品条码";

            // The match fields and the fixed names are checked one by one.
            r = b.Split(new char[] { ',' });



            for (int i = 0; i < r.Length; i++)
            {
                bool dd = false;
                // Column names are compared exactly and case-sensitively.
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (r[i] == _dt.Columns[j].ColumnName)
                    {
                        dd = true;
                        break;
                    }
                }

                if (dd == false)
                {
                    str_匹配的字段 += r[i] + ",";


                }
            }

            str_匹配的字段 = str_匹配的字段.TrimEnd(new char[] { ',' });
            // An empty match string yields a blank first entry, which never matches and leaves a
            // leading comma to strip.
            str_匹配的字段 = str_匹配的字段.TrimStart(new char[] { ',' });

            return str_匹配的字段;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile() == false)
            {
                return;
            }

            // Only fills the text box; _str_匹配方式s is not changed here.
            txt_匹配方式.Text = CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");

            Change_面板(true);

        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        private void Change_面板(bool isNext)   //当isNext=true时,表示进入下一个Tabbar
        {
            if (isNext)
            {
                // Example with two tabs: at index 0, "next" moves to index 1, the last tab, so the
                // block below disables "next" and enables import.
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                    btn_上一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedTabIndex == (tabControl1.Tabs.Count - 1))
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                // At the first tab "previous" cannot move, so it is disabled; going back always
                // disables import.
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }
                btn_导入数据.Enabled = false;
            }
        }


    }
}
