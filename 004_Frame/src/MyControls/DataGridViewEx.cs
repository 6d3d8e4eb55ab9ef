using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// A grid whose column headers can be grouped: AddSpanHeader(column, count, text) puts text
    /// over count columns from column, in an upper header row. The grouped columns carry the text
    /// in their Tag, which dgvToExcel reads to write the same grouped heading row.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// A cell style with nothing set, for cells that show as plain empty cells.
        /// </summary>
        public static DataGridViewCellStyle EmptyCellStyle = new DataGridViewCellStyle();

        private readonly Dictionary<int, KeyValuePair<int, string>> spans = new Dictionary<int, KeyValuePair<int, string>>();

        public void AddSpanHeader(int ColIndex, int ColCount, string Text)
        {
            if (spans.Count == 0)
            {
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.ColumnHeadersHeight = this.ColumnHeadersHeight * 2;
            }
            spans[ColIndex] = new KeyValuePair<int, string>(ColCount, Text);
            for (int i = ColIndex; i < ColIndex + ColCount && i < this.Columns.Count; i++)
            {
                this.Columns[i].Tag = Text;
            }
            this.Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || e.Handled)
            {
                return;
            }
            foreach (KeyValuePair<int, KeyValuePair<int, string>> span in spans)
            {
                if (e.ColumnIndex < span.Key || e.ColumnIndex >= span.Key + span.Value.Key)
                {
                    continue;
                }
                Rectangle cell = e.CellBounds;
                int half = cell.Height / 2;
                e.PaintBackground(cell, false);
                using (Pen pen = new Pen(this.GridColor))
                {
                    e.Graphics.DrawLine(pen, cell.Left, cell.Top + half, cell.Right, cell.Top + half);
                    e.Graphics.DrawLine(pen, cell.Right - 1, cell.Top + half, cell.Right - 1, cell.Bottom);
                }
                TextRenderer.DrawText(e.Graphics, this.Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font,
                    new Rectangle(cell.Left, cell.Top + half, cell.Width, cell.Height - half), e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                // The group's text is drawn across all its columns, clipped to this cell.
                Rectangle group = new Rectangle(cell.Left, cell.Top, 0, half);
                for (int i = span.Key; i < span.Key + span.Value.Key && i < this.Columns.Count; i++)
                {
                    if (!this.Columns[i].Visible) continue;
                    if (i < e.ColumnIndex) group.X -= this.Columns[i].Width;
                    group.Width += this.Columns[i].Width;
                }
                Region clip = e.Graphics.Clip;
                e.Graphics.SetClip(cell);
                TextRenderer.DrawText(e.Graphics, span.Value.Value, e.CellStyle.Font, group, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Graphics.Clip = clip;
                e.Handled = true;
                return;
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (spans.Count > 0)
            {
                this.Invalidate();
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (spans.Count > 0)
            {
                this.Invalidate();
            }
        }
    }
}
