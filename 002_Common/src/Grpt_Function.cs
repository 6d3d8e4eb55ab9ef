using AxgrdesLib;
using grdesLib;
using grproLib;

namespace Common
{
    /// <summary>
    /// The report designer's commands (FrmI_EditReport) on Grid++Report: the designer edits the
    /// report attached by SetDefaultViewMode; Load/Save copy between designer and report, and
    /// between report and its .grf file.
    /// </summary>
    public static class Grpt_Function
    {
        /// <summary>Attaches the report to the designer, in the common (not page) view.</summary>
        public static void SetDefaultViewMode(AxGRDesigner designer, GridppReport report)
        {
            designer.Report = report;
            designer.AsFormUI = false;
        }

        public static void NewReport(GridppReport report)
        {
            report.Clear();
        }

        public static void LoadReportTemplate(GridppReport report, string path)
        {
            report.LoadFromFile(path);
        }

        public static void SaveReport(GridppReport report, string path)
        {
            report.SaveToFile(path);
        }

        /// <summary>Shows the attached report's current content in the designer.</summary>
        public static void LoadReportToDesigner(AxGRDesigner designer)
        {
            designer.Reload();
        }

        /// <summary>Writes the designer's edits back into the attached report.</summary>
        public static void SaveReportFromDesigner(AxGRDesigner designer)
        {
            designer.Post();
        }

        /// <summary>As SaveReportFromDesigner; with reload the designer then shows the result again.</summary>
        public static void SaveDesignerToCurrentReport(AxGRDesigner designer, bool reload)
        {
            designer.Post();
            if (reload) designer.Reload();
        }

        public static void RefreshDesigner(AxGRDesigner designer)
        {
            designer.Refresh();
        }

        public static void ShowToolBarOfDesigner(AxGRDesigner designer, bool show)
        {
            designer.ShowToolbar = show;
        }

        public static void CloseLookOfDesigner(AxGRDesigner designer, bool show)
        {
            designer.ShowExplorer = show;
        }

        public static void ClosePropertyOfDesigner(AxGRDesigner designer, bool show)
        {
            designer.ShowInspector = show;
        }

        public static void SetDesignerWindowLayout(AxGRDesigner designer, GRDesignerWindowLayout layout)
        {
            designer.WindowLayout = layout;
        }

        /// <summary>True: page view; false: common view.</summary>
        public static void SetDesignerViewMode(AxGRDesigner designer, bool pageView)
        {
            designer.AsFormUI = pageView;
        }

        /// <summary>True: Chinese (native) interface; false: English.</summary>
        public static void SetDesignerChinese(AxGRDesigner designer, bool chinese)
        {
            designer.AsNativeUI = chinese;
        }

        public static void DoDesignerAction(AxGRDesigner designer, GRDesignerAction action)
        {
            designer.DoAction(action);
        }

        /// <summary>The next click in the designer places an object of this type.</summary>
        public static void CreateDesignerObject(AxGRDesigner designer, GRObjectType type)
        {
            designer.PrepareInsertControl((short)type);
        }
    }
}
