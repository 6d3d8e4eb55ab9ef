// Stand-in for Grid++Report's ActiveX controls (AxgrproLib viewer, AxgrdesLib designer) and the
// designer library's enumerations (grdesLib). The controls derive from Control and show nothing
// of a report; they hold what is set on them. Written from the callers.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace grdesLib
{
    public enum GRDesignerWindowLayout { Left, Right }

    public enum GRObjectType { TextBox, MemoBox, FieldBox, SummaryBox, SystemBox, RichTextBox, ShapeBox, Line, PictureBox, SubReport }

    public enum GRDesignerAction
    {
        Undo, Redo, Cut, Copy, Paste, Delete, SelectAll,
        ReportAutoColWidth, ReportBuildFields, ReportBuildColumns, ReportPageSetup, ReportDatabaseSetup,
        InsertReportHeader, InsertReportFooter, InsertPageHeader, InsertPageFooter, InsertDetailGrid,
        EditParameters, EditHeaders, EditGroups, EditFields, EditColumns,
        actionAddGroup, actionAddColumn, actionAddField, actionAddParameter,
        actionAlignLeftEdge, actionAlignCenter, actionAlignRightEdge, actionAlignTopEdge, actionAlignMiddle,
        actionAlignBottomEdge, actionAlignGrid, actionSameWidth, actionSameHeight, actionSameBoth,
        actionSameGridSize, actionSameHorizontalSpacing, actionIncraseHorizontalSpacing,
        actionDecraseHorizontalSpacing, actionRemoveHorizontalSpacing, actionSameVerticalSpacing,
        actionIncraseVerticalSpacing, actionDecraseVerticalSpacing, actionRemoveVerticalSpacing,
        actionBringToFront, actionSendToBack,
    }
}

namespace AxgrproLib
{
    /// <summary>Report viewer; the report and its records are only held.</summary>
    public class AxGRDisplayViewer : Control, ISupportInitialize
    {
        public grproLib.GridppReport Report { get; set; }
        public AxHost.State OcxState { get; set; }
        public DataTable DataSource { get; private set; }

        public void LoadDataSourceFromDataTable(DataTable table) { DataSource = table; }

        /// <summary>Previewing needs the renderer; the stand-in does nothing.</summary>
        public void Preview() { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace AxgrdesLib
{
    /// <summary>Report designer; its settings are only held, its actions do nothing.</summary>
    public class AxGRDesigner : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        /// <summary>The report being designed.</summary>
        public grproLib.GridppReport Report { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public grdesLib.GRDesignerWindowLayout WindowLayout { get; set; }

        public void DoAction(grdesLib.GRDesignerAction action) { }
        public void PrepareInsertControl(short objectType) { }
        /// <summary>Shows the report again; the stand-in shows nothing, so there is nothing to redraw.</summary>
        public void Reload() { }
        /// <summary>Writes edits back into Report; the stand-in makes no edits.</summary>
        public void Post() { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
