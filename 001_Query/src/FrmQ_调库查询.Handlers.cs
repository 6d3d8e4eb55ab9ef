/*
 * Part of the 调库查询 form: runs transfer queries, fills the grids and builds their summary and print
 * texts. RefreshData_AllMingXi is the main path for the all-detail tab. It builds a condition with
 * getMingXiCond, passes it to db_Piao_To, binds the first returned table to dgv_全部明细, and writes
 * row-count and column totals into txt_明细合计 and the dgvToolButton header and end texts. Small
 * event handlers enable combo boxes from their check boxes, upper-case the pinyin box, route query
 * events to the refresh methods and open a serial-number window. The many static helpers each cast
 * an object argument and read or write one control, style or grid property, or return a fixed
 * colour or boolean.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        /// <summary>
        /// Reloads the all-detail grid and its totals. A null DataSet clears the grid and the
        /// summary box instead. The date-range header is rebuilt afterwards in both cases, so the
        /// print texts are refreshed even when the query returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData_AllMingXi()
        {
            db_Piao_To piao = new db_Piao_To();
            // The query condition comes from getMingXiCond. The method assumes any non-null
            // DataSet has at least one table, because Tables[0] is read without a check.
            DataSet set = piao.selectPiaoSoldalixByCond(this.getMingXiCond());
            if (set != null)
            {
                this.dgv_全部明细.DataSource = set.Tables[0];
                // The summary starts with the grid's row count, then the sum of one column
                // computed by CommFun.GetSumFrom_Dgv and formatted with a format string from
                // GetString. Each later block appends its own text to this string, so these steps
                // must stay in this order.
                this.txt_明细合计.Text = (string) GetString(8992) + this.dgv_全部明细.Rows.Count + (string) GetString(60052) + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, (string) GetString(528), "").ToString((string) GetString(4366)) + (string) GetString(188);
                // The secondary-unit total is added only when the global Is_启用副单位 setting equals
                // the looked-up string. Any other value, including an empty one, leaves it out.
                if (Frame.global_Set.Is_启用副单位 == (string) GetString(12578))
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + (string) GetString(26136) + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, (string) GetString(11868), "").ToString((string) GetString(536));
                }
                // The third total is appended only for users whose _IsHave_进价利润查看权 flag is set.
                // Without the flag that column's sum never reaches the summary box or the printed
                // end text.
                if (this._IsHave_进价利润查看权)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + (string) GetString(60076) + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, (string) GetString(46980), "").ToString((string) GetString(604)) + (string) GetString(188);
                }
            }
            else
            {
                // Clearing both the binding and the text keeps the end text copied below from
                // carrying totals from an earlier query.
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            // Both dates are formatted with the same format string and joined with two looked-up
            // separator strings to form the header for export and print.
            string strHaving = (string) GetString(8490) + this.dtp_日期_调库明细._BeginDate.ToString((string) GetString(382)) + (string) GetString(8498) + this.dtp_日期_调库明细._EndDate.ToString((string) GetString(382));
            this.dgvToolButton_调库明细.TheHeaderText = strHaving;
            // The end text is copied from the detail summary just built above.
            this.dgvToolButton_调库明细.TheEndText = this.txt_明细合计.Text;
        }

        /// <summary>
        /// Each selection change in dgv_票 calls RefreshData_MingXi, so that method runs as often as
        /// the selection changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }

        /// <summary>
        /// Casts and disposes. An object that does not implement IDisposable throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable) e).Dispose();
        }

        /// <summary>
        /// Calls the form's protected Dispose(bool). This compiles only because the helper is a
        /// member of the same class. Passing true asks the form to release managed resources too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool i)
        {
            ((FrmQ_调库查询) e).Dispose(i);
        }

        /// <summary>
        /// Returns a constant, for callers that take the value from a method call rather than a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Has the same body as SuspendPanelLayout. Either one pauses layout until a matching
        /// ResumeLayout call on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// Starts batch initialisation on an ISupportInitialize component such as a grid. A
        /// matching EndInit is needed before the component is used normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object e)
        {
            ((ISupportInitialize) e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size i)
        {
            ((Control) e).Size = i;
        }

        /// <summary>
        /// Returns the panel's ItemStyle object itself, so setters such as SetStyleAlignment and
        /// SetGradientAngle change the panel's live style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((PanelEx) e).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, StringAlignment i)
        {
            ((ItemStyle) e).Alignment = i;
        }

        /// <summary>
        /// The colour objects returned here and by GetStyleBackColor2 and GetStyleBorderColor are
        /// passed to SetColorExColor or SetColorSchemePart to change the style's colours in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object e)
        {
            return ((ItemStyle) e).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite()
        {
            return System.Drawing.Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color i)
        {
            ((ColorEx) e).Color = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object e)
        {
            return ((ItemStyle) e).BackColor2;
        }

        /// <summary>
        /// Builds an opaque colour from red, green and blue. Color.FromArgb throws
        /// ArgumentException when any component is outside 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int i, int j)
        {
            return System.Drawing.Color.FromArgb(e, i, j);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object e)
        {
            return ((ItemStyle) e).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, eColorSchemePart i)
        {
            ((ColorEx) e).ColorSchemePart = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e)
        {
            return ((ItemStyle) e).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
        {
            ((ItemStyle) e).GradientAngle = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point i)
        {
            ((Control) e).Location = i;
        }

        /// <summary>
        /// Looks up a string by integer key. It returns object, so every caller in this form casts
        /// the result to string before using it as a column name, format string or text fragment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        /// <summary>
        /// The value must be a string or null. Any other type throws InvalidCastException at the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object i)
        {
            ((Control) e).Text = (string) i;
        }

        /// <summary>
        /// Returns the control's child collection, which AddControl then casts back to add
        /// children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
        {
            ((Control.ControlCollection) e).Add((Control) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
        {
            ((Control) e).AutoSize = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparent()
        {
            return System.Drawing.Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color i)
        {
            ((Control) e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object i)
        {
            ((Control) e).Name = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
        {
            ((Control) e).TabIndex = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool i)
        {
            ((ButtonBase) e).UseVisualStyleBackColor = i;
        }

        /// <summary>
        /// Adds to the event rather than replacing it, so calling this twice for one handler makes
        /// that handler run twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object i)
        {
            ((CheckBox) e).CheckedChanged += (EventHandler) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, AccessibleRole i)
        {
            ((Control) e).AccessibleRole = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, AnchorStyles i)
        {
            ((Control) e).Anchor = i;
        }

        /// <summary>
        /// The dgvToolButton setters from here on configure which grid the button exports or
        /// prints, the Excel caption, hidden columns and the header and end texts.
        /// RefreshData_AllMingXi sets the last two directly at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object e, object i)
        {
            ((dgvToolButton) e).dgv_Using = (DataGridView) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object i)
        {
            ((dgvToolButton) e).ExcelCaption = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object e, bool i)
        {
            ((dgvToolButton) e).isToExcelAndPrint = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection i)
        {
            ((dgvToolButton) e).menuLocation = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i)
        {
            ((dgvToolButton) e).NoShowColumns = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object i)
        {
            ((dgvToolButton) e).TheEndText = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object i)
        {
            ((dgvToolButton) e).TheHeaderText = (string) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
        {
            ((DataGridView) e).AllowUserToAddRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i)
        {
            ((DataGridView) e).AllowUserToDeleteRows = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool i)
        {
            ((DataGridView) e).AllowUserToOrderColumns = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle) e).BackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object e, object i)
        {
            ((DataGridView) e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment i)
        {
            ((DataGridViewCellStyle) e).Alignment = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object i)
        {
            ((DataGridViewCellStyle) e).Font = (Font) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle) e).ForeColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle) e).SelectionBackColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object e, System.Drawing.Color i)
        {
            ((DataGridViewCellStyle) e).SelectionForeColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object e, DataGridViewTriState i)
        {
            ((DataGridViewCellStyle) e).WrapMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
        {
            ((DataGridView) e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i)
        {
            ((DataGridView) e).ColumnHeadersHeightSizeMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((DataGridView) e).Columns;
        }

        /// <summary>
        /// The argument must be a DataGridViewColumn array. A list or other collection throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object i)
        {
            ((DataGridViewColumnCollection) e).AddRange((DataGridViewColumn[]) i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object i)
        {
            ((DataGridView) e).DefaultCellStyle = (DataGridViewCellStyle) i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color i)
        {
            ((DataGridView) e).GridColor = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool i)
        {
            ((DataGridView) e).MultiSelect = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool i)
        {
            ((DataGridView) e).ReadOnly = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i)
        {
            ((DataGridView) e).RowHeadersWidth = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView) e).RowTemplate;
        }

        /// <summary>
        /// Used on the grid's RowTemplate from GetRowTemplate, so the height applies to rows
        /// created after it is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i)
        {
            ((DataGridViewRow) e).Height = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, DataGridViewSelectionMode i)
        {
            ((DataGridView) e).SelectionMode = i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCellToolTips(object e, bool i)
        {
            ((DataGridView) e).ShowCellToolTips = i;
        }

        /// <summary>
        /// Attaches a SelectionChanged handler such as dgv_票_SelectionChanged. Like
        /// AddCheckedChanged, it adds another subscription on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChanged(object e, object i)
        {
            ((DataGridView) e).SelectionChanged += (EventHandler) i;
        }

        /// <summary>
        /// Binds a column to a field of the data source by name, so the column shows data from the
        /// DataTable that RefreshData_AllMingXi binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i)
        {
            ((DataGridViewColumn) e).DataPropertyName = (string) i;
        }

        /// <summary>
        /// Each warehouse combo box is usable only while its check box is ticked. Unticking
        /// disables the combo box but leaves its selection unchanged.
        /// </summary>
        private void chk_到仓库_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库.Enabled = this.chk_到仓库.Checked;
        }

        private void chk_从仓库_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_从仓库.Enabled = this.chk_从仓库.Checked;
        }

        private void chk_从仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_从仓库_调库明细.Enabled = this.chk_从仓库_调库明细.Checked;
        }

        private void chk_到仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库_调库明细.Enabled = this.chk_到仓库_调库明细.Checked;
        }

        /// <summary>
        /// Forces the pinyin code to upper case as the user types. Setting Text moves the caret, so
        /// the caret position is saved first and restored afterwards to keep typing in place.
        /// </summary>
        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            int pos = this.txt_拼音码_明细.SelectionStart;
            this.txt_拼音码_明细.Text = this.txt_拼音码_明细.Text.ToUpper();
            this.txt_拼音码_明细.SelectionStart = pos;
        }

        /// <summary>
        /// The all-detail tab's query event runs the same refresh as RefreshData_AllMingXi, with
        /// the same conditions and totals.
        /// </summary>
        private void Query_调库明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }

        /// <summary>
        /// The transfer-list tab's query event reloads that list through RefreshData_Piao.
        /// </summary>
        private void Query_调库单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }

        /// <summary>
        /// Opens a serial-number window for the first selected detail row. The guard requires at
        /// least one grid row before SelectedRows is read.
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            if ((this.dgv_全部明细.Rows.Count >= 1) && (this.dgv_全部明细.SelectedRows[0] != null))
            {
                // The serial number is the string form of the cell in the column named by the
                // looked-up key, taken from the first selected row.
                FrmD_QuerySerial serial = new FrmD_QuerySerial {
                    _str_序列号 = this.dgv_全部明细.SelectedRows[0].Cells[(string) GetString(25560)].Value.ToString()
                };
                // Show is non-modal, so each click opens another independent window and this form
                // stays usable.
                serial.Show();
            }
        }
    }
}
