namespace Common
{
    public partial class FrmI_EditReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMenu;
        private System.Windows.Forms.ToolStripMenuItem formatMenu;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anotherSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plasterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoResizetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildColumnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectLookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishInterfaceMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem pageSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseQueryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnTitleLayoutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem StaticBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapeBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bsubReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem alignTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignMiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignBottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem alignGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameBothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameGridMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem lSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceEquallyMenu;
        private System.Windows.Forms.ToolStripMenuItem lSpaceIncraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceEquallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceIncreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontMenu;
        private System.Windows.Forms.ToolStripMenuItem sendToBackMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private AxgrdesLib.AxGRDesigner axGRDesigner;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;

        public string _reportPath;
        private grproLib.GridppReport _currentReport;
        public string currentReportFullPath;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
