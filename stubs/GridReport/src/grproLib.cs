// Stand-in for Grid++Report's report object library (grproLib), a report renderer that cannot be had
// here. Report objects only hold what is set on them; Print does nothing visible. Written from the
// callers: only the members they use.
using System.Collections.Generic;
using System.Data;

namespace grproLib
{
    public enum GRChartType { grctBarChart, grctLineChart, grctPieChart, grctCurveLineChart, grctStepBarChart }

    public interface IGridppReport
    {
        IGRControl ControlByName(string name);
    }

    /// <summary>A report: its template file, its controls by name, its sections, its records.</summary>
    public class GridppReport : IGridppReport
    {
        private readonly Dictionary<string, IGRControl> controls = new Dictionary<string, IGRControl>();
        private readonly Dictionary<object, IGRReportHeader> headers = new Dictionary<object, IGRReportHeader>();
        private readonly Dictionary<string, IGRParameter> parameters = new Dictionary<string, IGRParameter>();
        private string template;

        public string FileName { get; private set; }
        public string RegisterCode { get; private set; }
        public DataTable DataSource { get; set; }

        /// <summary>The detail grid of the template; none, as the stand-in reads no template.</summary>
        public IGRDetailGrid DetailGrid { get; set; }
        public IGRPrinter Printer { get; } = new IGRPrinter();

        /// <summary>Remembers the template; the stand-in reads no file (it renders nothing).</summary>
        public bool LoadFromFile(string fileName)
        {
            FileName = fileName;
            if (!System.IO.File.Exists(fileName)) return false;
            template = System.IO.File.ReadAllText(fileName);
            return true;
        }

        /// <summary>Writes the template as it was loaded (empty after Clear); the stand-in edits none.</summary>
        public void SaveToFile(string fileName)
        {
            System.IO.File.WriteAllText(fileName, template ?? "");
            FileName = fileName;
        }

        /// <summary>Empties the report: no template, controls, parameters or records.</summary>
        public void Clear()
        {
            FileName = null;
            template = null;
            DataSource = null;
            DetailGrid = null;
            controls.Clear();
            headers.Clear();
            parameters.Clear();
        }

        /// <summary>Keeps the registration code; the stand-in validates none, so it reports false.</summary>
        public bool Register(string code)
        {
            RegisterCode = code;
            return false;
        }

        public IGRParameter ParameterByName(string name)
        {
            if (!parameters.TryGetValue(name, out IGRParameter p)) parameters[name] = p = new IGRParameter { Name = name };
            return p;
        }

        public IGRControl ControlByName(string name)
        {
            if (!controls.TryGetValue(name, out IGRControl c)) controls[name] = c = new IGRControl { Name = name };
            return c;
        }

        /// <summary>The report header of the given index.</summary>
        public IGRReportHeader this[object index]
        {
            get
            {
                if (!headers.TryGetValue(index, out IGRReportHeader h)) headers[index] = h = new IGRReportHeader();
                return h;
            }
        }

        /// <summary>Printing needs the renderer; the stand-in does nothing.</summary>
        public void Print(bool showPrintDialog) { }
    }

    /// <summary>The report object as a creatable class.</summary>
    public class GridppReportClass : GridppReport
    {
    }

    public class IGRDetailGrid
    {
        public IGRRecordset Recordset { get; } = new IGRRecordset();
    }

    public class IGRRecordset
    {
        public string ConnectionString { get; set; } = "";
    }

    public class IGRPrinter
    {
        public string PrinterName { get; set; } = "";
    }

    public class IGRReportHeader
    {
        public int Height { get; set; }
    }

    /// <summary>A control of a report; holds its size and its chart/static-box parts.</summary>
    public class IGRControl
    {
        public string Name { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public IGRChart AsChart { get; } = new IGRChart();
        public IGRStaticBox AsStaticBox { get; } = new IGRStaticBox();
        public IGRSubReport AsSubReport { get; } = new IGRSubReport();
    }

    /// <summary>A sub-report box: the report placed in it.</summary>
    public class IGRSubReport
    {
        public GridppReport Report { get; set; }
    }

    /// <summary>A report parameter: its name and value as text.</summary>
    public class IGRParameter
    {
        public string Name { get; set; }
        public string AsString { get; set; } = "";
    }

    public class IGRStaticBox
    {
        public string Text { get; set; } = "";
    }

    /// <summary>A chart: its titles, labels and values as set by the caller.</summary>
    public class IGRChart
    {
        private readonly Dictionary<int, string> groupLabels = new Dictionary<int, string>();

        public string Title { get; set; } = "";
        public string XAxisLabel { get; set; } = "";
        public string YAxisLabel { get; set; } = "";
        public string XAxisTextFormat { get; set; } = "";
        public string YAxisTextFormat { get; set; } = "";
        public GRChartType ChartType { get; set; }
        public int BarWidthPercent { get; set; }
        public short GroupCount { get; set; }
        public short SeriesCount { get; set; }
        public bool ValueVisible { get; set; }
        public bool LegendVisible { get; set; }
        public Labels SeriesLabel { get; } = new Labels();
        public Values Value { get; } = new Values();

        /// <summary>Label of a group (x-axis entry).</summary>
        public string this[int group]
        {
            get { return groupLabels.TryGetValue(group, out string s) ? s : ""; }
            set { groupLabels[group] = value; }
        }

        public void set_SeriesLabel(int series, string label) { SeriesLabel[series] = label; }
        public void set_Value(int series, int group, double value) { Value[series, group] = value; }

        public class Labels
        {
            private readonly Dictionary<int, string> items = new Dictionary<int, string>();
            public string this[int index]
            {
                get { return items.TryGetValue(index, out string s) ? s : ""; }
                set { items[index] = value; }
            }
        }

        public class Values
        {
            private readonly Dictionary<(int, int), double> items = new Dictionary<(int, int), double>();
            public double this[int series, int group]
            {
                get { return items.TryGetValue((series, group), out double d) ? d : 0; }
                set { items[(series, group)] = value; }
            }
        }
    }
}
