/*
 * Exports the rows of a DataGridView to a file as an HTML table that carries Excel attributes such
 * as x:num, x:str, x:index and x:mergeacross, written as UTF-16. writeExcelFile gets the columns
 * in display order from get_列, then writes the parts of the file in order: a style block and table
 * start, an optional merged group-header row built from column Tags, an optional caption row, the
 * column header row, one row per data row, and the closing tag. Each part goes through
 * WriteIntoFile, which turns bare <td> into <td x:str> and closes the writer on the last call
 * only. All of these writes go through one static writer that each export replaces, so one export
 * must finish before the next one starts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace Frame
{
    public class dgvToExcel
    {
        /// <summary>
        /// Opened by writeExcelFile and closed by the WriteIntoFile call whose willClose argument
        /// is true.
        /// </summary>
        private static StreamWriter sw; 
        /// <summary>
        /// 获取表列，以显示排序为序
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <returns></returns>
        public static List<DataGridViewColumn> get_列(DataGridView dgv_Main)
        {
            //
            DataTable dt排序 = new DataTable();
            // Stores each column's position in Columns next to its DisplayIndex, so that a
            // DataView sort can reorder the positions.
            dt排序.Columns.Add("Index", System.Type.GetType("System.Int32"));
            dt排序.Columns.Add("DisplayIndex", System.Type.GetType("System.Int32"));//显示序号
            //
            DataRow dr;
            foreach (DataGridViewColumn dgv列 in dgv_Main.Columns)
            {
                dr = dt排序.NewRow();
                dr["Index"] = dgv列.Index;
                dr["DisplayIndex"] = dgv列.DisplayIndex;
                dt排序.Rows.Add(dr);
            }
            // 排序
            dt排序.DefaultView.Sort = "DisplayIndex";
            // ToTable gives the rows in DisplayIndex order. For example, Index 0,1,2 with
            // DisplayIndex 2,0,1 comes out as column order 1,2,0.
            DataTable dt排序好的 = dt排序.DefaultView.ToTable();
            //
            int iIndex;
            List<DataGridViewColumn> lst列 = new List<DataGridViewColumn>();
            foreach (DataRow dr行 in dt排序好的.Rows)
            {
                iIndex = DataType.int_from_obj(dr行["Index"]);
                // Hidden columns are kept in the list, so callers check Visible themselves.
                lst列.Add(dgv_Main.Columns[iIndex]);
            }
            return lst列;
        }
        /// <summary> 
        /// 将DataGridView的数据写入到Excel文件里 
        /// </summary> 
        /// <param name="dgv_Main">DataGridView的对象</param> 
        /// <param name="fileName">文件名</param> 
        /// <param name="caption">标题</param> 
        /// <param name="number_cols">数值列的列名，每个列名前后加#</param> 
        /// <returns>成功返回true,否则返回false</returns> 
        public static bool writeExcelFile(DataGridView dgv_Main, string fileName, string caption, string number_cols)
        {
            string strExcel=string.Empty;
            int i数据集行数=0;
            List<DataGridViewColumn> lst列 = get_列(dgv_Main);
            /************************合并表头************************/
            DataTable dt表头;
            DataRow drExcel;
            string str表头行;
            string str表头名;
            int i可见列序号;
            //表头名是否已存在
            bool bHas;
            //
            string strInClum;
            string strMainClum;
            string strValue;
            //
            Type t类型;
            /************************创建Excel文件************************/
            // 创建一个文件
            if (File.Exists(fileName))
                File.Delete(fileName);
            // The file was deleted just above, so opening it in append mode still starts an empty
            // file. Encoding.Unicode writes UTF-16 little-endian with a byte-order mark.
            sw = new StreamWriter(fileName, true, Encoding.Unicode);
            // 数据行数，不含新行
            i数据集行数 = dgv_Main.RowCount;
            // Leaves out the placeholder new row that the grid shows when users can add rows. The
            // check for zero keeps the row index from becoming -1.
            if (i数据集行数 != 0 && dgv_Main.Rows[i数据集行数 - 1].IsNewRow)
                i数据集行数--;
            /*************************生成Excel主格式************************/
            strExcel = ExcelHeader();
            strExcel += @"<table border=""1"" cellpadding=""0"" cellspacing=""0"" style=""border-collapse:
 collapse;table-layout:fixed;"">"; 
            // This is an exact type check, so a grid whose type is derived from DataGridViewEx
            // gets no group header row.
            if (dgv_Main.GetType() == typeof(DataGridViewEx))
            {//按列的Tag合并表头
                dt表头 = new DataTable();
                dt表头.Columns.Add("name", Type.GetType("System.String"));
                dt表头.Columns.Add("start", Type.GetType("System.Int32"));
                dt表头.Columns.Add("count", Type.GetType("System.Int32"));
                str表头行 = "<tr>";
                // Counts only visible columns, in Columns order rather than display order, so
                // start positions skip hidden columns.
                i可见列序号 = 0;
                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    if (!dgv_Main.Columns[i].Visible)
                        continue;
                    if (dgv_Main.Columns[i].Tag != null)
                    {
                        str表头名 = dgv_Main.Columns[i].Tag.ToString();
                        bHas = false;
                        // Groups columns by the text of their Tag, and each later match adds one
                        // to the count. For example, visible columns A and B tagged "X", C with no
                        // tag, and D tagged "Y" give X start 0 count 2 and Y start 3 count 1.
                        foreach (DataRow dr行 in dt表头.Rows)
                        {
                            if (dr行["name"].ToString() == str表头名)
                            {
                                dr行["count"] = DataType.strToInt(dr行["count"].ToString()) + 1;
                                bHas = true;
                            }
                        }
                        if (!bHas)
                        {
                            drExcel = dt表头.NewRow();
                            drExcel["name"] = str表头名;
                            drExcel["start"] = i可见列序号;
                            drExcel["count"] = 1;
                            dt表头.Rows.Add(drExcel);
                        }
                    }
                    i可见列序号++;
                }
                // x:index is one-based, hence the +1, and mergeacross counts the extra cells after
                // the first, hence the -1. With the example above this gives x:index 1 mergeacross
                // 1 and x:index 4 mergeacross 0.
                foreach (DataRow dr行 in dt表头.Rows)
                    str表头行 = str表头行 + @"<td x:index=""" + (DataType.strToInt(dr行["start"].ToString()) + 1) + @""" x:mergeacross=""" + (DataType.strToInt(dr行["count"].ToString()) - 1) + @""">" + EscapeText(dr行["name"].ToString()) + "</td>";
                str表头行 += "</tr>";
                strExcel += str表头行;
            }
            // The caption is a single-cell row placed after any group header row and before the
            // column headings.
            if (caption != null && caption.Trim() != "") //包含标题信息 
            {
                strExcel += @"<tr><td height=""30"" style=""font-family:微软雅黑; font-size:16px; font-weight:800; font-style:normal; color:Black; background-color:White; border:windowframeWhite;"">" + EscapeText(caption) + "</td></tr>";
            }
            // The first write sends the style block, the table start, the optional group header
            // row and the caption row.
            if (!WriteIntoFile(strExcel, false))
                return false;
            /*************************列标题************************/
            strExcel = "<tr>";
            // Header cells follow display order and include only visible columns. Their bare <td>
            // gets x:str later in ConvertHTMLToExcelXML.
            foreach (DataGridViewColumn dgv列 in lst列)
            {
                if (dgv列.Visible)
                    strExcel +=  "<td>" + EscapeText(dgv列.HeaderText) + "</td>";
            }
            strExcel +="</tr>";
            if (!WriteIntoFile(strExcel, false))
                return false;
            /*************************加载数据************************/
            for (int i行 = 0; i行 < i数据集行数; i行++)
            {
                strExcel = "<tr>";
                foreach (DataGridViewColumn dgv列 in lst列)
                {
                    if (!dgv_Main.Columns[dgv列.Index].Visible)
                        continue;
                    // number_cols must wrap each name in #, for example "#Qty##Price#". The search
                    // is a substring match on the wrapped name, so a name matches only as a whole
                    // name.
                    if (number_cols.IndexOf("#" + dgv列.Name + "#")>=0)
                        strMainClum = @" x:num";
                    else
                        strMainClum = @" x:str";
                    //
                    strInClum = @"<td" + strMainClum + ">";
                    // A null value produces an empty cell that keeps its type attribute.
                    if (dgv_Main.Rows[i行].Cells[dgv列.Index].Value != null)
                    {
                        strValue = dgv_Main.Rows[i行].Cells[dgv列.Index].Value.ToString();
                        t类型 = dgv_Main.Rows[i行].Cells[dgv列.Index].Value.GetType();
                        // int and decimal values become x:num even when their column is not listed
                        // in number_cols. Other numeric types such as double stay x:str unless
                        // listed.
                        if (t类型 == typeof(int) || t类型 == typeof(decimal))
                            strInClum = strInClum.Replace(@" x:str", @" x:num");
                        if (t类型 == typeof(DateTime))
                        {
                            // A DateTime value is turned back from its string form and formatted
                            // with the column's Format. Without a Format, the value's default
                            // ToString text is kept.
                            if (dgv列.DefaultCellStyle.Format != null && dgv列.DefaultCellStyle.Format != "")
                            {
                                DateTime dt = DataType.ToDateTime(strValue);
                                strValue = dt.ToString(dgv列.DefaultCellStyle.Format);
                            }
                        }
                        // Line breaks are removed so that each cell stays on one line of text. For
                        // example, "a\r\nb" becomes "ab".
                        strValue = strValue.Replace("\r", "");
                        strValue = strValue.Replace("\n", "");
                        strInClum += EscapeText(strValue);
                    }
                    //
                    strInClum += "</td>";
                    strExcel += strInClum;
                }
                strExcel +="</tr>";
                // Each row is written as soon as it is built, so only one row of markup is held in
                // memory at a time.
                if (!WriteIntoFile(strExcel, false))
                    return false;
            }
            //
            strExcel = "</table>";
            /**********写入str到文件***********/
            if (!WriteIntoFile(strExcel, true))
                return false;
            return true;
        }
        // 写入指定的字符串到指定的文件 
        private static bool WriteIntoFile(object strExcelXml, bool willClose) 
        { 
            // Every chunk goes through ConvertHTMLToExcelXML before it reaches the shared writer.
            try { 
                sw.Write(ConvertHTMLToExcelXML(strExcelXml)); 
                if (willClose) 
                { 
                    sw.Close(); 
                } 
                return true; 
            } 
            catch (Exception e) 
            {
                // Any write error is shown to the user in a dialog box and reported to the caller
                // as false.
                MessageBox.Show(e.Message);
                return false; 
            }
        }
        /// <summary> 
        /// 生成样式 
        /// </summary> 
        /// <returns>样式字符串</returns> 
        private string WriteFirstWorkSheet()
        {
            string d = string.Empty;
            string a = string.Empty;
            a += @"<Style ss:ID=""s900"">" + d;
            a += @" <Borders>" + d;
            a += @" <Border ss:Position=""Bottom"" ss:LineStyle=""Continuous"" ss:Color=""#000000"" ss:Weight=""1""/>" + d;
            a += @" <Border ss:Position=""Top"" ss:LineStyle=""Continuous"" ss:Color=""#000000"" ss:Weight=""1""/>" + d;
            a += @" </Borders>" + d;
            a += @" </Style>" + d;
            a += @"<Style ss:ID=""s1"">" + d;
            a += @" <NumberFormat ss:Format=""Text""/>" + d;
            a += @" </Style>" + d;
            a += @"<Style ss:ID=""s2"">" + d;
            a += @" <NumberFormat ss:Format=""General Number""/>" + d;
            a += @" </Style>" + d;
            a += @"<Style ss:ID=""s3"">" + d;
            a += @" <NumberFormat ss:Format=""Medium Date""/>" + d;
            a += @" </Style>" + d;
            a += @"<Style ss:ID=""s4"">" + d;
            a += @" <NumberFormat ss:Format=""HH:mm:ss""/>" + d;
            a += @" </Style>" + d;
            a += @"<Style ss:ID=""s5"">" + d;
            a += @" <NumberFormat ss:Format=""dd/mm/yyyy hh:mm:ss""/>" + d;
            //
            return a;
        }
        /// <summary>
        /// Only the exact text "&lt;td&gt;" is changed, so header cells become text cells. Data
        /// cells, which already carry " x:num" or " x:str", are left as they are.
        /// </summary>
        private static string ConvertHTMLToExcelXML(object strHtml)
        {
            strHtml=((string)strHtml).Replace("<tr>", "<tr>");
            strHtml=((string)strHtml).Replace("</tr>", "</tr>");
            strHtml=((string)strHtml).Replace("<td>", "<td x:str>");
            strHtml=((string)strHtml).Replace("</td>", "</td>");
            return (string)strHtml;
        }
        /// <summary>
        /// &amp; is replaced first so that the entities added afterwards are not escaped again.
        /// Quotes are left alone because the text is only placed in element content, and null is
        /// returned as it is.
        /// </summary>
        private static string EscapeText(string s)
        {
            if (s == null)
                return s;
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
        /// <summary>
        /// Builds the Styles block: the Default style and s00, which draws a thin border on all
        /// four sides. writeExcelFile writes it before the table start.
        /// </summary>
        private static string ExcelHeader()
        {
            StringBuilder str = new StringBuilder();
            str.Append(@"<Styles>");
            str.Append(@"<Style ss:ID=""Default"" ss:Name=""Normal"">");
            str.Append(@"<Alignment ss:Vertical=""Bottom""/>");
            str.Append(@"<Borders/>");
            str.Append(@"</Style>");
            str.Append(@"<Style ss:ID=""s00"" ss:Name=""Border"">");
            str.Append(@"<Borders>");
            str.Append(@"<Border ss:Position=""Bottom"" ss:LineStyle=""Continuous"" ss:Weight=""1""/>");
            str.Append(@"<Border ss:Position=""Left"" ss:LineStyle=""Continuous"" ss:Weight=""1""/>");
            str.Append(@"<Border ss:Position=""Right"" ss:LineStyle=""Continuous"" ss:Weight=""1""/>");
            str.Append(@"<Border ss:Position=""Top"" ss:LineStyle=""Continuous"" ss:Weight=""1""/>");
            str.Append(@"</Borders>");
            str.Append(@" </Style>");
            str.Append(@"</Styles>");
            return str.ToString();
        }
        /// <summary>
        /// Reads the file line by line and joins the lines with no separator, because d is empty.
        /// The last ReadLine returns null, which adds nothing, so the lines "a" and "b" give "ab".
        /// </summary>
        private string ExcelStyles(string filename)
        {
            System.IO.StreamReader sr = null;
            string d = string.Empty;
            string str;
            string s = "";
            sr = File.OpenText(filename);
            str = sr.ReadLine();
            s = str;
            while (str != null)
            {
                str = sr.ReadLine();
                s = s + str + d;
            }
            sr.Close();
            return s;
        }
        /// <summary>
        /// Returns only the opening WorksheetOptions tag with its namespace, with no closing tag.
        /// </summary>
        private static string ExcelWorkSheetOptions()
        {
            StringBuilder str = new StringBuilder();
            str.Append(@"<WorksheetOptions xmlns=""urn:schemas-Microsoft-com:office:Excel"">");
            return str.ToString();
        }
    }
}
