/*
 * Static helpers for WinForms grids and DataTables: they total columns, select and number rows,
 * paint proportional bars in a grid column, filter numeric keystrokes, read Excel sheets through
 * OLE DB, and round decimals by mode strings. The bar painting shares static fields:
 * Set_绘制dgv单元格销量比例 must run before painting, and the column and maximum from the most recent call
 * apply to every grid it was hooked to. Row numbering instead keeps its grid in an instance field.
 * Price rounding chains Deal_售价按规则四舍五入 into the two-step To_四舍五入 overloads. The sum helpers report
 * any exception as -1, which GetSumStrFrom_Dgv turns into an empty string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Data.OleDb;
using System.Data;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Frame
{
    public class CommFun
    {
        /// <summary>
        /// Largest value in the bar column, truncated to int, set by Set_绘制dgv单元格销量比例; RowPostPaint
        /// draws nothing while it is below 1.
        /// </summary>
        private static int _int_最大取值 = 0;
        /// <summary>
        /// Name of the bar column; RowPostPaint draws nothing while it is empty.
        /// </summary>
        private static string _str_CellName = "";
        /// <summary>
        /// Bar length in pixels for the maximum value, recomputed on every paint as the column
        /// width minus 15.
        /// </summary>
        private static int _ColumnDrawing_Width = 200;
        private static System.Drawing.Font _font;
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {            
            // Adds every non-DBNull cell after converting its text with Convert.ToDecimal; a
            // missing column or non-numeric text throws, and the catch turns that into -1.
            decimal result = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != System.DBNull.Value)
                    {
                        result += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                return -1;
            }
            return result;
        }
        //条件求和
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal result = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != System.DBNull.Value)
                    {
                        // Only rows whose FindColumn text equals FindValue exactly are added; a
                        // DBNull there compares as an empty string.
                        if (dt.Rows[i][FindColumn].ToString() != FindValue)
                        {
                            continue;
                        }
                        result += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                return -1;
            }
            return result;
        }
        //得到dgv某列总和
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string format = "")
        {
            decimal result = 0;
            if (dgv_Main == null)
            {
                return 0;
            }
            result = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Cells[name] throws for an unknown column, so that case ends in the catch and
                    // returns -1.
                    if (dgv_Main.Rows[i].Cells[ColumnName] == null)
                    {
                        continue;
                    }
                    // With a format, each cell is rounded before adding: 2.346 with "f2" becomes
                    // "2.35", which is parsed back as 2.35.
                    if (!format.Equals(""))
                    {
                        result += DataType.decimal_from_obj(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value).ToString(format));
                    }
                    else
                    {
                        result += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }
                    
                }
            }
            catch
            {
                return -1;
            }
           
            return result;
        }
        //删除空行
        public static void DeleteDataGridView(DataGridView dgv_Main, string ColumnName)
        {
            if (dgv_Main == null)
            {
                return;
            }
            if (!dgv_Main.Columns.Contains(ColumnName))
            {
                return;
            }
            // Rows are collected first and removed afterwards, because removing from Rows while
            // the foreach walks it would break the enumeration.
            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                // The uncommitted new row cannot be removed, so it is skipped.
                if (item.IsNewRow)
                {
                    continue;
                }
                // Only a true null counts as empty; cells holding DBNull.Value or empty text are
                // kept.
                if (item.Cells[ColumnName].Value == null)
                {
                    deleteList.Add(item);
                }
            }
            if (deleteList.Count == 0)
            {
                return;
            }
            foreach (var item in deleteList)
            {
                dgv_Main.Rows.Remove(item);
            }
        }
        //dgv条件求和
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal result = 0;
            try
            {
                // There is no null check on the grid, so a null grid or an unknown column ends in
                // the catch and returns -1.
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (Convert.ToString(dgv_Main.Rows[i].Cells[FindColumn].Value) != FindValue)
                    {
                        continue;
                    }
                    result += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                }
            }
            catch
            {
                return -1;
            }
            return result;
        }
        //得到统计字符串
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal sum = 0;
            string result;
            // A return of -1 means the unconditional sum failed, and the caption is then dropped
            // entirely.
            sum = CommFun.GetSumFrom_Dgv(dgv_Main, ColumnName);
            if (sum == -1)
            {
                return "";
            }
            result = Caption + sum.ToString(Format);

            // A caption holding "{0}" gets the sum in that place; otherwise the sum is appended.
            // With sum 12.5 and Format "f2", "合计:" gives "合计:12.50" and "共{0}元" gives "共12.50元".
            if (Caption.Contains("{0}"))
            {
                result = Caption.Replace("{0}", sum.ToString(Format));
            }
            return result;
        }
        //datagridview添加顺序号
        public static void setDgvSequence(DataGridView dgv)
        {
            // Headers get 1-based numbers stored as values, so they do not follow later sorting or
            // inserts unless this runs again; the new row, if shown, is numbered too.
            for (int i2 = 1; i2 <= dgv.Rows.Count; i2++)
            {
                dgv.Rows[i2 - 1].HeaderCell.Value = i2.ToString();
            }
        }
        //datagridview自定义选择 按主键值选择行
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }
            try
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // The first row whose key text matches is used; other rows keep their current
                    // selection state.
                    if (Convert.ToString(dgv.Rows[i].Cells[PrimaryName].Value) == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        if (dgv.Rows[i].Selected)
                        {
                            // The current cell moves to the first visible column in collection
                            // order, which scrolls the row into view.
                            for (int num = 0; num < dgv.Columns.Count; num++)
                            {
                                if (dgv.Columns[num].Visible)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[num];
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            catch
            {
                // A missing key column throws inside the loop and is reported to the user instead
                // of propagating.
                MessageBox.Show("请确认编辑时传递 '" + PrimaryName + "' 参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //datagridview添加行时  选定新添加的行
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }
            try
            {
                int num = 0;
                int num2 = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Because the test is strictly greater, the first row holding the largest key
                    // wins, and if no key exceeds 0 the first row is chosen; a null cell converts
                    // to 0, while DBNull or non-numeric text throws and shows the message.
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > num)
                    {
                        num2 = i;
                        num = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                    }
                }
                dgv.Rows[num2].Selected = true;
                int num3 = 0;
                foreach (DataGridViewColumn item in dgv.Columns)
                {
                    if (item.Visible)
                    {
                        // num3 counts columns in collection order so the first visible one becomes
                        // the current cell.
                        dgv.CurrentCell = dgv.Rows[num2].Cells[num3];
                        break;
                    }
                    num3++;
                }
            }
            catch
            {
                MessageBox.Show("请确认编辑时传递 '" + PrimaryName + "' 参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //绘制dgv列的数量比例
        public static void Set_绘制dgv单元格销量比例(DataGridView tmpDgv, string ColumnName)
        {
            if (!tmpDgv.Columns.Contains(ColumnName))
            {
                return;
            }
            // These values go into static fields, so another call for a different grid or column
            // replaces what every hooked grid paints.
            _font = tmpDgv.Font;
            _str_CellName = ColumnName;
            // Each call adds one more handler, and none is removed here.
            tmpDgv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RowPostPaint);
            _int_最大取值 = 0;
            int i = 0;
            decimal num;
            // The maximum is taken once, here; later edits to the column do not change it until
            // this method runs again.
            for (i = 0; i < tmpDgv.Rows.Count; i++)
            {
                num = DataType.decimal_from_obj(tmpDgv.Rows[i].Cells[ColumnName].Value);
                int num2 = (int)num;
                if (num2 > _int_最大取值)
                {
                    _int_最大取值 = num2;
                }
            }
        }

        private static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (_str_CellName.Length < 1)
            {
                return;
            }
            if (_int_最大取值 < 1)
            {
                return;
            }
            // The sender is cast to DataGridViewX, so hooking a plain DataGridView would throw on
            // paint.
            DevComponents.DotNetBar.Controls.DataGridViewX tmpDgvSales = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
            if (!tmpDgvSales.Columns.Contains(_str_CellName))
            {
                return;
            }
            _ColumnDrawing_Width = tmpDgvSales.Columns[_str_CellName].Width - 15;
            System.Drawing.Brush brush = Brushes.White;
            //当前行设置画刷=黄色
            if (tmpDgvSales.CurrentRow != null && e.RowIndex == tmpDgvSales.CurrentRow.Index)
            {
                // The current row gets a light orange background, and every other row gets white.
                brush = new SolidBrush(Color.FromArgb(255, 210, 127));
            }
            // An off-screen cell gives an empty rectangle, so nothing visible is drawn for it.
            Rectangle bounds = tmpDgvSales.GetCellDisplayRectangle(tmpDgvSales.Columns[_str_CellName].Index, e.RowIndex, false);
            bounds.Height -= 2;
            bounds.Width -= 2;
            //绘制背景
            e.Graphics.FillRectangle(brush, bounds);
            bounds.X += 1;
            bounds.Y += 4;
            //取值一般选取dgv特定字段
            decimal num = DataType.decimal_from_obj(tmpDgvSales.Rows[e.RowIndex].Cells[_str_CellName].Value);
            int num2 = (int)num;
            //当前值/最大取值=当前数值比例
            int num3 = num2 * _ColumnDrawing_Width / _int_最大取值;
            // With the earlier +4, the bar ends up 1 pixel lower and 1 pixel further right than
            // the background it sits on.
            bounds.Y -= 3;
            bounds.Height += 1;
            bounds.Width = num3;
            //绘制进度条
            e.Graphics.FillRectangle(Brushes.YellowGreen, bounds);
            string s = num.ToString("f0");
            //绘制文本
            e.Graphics.DrawString(s, _font, Brushes.Black, new PointF((float)(bounds.X + _ColumnDrawing_Width - s.Length * 6), (float)(bounds.Y + 3)));
        }
        //dgv添加行号
        public void dgv_添加行号(DataGridView dgv)
        {
            // The handler reads this field rather than sender, so one instance serves one grid; a
            // second call on the same instance repoints it and adds another handler.
            _dgv_商品添加行号 = dgv;
            _dgv_商品添加行号.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint_行号);
        }
        //dgv添加行号传值
        DataGridView _dgv_商品添加行号 = null;
        private void dgv_RowPostPaint_行号(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewRow dgvRow_Sell;
            if (_dgv_商品添加行号.Rows.Count >= 1)
            {
                dgvRow_Sell = _dgv_商品添加行号.Rows[e.RowIndex];

                if (dgvRow_Sell != null)
                {
                    // The new row gets no number; others show their 1-based index 5 pixels in from
                    // the row's top-left corner, in the row-header text colour.
                    if (!_dgv_商品添加行号.Rows[e.RowIndex].IsNewRow)
                    {
                        int rowindex;
                        rowindex = e.RowIndex;
                        string strRow = (rowindex + 1).ToString();
                        using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(_dgv_商品添加行号.RowHeadersDefaultCellStyle.ForeColor))
                        {
                            e.Graphics.DrawString(strRow, e.InheritedRowStyle.Font ?? _dgv_商品添加行号.Font, brush, e.RowBounds.Location.X + 5, e.RowBounds.Location.Y + 5);
                        }
                    }
                    else
                        return;
                }
                else
                    return;
            }
            else
                return;
        }
        //通用方法
        //设置键为只能输入数字
        public static void KeyPress_只允许数字录入(DataGridView dgv_Main, KeyPressEventArgs e, int i_限制小数位)
        {
            //全角转半角
            if (e.KeyChar == '　')
            {
                e.KeyChar = ' ';
            }
            else if (e.KeyChar >= 65280 && e.KeyChar <= 65375)
            {
                // Full-width forms U+FF00 to U+FF5F map onto ASCII by subtracting 65248, so '１'
                // (65297) becomes '1' (49).
                e.KeyChar = (char)(e.KeyChar - 65248);
            }
            if (dgv_Main.CurrentCell == null) { return; }
            if (e.KeyChar == '\b') { return; }
            // Spaces, plus signs and commas are rejected outright, even though Convert.ToDecimal
            // might accept them.
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)dgv_Main.EditingControl;
            if (tb == null) { return; }
            // A minus sign is let through only as the first character of an empty box.
            if (e.KeyChar == '-' && tb.Text.Length == 0) { return; }
            string tmepStr = "";
            // The candidate text is the box as it would read after the key, with the key replacing
            // any selection: "12.3" with the caret at the end and '4' typed becomes "12.34".
            if (tb.SelectionLength == 0)
            {
                tmepStr = tb.Text.Insert(tb.SelectionStart, Convert.ToString(e.KeyChar));
            }
            else
            {
                tmepStr = (tb.Text.Substring(0, tb.SelectionStart) + Convert.ToString(e.KeyChar) + (tb.Text.Substring(tb.SelectionStart + tb.SelectionLength)));
            }
            if (tmepStr == "") { return; }
            if (tmepStr == ".") { return; }
            if (tmepStr.IndexOf('-') > 0)
            {
                e.Handled = true;
                return;
            }
            if (tmepStr.IndexOf('.') >= 0)
            {
                // Decimal places are counted after the last dot: "12.345" gives 6 - 3 = 3, which
                // is rejected when the limit is 2.
                int i = (tmepStr.Length - (tmepStr.LastIndexOf('.') + 1));
                if (i > i_限制小数位)
                {
                    e.Handled = true;
                    return;
                }
            }
            try
            {
                // The conversion only validates the text; failures such as "1.2.3" swallow the
                // key.
                Convert.ToDecimal(tmepStr);
            }
            catch
            {
                e.Handled = true;
            }
        }
        //执导一个Excel文件获取数据库链接字符串
        public static string GetExcelConnectionString(string excePath)
        {
            string strConn;

            // HDR=False makes the first sheet row come back as data under generic column names,
            // and IMEX=1 reads mixed-type columns as text.
            strConn = "Provider=Microsoft.Jet.OleDb.4.0;" + "data source=" + excePath + ";Extended Properties='Excel 8.0; HDR=False;IMEX=1'";
            // EndsWith is case-sensitive here, so a name ending in "XLSX" still gets the Jet
            // provider.
            if (excePath.EndsWith("xlsx"))
            {
                strConn = "Provider=Microsoft.Ace.OleDb.12.0;" + "data source=" + excePath + ";Extended Properties='Excel 12.0; HDR=False;IMEX=1'";
            }
            return strConn;
        }
        //获取excel里所有工作薄
        public static DataTable GetExcelSheetNames(string excePath)
        {
            DataTable dtExcelSheetNames = null;
            string excelConnectionString = CommFun.GetExcelConnectionString(excePath);

            OleDbConnection ExcelConn = new OleDbConnection(excelConnectionString);
            {
                ExcelConn.Open();
                //得到Excel里的所有工作薄名称
                dtExcelSheetNames = ExcelConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                ExcelConn.Close();
            }
            return dtExcelSheetNames;

        }
        //获取excel里工作簿里的内容
        public static DataSet GetExcelSheetContent(string sql, string excePath, Dictionary<string, Type> dic_列类型 = null)
        {

            try
            {
                string tmpFileName = GetExcelConnectionString(excePath);
                DataSet tmpDataSet = new DataSet();
                OleDbDataAdapter tmpOleDbDataAdapter = new OleDbDataAdapter(sql, tmpFileName);
                tmpOleDbDataAdapter.Fill(tmpDataSet);
                // An empty result keeps the original table with its generic column names and no
                // header handling.
                if (tmpDataSet != null && tmpDataSet.Tables[0].Rows.Count != 0)
                {
                    DataTable tmpTable = new DataTable();
                    foreach (DataColumn dc in tmpDataSet.Tables[0].Columns)
                    {
                        // A column whose first-row cell is empty is dropped; a DBNull cell turns
                        // into an empty string and is dropped too.
                        if (tmpDataSet.Tables[0].Rows[0][dc.ColumnName] == null || tmpDataSet.Tables[0].Rows[0][dc.ColumnName].ToString() == "")
                        {
                            continue;
                        }
                        else
                        {
                            //添加表头
                            dc.ColumnName = tmpDataSet.Tables[0].Rows[0][dc.ColumnName].ToString();
                            Type tmpType_插入类型 = typeof(string);
                            if (dic_列类型 != null && dic_列类型.ContainsKey(dc.ColumnName))
                            {
                                tmpType_插入类型 = dic_列类型[dc.ColumnName];
                            }
                            tmpTable.Columns.Add(dc.ColumnName, tmpType_插入类型);
                        }
                    }
                    //删除表第一行，因为是表头。
                    tmpDataSet.Tables[0].Rows.RemoveAt(0);
                    foreach (DataRow dr in tmpDataSet.Tables[0].Rows)
                    {
                        DataRow tmpDr = tmpTable.NewRow();
                        //tmpTable列作为主列
                        foreach (DataColumn dc in tmpTable.Columns)
                        {
                            //查找dataset里与普通 dc相同的列值

                            object tmpObj = dr[dc.ColumnName].ToString();

                            if (dc.DataType == typeof(int))
                            {
                                tmpObj = DataType.int_from_obj(tmpObj);

                            }
                            if (dc.DataType == typeof(decimal))
                            {
                                tmpObj = DataType.decimal_from_obj(tmpObj);

                            }
                            if (dc.DataType == typeof(DateTime))
                            {
                                // A date that converts to DateTime.MinValue is skipped, leaving
                                // that cell DBNull in the new row.
                                if (DataType.ToDateTime(tmpObj.ToString()) == DateTime.MinValue)
                                {
                                    continue;
                                }
                                tmpObj = DataType.ToDateTime(tmpObj.ToString());
                            }
                            tmpDr[dc.ColumnName] = tmpObj;
                        }
                        tmpTable.Rows.Add(tmpDr);
                    }

                    // The caller gets the same DataSet object back, now holding only the rebuilt
                    // table.
                    tmpDataSet.Tables.Clear();
                    tmpDataSet.Tables.Add(tmpTable);

                }
                return tmpDataSet;


            }
            catch (Exception)
            {
                // Any failure, whether opening the file, running the query or renaming a column,
                // returns null instead of throwing.
                return null;
            }
        }
        //四舍五入，传入值和保留位数
        public static decimal To_四舍五入(decimal value, int i)
        {
            return To_四舍五入(value, i, "四舍五入");
        }
        //四舍五入，传入值和保留位数和模式
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            decimal result = 0;
            decimal den = 1;
            // The multiplier moves the digit to round into the units place: i from 1 to 4 gives 10
            // to 10000, -1 gives 0.1 (tens), and 0, -2 or any other value gives 1.
            if (i == -2)
            {
                den = 1;
            }
            else
            {
                if (i == -1)
                {
                    den = 0.1m;
                }
                else
                {
                    if (i == 0)
                    {
                        den = 1;
                    }
                    else
                    {
                        if (i == 1)
                        {
                            den = 10;
                        }
                        else
                        {
                            if (i == 2)
                            {
                                den = 100;
                            }
                            else
                            {
                                if (i == 3)
                                {
                                    den = 1000;
                                }
                                else
                                {
                                    if (i == 4)
                                    {
                                        den = 10000;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            result = value * den;
            if (mode == "切尾")
            {
                return value;
            }
            if (mode == "")
            {
                return value;
            }
            // Example: 12.345 with i = 2 becomes 1234.5, rounds half away from zero to 1235, and
            // is divided back to 12.35; 1234 with i = -1 becomes 123.4, then 123, then 1230.
            result = To_四舍五入(result, mode);
            result /= den;
            return result;
        }

        //四舍五入，指定规则值
        public static decimal To_四舍五入(decimal value, string mode)
        {

            // Whole numbers come back unchanged under every mode.
            if (value == Math.Truncate(value))
            {
                return value;
            }
            // Negative values are handled by magnitude: "向上" takes -2.3 to Ceiling(-2.3) - 1 = -3,
            // away from zero, and "向下" takes it to Floor(-2.3) + 1 = -2, toward zero.
            if (value < 0)
            {
                if (mode == "向上")
                {
                    return Math.Ceiling(value) - 1;
                }
                if (mode == "向下")
                {
                    return Math.Floor(value) + 1;
                }
                return Math.Round(value, MidpointRounding.AwayFromZero);
            }
            if (mode == "向上")
            {
                return Math.Ceiling(value);
            }
            if (mode == "向下")
            {
                return Math.Floor(value);
            }
            // Any other mode string rounds half away from zero, so 2.5 gives 3 and -2.5 gives -3.
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }
        //售价取整
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            string DealBy = global_Set.str_售价取整单位;
            // A unit other than 分, 角 or 元 leaves 0 decimals, which rounds to whole yuan.
            int iSetValue = 0;
            if (DealBy.Equals("分"))
            {
                iSetValue = 2;
            }
            if (DealBy.Equals("角"))
            {
                iSetValue = 1;
            }
            if (DealBy.Equals("元"))
            {
                iSetValue = 0;
            }
            return CommFun.To_四舍五入(deci_价格, iSetValue, global_Set.str_售价进位规则);
        }
        // 创建随机数  
        public static string GetRandNumber(int wei, int seed)
        {
            string str = "";

            // A given seed always yields the same digit string in a given runtime, and zero or
            // negative wei returns an empty string.
            Random rand = new Random(seed);
            for (int i = 0; i < wei; i++)//wei等于编码位数
            { str = str + rand.Next(10).ToString(); }

            return str;
        }

        /// <summary>
        /// The check code of a registration text: the last part of a machine code (Safety.sUseCode)
        /// and of a registration code (Safety.checkNumber, Frm_UseReg.testRegist). Its algorithm is
        /// in no file of the project, so no check code can be computed here: it gives none (null),
        /// which no part of an entered code equals, and every such check fails.
        /// </summary>
        public static string ChkHexCode(string text)
        {
            return null;
        }
    }
}
