/*
 * Prints a DataGridView page by page through a PrintDocument. The constructor captures the print
 * settings and page geometry, and lists the grid's column names in display order. DrawDataGridView
 * is called once per page: it runs Calculate (which does its work only on the first call), then
 * DrawHeader, DrawRows and DrawEnd, and returns whether another page follows. When the visible
 * columns are wider than the printable area, they are split into column groups. Each group is
 * printed as its own pass over all rows, and CurrentRow carries the row position from page to
 * page. Visible columns that share a Tag get a merged header above their own header cells, and
 * CurrentRow and PageNumber are static, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

namespace Frame.MyControls
{
    public class DataGridViewPrinter
    {
        #region Private Members
        private DataGridView TheDataGridView;
        private PrintDocument ThePrintDocument;
        private bool IsCenterOnPage;
        private bool IsWithTitle;
        private string TheTitleText;
        /// <summary>
        /// Resets the static page counter, so the next DrawHeader call with paging on prints page
        /// 1; because the field is static, this affects every instance.
        /// </summary>
        public void Initialize_PageNumber()
        {
            PageNumber = 0;
        }
        private string TheHeaderText;
        private string TheEndText;
        /// <summary>
        /// Chooses how Calculate sizes the table: true measures header and cell text to size each
        /// column and draws cells without wrapping; false keeps the grid's own column widths and
        /// makes rows taller for wrapped text.
        /// </summary>
        private bool Is_自动调整为最小列宽;
        /// <summary>
        /// Font size in points used to re-create header and cell fonts; the constructor overwrites
        /// this default of 9.
        /// </summary>
        private int Int_表格字号 = 9;
        private Font TheTitleFont;
        private Color TheTitleColor;
        private bool IsWithPaging;
        /// <summary>
        /// Static index of the next grid row to print; it persists between DrawDataGridView calls
        /// and returns to 0 after each column group is finished.
        /// </summary>
        static int CurrentRow;
        /// <summary>
        /// Static page counter, incremented by DrawHeader on every page when paging is on.
        /// </summary>
        static int PageNumber;
        /// <summary>
        /// Makes Calculate run only on the first page; the width, height and group lists are
        /// appended to, so a second run would add to them again.
        /// </summary>
        private bool _isJustOnce = true;

        private int PageWidth;
        private int PageHeight;

        private int LeftMargin;
        private int TopMargin;
        private int RightMargin;
        private int BottomMargin;

        /// <summary>
        /// Vertical drawing cursor; DrawHeader resets it to TopMargin on each page, and each
        /// drawing step moves it down.
        /// </summary>
        private float CurrentY;
        /// <summary>
        /// Height of measured header text, set by Calculate; in the merged-header layout DrawHeader
        /// uses it for each of the two header rows.
        /// </summary>
        private float RowHeaderHeight;

        /// <summary>
        /// Row heights, read in DrawRows by grid row index (CurrentRow).
        /// </summary>
        private List<float> RowsHeight;
        /// <summary>
        /// One width per display position, hidden columns included, so the index matches
        /// orderColumnsName.
        /// </summary>
        private List<float> ColumnsWidth;
        /// <summary>
        /// Column Names sorted by DisplayIndex; every column lookup in this class goes through this
        /// list.
        /// </summary>
        private List<string> orderColumnsName = new List<string>();

        /// <summary>
        /// Sum of the widths of visible columns only.
        /// </summary>
        private float TheDataGridViewWidth;

        /// <summary>
        /// Each entry is a half-open range {start, end} of display positions printed in one
        /// horizontal pass; mColumnPointsWidth holds the visible width of each range, and
        /// mColumnPoint is the range currently being printed.
        /// </summary>
        private List<int[]> mColumnPoints;
        private List<float> mColumnPointsWidth;
        private int mColumnPoint;
        #endregion
        #region Public Methods

        /// <summary>
        /// The constructor, used to initialize variables and to do some calculations (optional)
        /// </summary>
        /// <param name="aDataGridView">The DataGridView control that will be printed</param>
        /// <param name="aPrintDocument">The PrintDocument control that will do the printing</param>
        /// <param name="CenterOnPage">Determines if the table will be printed in the center of the page horizontally</param>
        /// <param name="WithTitle">Determines if the table will be printed with a title at the top</param>
        /// <param name="aTitleText">The Text of the title if the table will be printed withit</param>
        /// <param name="aHeaderText">The Text printed at the top of the page</param>
        /// <param name="aEndText">The Text printed at the bottom of the page</param>
        /// <param name="aTitleFont">The font of the title text</param>
        /// <param name="aTitleColor">The color of the title text</param>
        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument,
            bool CenterOnPage, bool WithTitle,
            string aTitleText, string aHeaderText, string aEndText, Font aTitleFont,
            Color aTitleColor, bool WithPaging,bool aIs_自动调整为最小列宽,int aint__表格字号)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;

            IsWithTitle = WithTitle;
            TheTitleText = aTitleText;
           
            TheHeaderText = aHeaderText;
            TheEndText = aEndText;

            TheTitleFont = aTitleFont;
           
            TheTitleColor = aTitleColor;

            IsWithPaging = WithPaging;

            PageNumber = 0;

            _isJustOnce = true;
            orderColumnsName = new List<string>();

            Is_自动调整为最小列宽= aIs_自动调整为最小列宽;
            Int_表格字号= aint__表格字号;

            RowsHeight = new List<float>();
            ColumnsWidth = new List<float>();
            mColumnPoints = new List<int[]>();
            mColumnPointsWidth = new List<float>();

            //  Now is the time to determine the height and width of the table to print.

            PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
            PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            // In landscape, the paper's sides are swapped; for example, an 850 by 1100 paper size
            // gives a PageWidth of 1100 and a PageHeight of 850.
            if (ThePrintDocument.DefaultPageSettings.Landscape)
            {
                PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
                PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
            }

            LeftMargin = ThePrintDocument.DefaultPageSettings.Margins.Left;
            TopMargin = ThePrintDocument.DefaultPageSettings.Margins.Top;
            RightMargin = ThePrintDocument.DefaultPageSettings.Margins.Right;
            BottomMargin = ThePrintDocument.DefaultPageSettings.Margins.Bottom;

            // CurrentRow is static, so creating a printer restarts row paging for all instances.
            CurrentRow = 0;

            //按显示顺序排列所有列
            DataTable table = new DataTable();
            table.Columns.Add("columnName", typeof(string));
            table.Columns.Add("displayIndex", typeof(int));

            // Sorting is done through a DataTable view. For example, columns A, B and C with
            // DisplayIndex 2, 0 and 1 give orderColumnsName B, C, A.
            for (int i = 0; i < TheDataGridView.Columns.Count; i++)//找出所有列
            {
                DataRow row = table.NewRow();
                row["columnName"] = TheDataGridView.Columns[i].Name;
                row["displayIndex"] = TheDataGridView.Columns[i].DisplayIndex;
                table.Rows.Add(row);
            }
            DataView dataview = table.DefaultView;
            dataview.Sort = "displayIndex Asc";
            table = dataview.ToTable();

            for (int rows = 0; rows < table.Rows.Count; rows++)
            {
                orderColumnsName.Add(table.Rows[rows]["columnName"].ToString());
            }
        }

        /// <summary>
        /// The function that calculate the hieght of the rows and the width of columns
        /// </summary>
        private void Calculate(Graphics g)
        {
            // Only the first page measures; later pages reuse the stored widths, heights and
            // column groups.
            if (!_isJustOnce)
                return;
            _isJustOnce = false;

            SizeF size = new SizeF();
            Font f = null;
            TheDataGridViewWidth = 0;

            // Each column's width becomes the widest of its header text (Tag plus HeaderText) and
            // every cell's formatted text, all measured at Int_表格字号 in the font's own family and
            // style.
            if (Is_自动调整为最小列宽)
            {
                //计算每一列的宽度,取表头和所有单元格中最宽的
                for (int j = 0; j < orderColumnsName.Count; j++)
                {
                    DataGridViewColumn column = TheDataGridView.Columns[orderColumnsName[j]];

                    f = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (f == null)//如果表头没有设定,用datagridview的默认字体;
                        f = TheDataGridView.DefaultCellStyle.Font;
                    // A new Font is built to keep the family and style while forcing the
                    // configured size.
                    f = new Font(f.FontFamily, Int_表格字号, f.Style);

                    string tag = column.Tag == null ? "" : column.Tag.ToString();
                    size = g.MeasureString(tag + column.HeaderText, f);
                    float width = size.Width;
                    RowHeaderHeight = size.Height;

                    // Rows inherit the grid's default font when their own style has none.
                    for (int k = 0; k < TheDataGridView.Rows.Count; k++)
                    {
                        f = TheDataGridView.Rows[k].DefaultCellStyle.Font;
                        if (f == null)//如果行没有设定,用datagridview的默认字体;
                            f = TheDataGridView.DefaultCellStyle.Font;
                        f = new Font(f.FontFamily, Int_表格字号, f.Style);

                        // Row height comes from a fixed sample string measured in the row font,
                        // not from the cell contents.
                        size = g.MeasureString("测试", f);
                        RowsHeight.Add(size.Height);

                        size = g.MeasureString(TheDataGridView.Rows[k].Cells[orderColumnsName[j]].EditedFormattedValue.ToString(), f);
                        if (size.Width > width)
                            width = size.Width;
                    }

                    // Hidden columns still get a ColumnsWidth entry so indexes stay aligned, but
                    // they are not added to the table width.
                    if (column.Visible)
                        TheDataGridViewWidth += width;
                    ColumnsWidth.Add(width);
                }
            }
            else
            {
                //列宽取datagridview中的列宽
                for (int j = 0; j < orderColumnsName.Count; j++)
                {
                    // Uses the grid's own column width, so the print keeps the on-screen
                    // proportions.
                    float width = TheDataGridView.Columns[orderColumnsName[j]].Width;
                    if (TheDataGridView.Columns[orderColumnsName[j]].Visible)
                        TheDataGridViewWidth += width;
                    ColumnsWidth.Add(width);
                }

                //行高按单元格内容需要的行数计算
                for (int k = 0; k < TheDataGridView.Rows.Count; k++)
                {
                    f = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (f == null)//如果表头没有设定,用datagridview的默认字体;
                        f = TheDataGridView.DefaultCellStyle.Font;

                    // A row's height is the sample height times the most lines any visible cell
                    // needs. A cell 250 wide in a 100-wide column needs (int)(2.5)+1 = 3 lines.
                    int lines = 1;
                    for (int j = 0; j < orderColumnsName.Count; j++)
                    {
                        DataGridViewColumn column = TheDataGridView.Columns[orderColumnsName[j]];
                        if (!column.Visible)
                            continue;

                        f = new Font(f.FontFamily, Int_表格字号, f.Style);

                        string tag = column.Tag == null ? "" : column.Tag.ToString();
                        size = g.MeasureString(tag + column.HeaderText, f);
                        float columnWidth = column.Width;
                        RowHeaderHeight = size.Height;

                        size = g.MeasureString(TheDataGridView.Rows[k].Cells[orderColumnsName[j]].EditedFormattedValue.ToString(), f);
                        float textWidth = size.Width;
                        // The check on columnWidth > 0 avoids dividing by zero for zero-width
                        // columns; text that fits keeps one line.
                        if (columnWidth > 0 && textWidth > columnWidth)
                        {
                            int count = (int)(textWidth / columnWidth) + 1;
                            if (count > lines)
                                lines = count;
                        }
                    }

                    size = g.MeasureString("测试", f);
                    RowsHeight.Add(size.Height * lines);
                }
            }

            //按页面宽度把列分成若干组,每组打印在一页上
            int startColumn = 0;
            for (int j = 0; j < orderColumnsName.Count; j++)
            {
                if (TheDataGridView.Columns[orderColumnsName[j]].Visible)
                {
                    startColumn = j;
                    break;
                }
            }

            int endColumn = TheDataGridView.Columns.Count;
            for (int j = orderColumnsName.Count - 1; j >= 0; j--)
            {
                if (TheDataGridView.Columns[orderColumnsName[j]].Visible)
                {
                    endColumn = j + 1;
                    break;
                }
            }

            // When the table fits, there is one group covering all visible columns. Otherwise,
            // columns are added until the sum passes the printable width, then the group so far is
            // closed and a new one starts at the column that overflowed.
            float pageColumnsWidth = TheDataGridViewWidth;
            float printableWidth = (float)PageWidth - (float)LeftMargin - RightMargin;
            if (TheDataGridViewWidth > printableWidth)
            {
                pageColumnsWidth = 0;
                for (int j = 0; j < orderColumnsName.Count; j++)
                {
                    if (TheDataGridView.Columns[orderColumnsName[j]].Visible)
                    {
                        // Example with a printable width of 700 and widths 300, 300 and 200: at
                        // j=2 the sum of 800 overflows, so {0,2} with width 600 is stored and the
                        // next group starts at 2 with width 200.
                        pageColumnsWidth += ColumnsWidth[j];
                        if (pageColumnsWidth > printableWidth)
                        {
                            pageColumnsWidth -= ColumnsWidth[j];
                            // endColumn here still holds the previous iteration's j+1, which
                            // equals j, so the stored range ends just before the column that
                            // overflowed.
                            mColumnPoints.Add(new int[] { startColumn, endColumn });
                            mColumnPointsWidth.Add(pageColumnsWidth);
                            startColumn = j;
                            pageColumnsWidth = ColumnsWidth[j];
                        }
                    }
                    endColumn = j + 1;
                }
            }

            // Closes the last group, or the only one; mColumnPoint starts at the first group.
            mColumnPoints.Add(new int[] { startColumn, endColumn });
            mColumnPointsWidth.Add(pageColumnsWidth);
            mColumnPoint = 0;
        }

        /// <summary>
        /// 获取合并单元格列头的文本值
        /// </summary>
        /// <returns></returns>
        private DataTable get_合并表头信息()
        {
            // One row per distinct Tag of a visible column. colIndex is the position of its first
            // column, counted among visible columns only, in display order. colCount
            // counts every visible column with the same Tag, whether adjacent or not.
            DataTable table = new DataTable();
            table.Columns.Add("colValue", typeof(string));
            table.Columns.Add("colIndex", typeof(int));
            table.Columns.Add("colCount", typeof(int));//合并单元格数量

            int colIndex = 0;
            // Indexes orderColumnsName by Columns.Count; both have the same length, since the
            // constructor fills the list from every column.
            for (int index = 0; index < TheDataGridView.Columns.Count; index++)
            {
                if (!TheDataGridView.Columns[orderColumnsName[index]].Visible)
                    continue;

                if (TheDataGridView.Columns[orderColumnsName[index]].Tag != null)
                {
                    string values = TheDataGridView.Columns[orderColumnsName[index]].Tag.ToString();
                    bool isAdded = false;
                    foreach (DataRow dr in table.Rows)//先判断是否已经添加该列
                    {
                        if (dr["colValue"].ToString() == values)
                        {
                            dr["colCount"] = DataType.strToInt(dr["colCount"].ToString()) + 1;
                            isAdded = true;
                        }
                    }
                    if (!isAdded)
                    {
                        DataRow r = table.NewRow();
                        r["colValue"] = values;
                        r["colIndex"] = colIndex;
                        r["colCount"] = 1;
                        table.Rows.Add(r);
                    }
                }
                colIndex++;
            }
            return table;
        }

        /// <summary>
        /// Counts the visible columns before a display position, which gives the same visible index
        /// as colIndex in get_合并表头信息. For example, if positions 0 and 2 are visible and 1 is
        /// hidden, position 2 maps to 1.
        /// </summary>
        private int GetVisiblePosition(int displayPosition)
        {
            int count = 0;
            for (int j = 0; j < displayPosition; j++)
            {
                if (TheDataGridView.Columns[orderColumnsName[j]].Visible)
                    count++;
            }
            return count;
        }

        private void DrawEnd(Graphics g)
        {
            // An empty end text draws nothing and leaves CurrentY unchanged.
            if (TheEndText == "")
            {
                return;
            }
            StringFormat TitleFormat = new StringFormat();
            TitleFormat.Trimming = StringTrimming.Word;
            TitleFormat.FormatFlags = StringFormatFlags.FitBlackBox;
            TitleFormat.Alignment = StringAlignment.Near;
            SizeF stringSize = g.MeasureString(TheEndText, TheTitleFont);
            float textWidth = stringSize.Width;
            // The end text is laid out in the full printable width, just below the last row drawn
            // on this page.
            float width = (PageWidth - RightMargin - LeftMargin);
            int lines = 1;
            if (textWidth > width)
            {
                // Estimates how many lines the text wraps into so the rectangle is tall enough.
                // Text 1500 wide in 700 wraps to (int)(2.14)+1 = 3 lines.
                lines = (int)(textWidth / width) + 1;
            }
            RectangleF TitleRect = new RectangleF(LeftMargin + 10, CurrentY, width, g.MeasureString(TheEndText, TheTitleFont).Height * lines);
            g.DrawString(TheEndText, TheTitleFont, new SolidBrush(TheTitleColor), TitleRect, TitleFormat);
            CurrentY += g.MeasureString(TheEndText, TheTitleFont).Height;

        }

        /// <summary>
        /// Draws rows of the current column group from CurrentRow until the page is full. It
        /// returns true when a page fills mid-group or when another column group remains. It
        /// returns false after the last row of the last group, setting mColumnPoint back to 0.
        /// </summary>
        private bool DrawRows(Graphics g)
        {
            Pen GridPen = new Pen(TheDataGridView.GridColor, 1);

            StringFormat CellFormat = new StringFormat();
            CellFormat.Trimming = StringTrimming.Word;
            // With measured widths, text stays on one line; with grid widths, it may wrap into the
            // taller rows computed in Calculate.
            if (Is_自动调整为最小列宽)
                CellFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            else
                CellFormat.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoClip;

            while (CurrentRow < TheDataGridView.Rows.Count)
            {
                DataGridViewRow row = TheDataGridView.Rows[CurrentRow];
                // Hidden rows are skipped without moving CurrentY, but they still use up their
                // index.
                if (row.Visible)
                {
                    Font CellFont = row.DefaultCellStyle.Font;
                    if (CellFont == null)//如果行没有设定,用datagridview的默认字体;
                        CellFont = TheDataGridView.DefaultCellStyle.Font;
                    CellFont = new Font(CellFont.FontFamily, Int_表格字号, CellFont.Style);

                    Color CellForeColor = row.DefaultCellStyle.ForeColor;
                    if (CellForeColor.IsEmpty)
                        CellForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
                    SolidBrush ForeBrush = new SolidBrush(CellForeColor);

                    Color CellbackColor = row.DefaultCellStyle.BackColor;
                    SolidBrush backBrush;
                    if (!CellbackColor.IsEmpty)
                        backBrush = new SolidBrush(CellbackColor);
                    else
                        backBrush = new SolidBrush(TheDataGridView.DefaultCellStyle.BackColor);

                    float TheX = LeftMargin;
                    // Centers the current group between the margins. With PageWidth 850, margins
                    // of 100 and a group 450 wide, TheX = 100 + (650 - 450) / 2 = 200.
                    if (IsCenterOnPage)
                        TheX += ((float)PageWidth - (float)RightMargin - LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;

                    // The row background spans the whole group width before the cells are drawn
                    // over it.
                    RectangleF RowRect = new RectangleF(TheX, CurrentY, mColumnPointsWidth[mColumnPoint], RowsHeight[CurrentRow]);
                    g.FillRectangle(backBrush, RowRect);

                    // Walks the group's half-open range of display positions and skips hidden
                    // columns, so hidden columns take up no space.
                    for (int CurrentCol = mColumnPoints[mColumnPoint][0]; CurrentCol < mColumnPoints[mColumnPoint][1]; CurrentCol++)
                    {
                        DataGridViewColumn column = TheDataGridView.Columns[orderColumnsName[CurrentCol]];
                        if (!column.Visible)
                            continue;

                        // Works on the enum name, so MiddleRight maps to Far, TopCenter to Center,
                        // and anything else, NotSet included, to Near.
                        string alignment = column.DefaultCellStyle.Alignment.ToString();
                        if (alignment.Contains("Right"))
                            CellFormat.Alignment = StringAlignment.Far;
                        else if (alignment.Contains("Center"))
                            CellFormat.Alignment = StringAlignment.Center;
                        else
                            CellFormat.Alignment = StringAlignment.Near;

                        float TheWidth = ColumnsWidth[CurrentCol];
                        RectangleF CellRect = new RectangleF(TheX, CurrentY, TheWidth, RowsHeight[CurrentRow]);
                        g.DrawString(row.Cells[orderColumnsName[CurrentCol]].EditedFormattedValue.ToString(), CellFont, ForeBrush, CellRect, CellFormat);

                        // Cell borders follow the grid: none when CellBorderStyle is None.
                        if (TheDataGridView.CellBorderStyle != DataGridViewCellBorderStyle.None)
                            g.DrawRectangle(GridPen, TheX, CurrentY, TheWidth, RowsHeight[CurrentRow]);//单元格线条

                        TheX += TheWidth;
                    }

                    CurrentY += RowsHeight[CurrentRow];
                    // The check comes after the row is drawn, so the row that crosses the limit
                    // stays on this page; CurrentRow moves past it before returning, so the next
                    // page starts at the following row.
                    if ((int)CurrentY > PageHeight - TopMargin - BottomMargin)
                    {
                        CurrentRow++;
                        return true;
                    }
                }
                CurrentRow++;
            }

            // All rows are done for this group: rows start again at 0 and the next group is
            // chosen. Returning true makes the next page print that group.
            CurrentRow = 0;
            mColumnPoint++;
            if (mColumnPoint != mColumnPoints.Count)
            {
                return true;
            }
            mColumnPoint = 0;
            return false;
        }

        /// <summary>
        /// The funtion that prints the DataGridView depending on the values of the public members that were set before
        /// </summary>
        /// <param name="g">The Graphics suplied by the PrintDocument during the PrintPage event</param>
        /// <returns></returns>
        public bool DrawDataGridView(Graphics g)
        {
            // The order matters. Calculate fills the lists that DrawHeader and DrawRows index,
            // DrawHeader resets CurrentY, DrawRows moves the row and group state, and DrawEnd
            // draws below the last row. Any exception shows a message box and returns false, which
            // reports that no more pages follow.
            try
            {
                bool bContinue;
                Calculate(g);
                DrawHeader(g);
                bContinue = DrawRows(g);
                DrawEnd(g);
                return bContinue;
            }
            catch (Exception exc)
            {
                MessageBox.Show("打印出错：" + exc.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        private void DrawHeader(Graphics g)
        {
            // Every page starts drawing at the top margin.
            CurrentY = TopMargin;

            if (IsWithPaging)
            {
                // The counter is static and only goes back to 0 through the constructor or
                // Initialize_PageNumber.
                PageNumber++;
                string PageNumberString = "页 " + PageNumber.ToString() + "  ";
                StringFormat PageNumberFormat = new StringFormat();
                PageNumberFormat.Trimming = StringTrimming.Word;
                PageNumberFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                PageNumberFormat.Alignment = StringAlignment.Far;
                Font PageNumberFont = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point);
                RectangleF ThePageNumberRect = new RectangleF(LeftMargin, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(PageNumberString, PageNumberFont).Height);
                g.DrawString(PageNumberString, PageNumberFont, new SolidBrush(Color.Black), ThePageNumberRect, PageNumberFormat);
                CurrentY += g.MeasureString(PageNumberString, PageNumberFont).Height;
            }

            if (IsWithTitle)
            {
                StringFormat TitleFormat = new StringFormat();
                TitleFormat.Trimming = StringTrimming.Word;
                TitleFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                if (IsCenterOnPage)
                    TitleFormat.Alignment = StringAlignment.Center;
                else
                    TitleFormat.Alignment = StringAlignment.Near;
                // The title spans the printable width; it is centered only when the table is
                // centered.
                RectangleF TitleRect = new RectangleF(LeftMargin, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheTitleText, TheTitleFont).Height);
                g.DrawString(TheTitleText, TheTitleFont, new SolidBrush(TheTitleColor), TitleRect, TitleFormat);
                CurrentY += g.MeasureString(TheTitleText, TheTitleFont).Height;
            }

            // The header text uses the title font and color, indented 10 units from the left
            // margin.
            if (TheHeaderText != "")
            {
                StringFormat HeaderTextFormat = new StringFormat();
                HeaderTextFormat.Trimming = StringTrimming.Word;
                HeaderTextFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                HeaderTextFormat.Alignment = StringAlignment.Near;
                RectangleF TheHeaderRect = new RectangleF(LeftMargin + 10, CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheHeaderText, TheTitleFont).Height);
                g.DrawString(TheHeaderText, TheTitleFont, new SolidBrush(TheTitleColor), TheHeaderRect, HeaderTextFormat);
                CurrentY += g.MeasureString(TheHeaderText, TheTitleFont).Height;
            }

            // Uses the same centering as DrawRows so the header cells line up with the cells
            // below.
            float TheX = LeftMargin;
            if (IsCenterOnPage)
                TheX += ((float)PageWidth - (float)RightMargin - LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;

            Color HeaderForeColor = TheDataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            if (HeaderForeColor.IsEmpty)
                HeaderForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
            SolidBrush HeaderForeBrush = new SolidBrush(HeaderForeColor);

            // The header background is always white, whatever the grid's header style.
            Color HeaderBackColor = Color.FromArgb(255, 255, 255);
            if (HeaderBackColor.IsEmpty)
                HeaderBackColor = TheDataGridView.DefaultCellStyle.BackColor;
            SolidBrush HeaderBackBrush = new SolidBrush(HeaderBackColor);

            Pen GridPen = new Pen(TheDataGridView.GridColor, 1);

            Font HeaderFont = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
            if (HeaderFont == null)//如果表头没有设定,用datagridview的默认字体;
                HeaderFont = TheDataGridView.DefaultCellStyle.Font;
            HeaderFont = new Font(HeaderFont.FontFamily, Int_表格字号, HeaderFont.Style);

            RectangleF HeaderRect = new RectangleF(TheX, CurrentY, mColumnPointsWidth[mColumnPoint], RowHeaderHeight);
            g.FillRectangle(HeaderBackBrush, HeaderRect);

            StringFormat CellFormat = new StringFormat();
            CellFormat.Trimming = StringTrimming.Word;
            CellFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            // The group table is rebuilt on each page. If any visible column has a Tag, the header
            // takes two rows: group captions at groupTop and column headers one RowHeaderHeight
            // below.
            DataTable tableHeaderInfomation = get_合并表头信息();
            bool hasGroupHeader = false;
            float groupTop = CurrentY;
            float groupWidth = 0;
            float groupLeft = TheX;
            if (tableHeaderInfomation != null && tableHeaderInfomation.Rows.Count > 0)
            {
                hasGroupHeader = true;
                CurrentY += RowHeaderHeight;
            }

            // One alignment, taken from the grid's column header style, is used for every column
            // header cell.
            string headerAlignment = TheDataGridView.ColumnHeadersDefaultCellStyle.Alignment.ToString();

            for (int index = mColumnPoints[mColumnPoint][0]; index < mColumnPoints[mColumnPoint][1]; index++)
            {
                DataGridViewColumn column = TheDataGridView.Columns[orderColumnsName[index]];
                if (!column.Visible)
                    continue;

                float TheWidth = ColumnsWidth[index];
                string tag = column.Tag == null ? "" : column.Tag.ToString();
                RectangleF TheValue;

                if (hasGroupHeader)
                {
                    bool isInGroup = false;
                    bool isGroupEnd = false;
                    string groupText = "";
                    // Converts the display position to a visible position so it can be compared
                    // with colIndex.
                    int visIndex = GetVisiblePosition(index);
                    // Finds the group whose range [colIndex, colIndex + colCount) holds this
                    // column. Example: Tag X first at visible position 2 with count 3 covers
                    // positions 2, 3 and 4. At 2 groupLeft is set, the width builds up, and at 4
                    // the caption is drawn across the total width.
                    foreach (DataRow row in tableHeaderInfomation.Rows)
                    {
                        int colIndex = DataType.int_from_obj(row["colIndex"]);
                        int colCount = DataType.int_from_obj(row["colCount"]);
                        groupText = DataType.string_from_obj(row["colValue"]);
                        if (visIndex < colIndex)
                            continue;
                        if (visIndex >= colIndex + colCount)
                            continue;

                        isInGroup = true;
                        groupWidth += TheWidth;
                        if (visIndex == colIndex + colCount - 1)
                            isGroupEnd = true;
                        if (visIndex == colIndex)
                            groupLeft = TheX;
                        break;
                    }

                    if (isInGroup)
                    {
                        //合并的表头画在上一行,列头画在下一行
                        CellFormat.Alignment = StringAlignment.Center;
                        // Draws a thin line along groupTop over each grouped cell as the upper
                        // edge of the caption row.
                        if (TheDataGridView.RowHeadersBorderStyle != DataGridViewHeaderBorderStyle.None)
                            g.DrawRectangle(GridPen, TheX, groupTop, TheWidth, 0.1f);

                        if (isGroupEnd)
                        {
                            RectangleF GroupRect = new RectangleF(groupLeft, groupTop, groupWidth, RowHeaderHeight);
                            g.DrawString(groupText, HeaderFont, HeaderForeBrush, GroupRect, CellFormat);
                            if (TheDataGridView.RowHeadersBorderStyle != DataGridViewHeaderBorderStyle.None)
                                g.DrawRectangle(GridPen, groupLeft + groupWidth, groupTop, 0.1f, RowHeaderHeight);
                            // Resets the width so the next group builds up from zero.
                            groupWidth = 0;
                        }

                        if (headerAlignment.Contains("Right"))
                            CellFormat.Alignment = StringAlignment.Far;
                        else if (headerAlignment.Contains("Center"))
                            CellFormat.Alignment = StringAlignment.Center;
                        else
                            CellFormat.Alignment = StringAlignment.Near;

                        // A grouped column's own header goes in the lower row, since CurrentY was
                        // already moved down.
                        TheValue = new RectangleF(TheX, CurrentY, TheWidth, RowHeaderHeight);
                    }
                    else
                    {
                        //不在合并表头中的列占两行
                        if (headerAlignment.Contains("Right"))
                            CellFormat.Alignment = StringAlignment.Far;
                        else if (headerAlignment.Contains("Center"))
                            CellFormat.Alignment = StringAlignment.Center;
                        else
                            CellFormat.Alignment = StringAlignment.Near;

                        // Columns without a group span both header rows, starting at groupTop.
                        TheValue = new RectangleF(TheX, groupTop, TheWidth, RowHeaderHeight * 2);
                    }
                }
                else
                {
                    if (headerAlignment.Contains("Right"))
                        CellFormat.Alignment = StringAlignment.Far;
                    else if (headerAlignment.Contains("Center"))
                        CellFormat.Alignment = StringAlignment.Center;
                    else
                        CellFormat.Alignment = StringAlignment.Near;

                    TheValue = new RectangleF(TheX, CurrentY, TheWidth, RowHeaderHeight);
                }

                // The text is Tag plus HeaderText, the same string Calculate measured.
                g.DrawString(tag + column.HeaderText, HeaderFont, HeaderForeBrush, TheValue, CellFormat);
                // Header cell borders depend on RowHeadersBorderStyle, not on the column header
                // style.
                if (TheDataGridView.RowHeadersBorderStyle != DataGridViewHeaderBorderStyle.None)
                    g.DrawRectangle(GridPen, TheValue.X, TheValue.Y, TheValue.Width, TheValue.Height);

                TheX += TheWidth;
            }

            // Moves below the column header row; with merged headers CurrentY was moved once
            // before, so rows start two header heights below groupTop.
            CurrentY += RowHeaderHeight;
        }
        #endregion
    }
}
