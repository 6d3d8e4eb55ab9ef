using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Print window of the bills and reports: loads the Grid++Report template
    /// global_Set.ReportPath + name (.grf), fills its parameters, controls and detail rows, and
    /// shows it in a viewer (as a window, or embedded with TopLevel false). 套打直接打印 prints
    /// without showing.
    /// </summary>
    public class Frm_PrintBase : Form
    {
        public grproLib.GridppReport _Report;

        /// <summary>Whether the print button bar is shown (off when the report is embedded).</summary>
        public bool _IsShowButton = true;

        private readonly printType _printType;
        private readonly string _reportFile = "";
        private DataTable _table;
        private bool _loaded;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private ToolStrip tool_打印;

        public Frm_PrintBase()
        {
            _Report = new grproLib.GridppReport();
            grid_view = new AxgrproLib.AxGRDisplayViewer();
            ((System.ComponentModel.ISupportInitialize)grid_view).BeginInit();
            SuspendLayout();
            grid_view.Dock = DockStyle.Fill;
            grid_view.Name = "grid_view";
            tool_打印 = new ToolStrip();
            tool_打印.Name = "tool_打印";
            tool_打印.Items.Add("打印", null, delegate { LoadData(); _Report.Print(true); });
            Controls.Add(grid_view);
            Controls.Add(tool_打印);
            ClientSize = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "Frm_PrintBase";
            Load += new EventHandler(Frm_PrintBase_Load);
            ((System.ComponentModel.ISupportInitialize)grid_view).EndInit();
            ResumeLayout(false);
        }

        /// <param name="reportName">template name under global_Set.ReportPath, with or without .grf</param>
        /// <param name="title">window title; empty gives the report name</param>
        public Frm_PrintBase(string reportName, string title, printType type) : this()
        {
            _printType = type;
            _reportFile = Frame.global_Set.ReportPath + reportName + (reportName.EndsWith(".grf", StringComparison.OrdinalIgnoreCase) ? "" : ".grf");
            Text = title == "" ? reportName : title;
            _Report.LoadFromFile(_reportFile);
        }

        /// <summary>Sets a report parameter.</summary>
        public void _SetParameter(string name, string value)
        {
            _Report.ParameterByName(name).AsString = value;
        }

        /// <summary>Sets the text of a static box of the report.</summary>
        public void set_控件赋值(string name, string value)
        {
            _Report.ControlByName(name).AsStaticBox.Text = value;
        }

        /// <summary>The rows of the report's detail grid.</summary>
        public void _SetReportDataTable(DataTable table)
        {
            _table = table;
        }

        /// <summary>Places sub's report into the sub-report box named name; false when there is none.</summary>
        public bool _ConnectSubReport(Frm_PrintBase sub, string name)
        {
            grproLib.IGRControl control = _Report.ControlByName(name);
            if (control == null) return false;
            sub.LoadData();
            control.AsSubReport.Report = sub._Report;
            return true;
        }

        /// <summary>Loads the rows into the report and shows it in the viewer.</summary>
        public void _LoadReport()
        {
            LoadData();
            tool_打印.Visible = _IsShowButton;
            grid_view.Report = _Report;
            grid_view.LoadDataSourceFromDataTable(_table);
            grid_view.Refresh();
            _loaded = true;
        }

        void LoadData()
        {
            _Report.DataSource = _table;
        }

        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            if (_printType == printType.套打直接打印)
            {
                LoadData();
                _Report.Print(false);
                Close();
                return;
            }
            if (!_loaded) _LoadReport();
        }
    }
}
