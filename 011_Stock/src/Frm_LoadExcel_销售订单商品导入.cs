/*
 * Reads one worksheet of an .xls file into a table as the first step of a tabbed wizard for adding
 * goods lines to a sales order. Choosing a file fills the worksheet list. Pressing next on the
 * first tab reads the chosen sheet into _dt, drops rows with no values, loads the saved match
 * fields and then moves to the next tab. Change_面板 keeps the back, next and import buttons in step
 * with the selected tab, so import is enabled only on the last tab. Check_Excel文件中的字段 compares
 * _dt's column names with the match fields plus 匹配 and reports those absent.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The matched lines the import (btn_导入数据_Click) hands back; the sales-order editor reads them.
        /// </summary>
        public Parameters.o_Soldalix_Out_Order[] _oSoldalixOutOrders;

        /// <summary> 匹配方式</summary>
        public string _匹配方式;

        /// <summary> 将EXCEL内的数据读取到一个DataSet中 </summary>
        DataSet _ds;
        /// <summary>Excel表中的数据</summary>
        DataTable _dt;
        int _int_无匹配数, _int_多匹配数, _int_匹配数;

        /// <summary>进度条</summary>
        Frame.Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;

        public Frm_LoadExcel_销售订单商品导入()
        {
            InitializeComponent();

            // Starts empty, and Check_Excel文件中的字段 appends ",匹配" to it, so with no match fields set
            // only the 匹配 column is required.
            _匹配方式 = "";
        }
        #region Form_Load
        private void Frm_LoadExcel_销售订单商品导入_Load(object sender, EventArgs e)
        {
            SetAutoGenerateColumns(dgv_Main, false);
        }
        #endregion

        #region btn_选择Excel文件位置_Click
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFiler = new OpenFileDialog();
            // Only .xls files are offered, so an .xlsx workbook cannot be picked here.
            openFiler.Filter = "Microsoft Excel文件(*.xls)|*.xls";
            openFiler.FilterIndex = 1;
            // With RestoreDirectory false, the dialog can leave the process's current directory at
            // the chosen file's folder.
            openFiler.RestoreDirectory = false;

            if (openFiler.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openFiler.FileName;

                //将EXCEL文件的WORKSHEET名字加载到COMBOX中
                try
                {
                    // Any failure while listing sheets clears the list, so no sheet can be
                    // selected and Check_ExcelFile then refuses the next step.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("Excel文件读取失败，请检查Excel文件路径是否正确");
                }
            }
        }
        #endregion
        #region Excel 表名
        /// <summary>获取Excel文件中的工作表名</summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList TableName = new ArrayList();

            // Each row of the table GetExcelSheetNames returns yields one entry, taken from its
            // third column (index 2), in row order.
            foreach (DataRow str in ((DataTable)GetExcelSheetNames(txt_Excel文件路径.Text)).Rows)
            {
                TableName.Add(str[2]);
            }

            return TableName;
        }
        #endregion
        #region ReadGoodsInfo
        /// <summary> 读取Excel内的数据，并保存为一个DataSet </summary>
        private DataSet ReadGoodsInfo()
        {
            // Keys have to equal the header text exactly, and adding the same key twice would make
            // Dictionary.Add throw.
            Dictionary<string, Type> dic = new Dictionary<string, Type>();
            dic.Add("商品ID", typeof(decimal));
            dic.Add("数量", typeof(decimal));
            dic.Add("单价", typeof(decimal));

            // The sheet name, which as listed already ends with $, is wrapped as [name] in the query,
            // and the three listed columns are requested as decimal.
            return Frame.CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "]", txt_Excel文件路径.Text, dic);
        }
        
        #endregion
        #region Check_ExcelFile
        /// <summary>检验文件是否有效</summary>
        private bool Check_ExcelFile()
        {
            // The first tab can only be left through next, which already read the sheet, so other
            // tabs pass without rereading it.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }
            else if (cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                // An empty sheet selection, including after a failed sheet listing, gets the same
                // message as a missing file.
                MessageBox.Show("文件不存在！请重新选择文件。");
                return false;
            }
            else if (!File.Exists(txt_Excel文件路径.Text))
            {
                MessageBox.Show("文件不存在！请重新选择文件。");
                return false;
            }
            else
            {

                // Every next press on the first tab rereads the sheet and replaces the previous
                // _dt, so a changed file or sheet choice takes effect.
                _dt = ReadGoodsInfo().Tables[0];

                _dt = DeleteNullRecord(_dt);

                return true;
            }
        }
        private DataTable DeleteNullRecord(DataTable dt)
        {
            //除去空行
            int colcont = dt.Columns.Count;
            // Delete only marks a row that came from the sheet as deleted and leaves it in Rows,
            // so the index stays valid, and AcceptChanges below removes the marked rows.
            for (int intRow = 0; intRow < dt.Rows.Count; intRow++)
            {
                bool HasValue = true;
                for (int intCol = 0; intCol < colcont; intCol++)
                {
                    // HasValue means "all cells empty" and turns false at the first non-empty
                    // cell. DBNull.ToString() is "", so an all-DBNull row is deleted, while a row
                    // with one cell "x" is kept.
                    if (dt.Rows[intRow][intCol] != null && dt.Rows[intRow][intCol].ToString() != "")
                    {
                        HasValue = false;
                        break;
                    }
                }
                if (HasValue)
                {
                    dt.Rows[intRow].Delete();
                }
            }
            // Commits the deletions so the returned table holds only rows with at least one value.
            dt.AcceptChanges();
            return dt;
        }
        #endregion
        #region Check_Excel文件中的字段
        /// <summary>检查Excel文件中是否包括定义列的所有字段，返回缺少的字段</summary>
        private string Check_Excel文件中的字段()
        {
            //Excel表中字段不符合项目
            string strInfo = "";
            //Excel文件中必需要有的字段
            string strFields = _匹配方式 + ",匹配";
            //获取上面传入的字段列表
            string[] strLs = strFields.Split(',');

            //检查Excel文件中是否包括定义列的所有字段
            for (int j = 0; j < strLs.Length; j++)
            {
                bool blConform = false;

                for (int k = 0; k < _dt.Columns.Count; k++)
                {
                    // The comparison is exact and case-sensitive, so a header with an extra space
                    // counts as missing.
                    if (strLs[j] == _dt.Columns[k].ColumnName)
                    {
                        blConform = true;
                        break;
                    }
                }
                //遍历字段完毕，得出是否有字段不符合项目
                if (!blConform)
                {
                    // Each missing name is followed by a comma. With _匹配方式 "品名" and only 品名
                    // present, strInfo becomes "匹配,".
                    strInfo += strLs[j] + ",";
                }
            }
            strInfo = strInfo.TrimEnd(',');
            // An empty _匹配方式 yields a leading "" entry that never matches a column, giving ",".
            // Both trims turn that into "", and an empty result means no field is missing.
            return strInfo.TrimStart(',');
        }
        #endregion

        #region 下一步
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // A failed check leaves the wizard on the current tab and does not touch the button
            // states.
            if (!Check_ExcelFile())
            {
                return;
            }

            // The match fields saved by FrmD_选择商品匹配方式.
            txt_匹配方式.Text = Frame.CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");

            Change_面板(true);
        }
        #endregion

        #region 上一步
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }
        #endregion

        #region Change_面板
        /// <summary>控制面板切换的逻辑关系，设置相应按钮的屏蔽与显示</summary>
        /// <param name="isNext">确定滚动面板是向前跨越或向后跨越。true为下一步</param>
        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Already on the last tab, next stays disabled and back is enabled.
                if (tabControl1.SelectedIndex >= tabControl1.Tabs.Count - 1)
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }
                else
                {
                    tabControl1.SelectedIndex += 1;
                    btn_上一步.Enabled = true;
                }

                // With two tabs, next from index 0 moves to index 1, which equals Count-1, so next
                // is disabled and import enabled.
                if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    // Import is enabled only on the last tab.
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                // At the first tab, back is disabled and next re-enabled instead of moving.
                if (tabControl1.SelectedIndex <= 0)
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    tabControl1.SelectedIndex -= 1;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }
                // Going back always disables import, since the selected tab is then never the last
                // one.
                btn_导入数据.Enabled = false;
            }
        }
        #endregion
    }
}
