namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
        public string _reportPath;
        private grproLib.GridppReport _currentReport;
        public string currentReportFullPath;

    }
}
