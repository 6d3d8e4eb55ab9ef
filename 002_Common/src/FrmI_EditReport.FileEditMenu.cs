/*
 * Hosts a report designer control (axGRDesigner) that edits one report object (_currentReport),
 * and routes the File, Edit, View and Tools menu clicks to static Grpt_Function helpers. The field
 * currentReportFullPath tracks which file the report belongs to, and an empty value marks a new,
 * never-saved report. Opening a file loads the template into _currentReport first and then pushes
 * it into the designer. Saving goes the other way: designer content is copied back into the report
 * before the report is written to disk. Most other handlers forward a single designer action,
 * object type, layout or view setting to the control.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        #region Constructor
        /// <summary>
        /// Fields are reset before InitializeComponent, so every handler starts with an empty
        /// report and no file path. The Load handler opens a template only if _reportPath is
        /// changed from empty after construction and before the form loads.
        /// </summary>
        public FrmI_EditReport()
        {
            _reportPath = "";
            _currentReport = new grproLib.GridppReportClass();
            currentReportFullPath = string.Empty;

            InitializeComponent();

            // Runs after InitializeComponent, so the form's controls already exist when the saved
            // form information is applied.
            grSkinFramework.RightPlus.Util.IniDataSave.loadForm(this);  // 加载窗体信息

            // The default view mode is applied once here to the empty report; ReOpenReport applies
            // it again after reloading a file.
            Grpt_Function.SetDefaultViewMode(axGRDesigner, _currentReport);
            
        }
        #endregion

        #region Common
        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            if (_reportPath != "")
            {
                // The startup path becomes the current path, so a later Save writes straight back
                // to this file instead of asking for a name.
                currentReportFullPath = _reportPath;
                Grpt_Function.LoadReportTemplate(_currentReport, currentReportFullPath);
                // The template is loaded into _currentReport before this call, because the
                // designer shows whatever the report object holds.
                Grpt_Function.LoadReportToDesigner(axGRDesigner);
            }
        }
        #endregion

        #region OpenReport
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }
        private void OpenReport()
        {
            OpenFileDialog dlg = new OpenFileDialog();//实例化打开窗体对象

            dlg.Filter = "报表模板(*.grf)|*.grf|所有文件(*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;//自动调整当前路径

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The path is recorded before loading, so a following Save overwrites the opened
                // file.
                currentReportFullPath = dlg.FileName;
                Grpt_Function.LoadReportTemplate(_currentReport, currentReportFullPath);
                // The connection string is set only when the loaded template has a detail grid;
                // templates without one skip this step.
                if (_currentReport.DetailGrid != null)
                {
                    _currentReport.DetailGrid.Recordset.ConnectionString = "CONNECTION_STRING_PLACEHOLDER";
                }
                Grpt_Function.LoadReportToDesigner(axGRDesigner);
                // The window title shows the full path of the opened file.
                this.Text = currentReportFullPath;
            }
        }
        #endregion

        #region SaveReport
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// An empty path means the report has never been saved, so the user is sent to the Save As
        /// dialog. Otherwise the designer's edits are copied into _currentReport and then written
        /// to the known path, and no dialog is shown.
        /// </summary>
        private void SaveReport()
        {
            if (currentReportFullPath == string.Empty)
            {
                AsSaveReport();
            }
            else
            {
                Grpt_Function.SaveReportFromDesigner(axGRDesigner);
                Grpt_Function.SaveReport(_currentReport, currentReportFullPath);
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves currentReportFullPath and the report unchanged. After a
        /// successful save, the report is reloaded from the file just written, and the new path
        /// becomes the target for later plain saves.
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "报表模板(*.grf)|*.grf";
            dlg.DefaultExt = "grf";//默认文件名后缀
            // With no overwrite prompt, choosing an existing file replaces it without
            // confirmation, because the file is deleted below before the report is written.
            dlg.OverwritePrompt = false;//是否提示用户是要保存文件

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                currentReportFullPath = dlg.FileName;

                if (System.IO.File.Exists(currentReportFullPath))
                {
                    System.IO.File.Delete(currentReportFullPath);
                }
                // The same order as a plain save: designer content is copied into the report
                // first, so the file gets the latest edits.
                Grpt_Function.SaveReportFromDesigner(axGRDesigner);
                Grpt_Function.SaveReport(_currentReport, currentReportFullPath);

                ReOpenReport();
            }
        }

        /// <summary>
        /// The report object is cleared, the template is read back from currentReportFullPath, the
        /// default view mode is reapplied, and the result is pushed into the designer. The designer
        /// then shows exactly what was saved, and the title names the new file.
        /// </summary>
        private void ReOpenReport()
        {
            Grpt_Function.NewReport(_currentReport);
            // 从当前状态重新打开到 此界面  保证打开的是最新的
            Grpt_Function.LoadReportTemplate(_currentReport, currentReportFullPath);
            Grpt_Function.SetDefaultViewMode(axGRDesigner, _currentReport);
            Grpt_Function.LoadReportToDesigner(axGRDesigner);
            this.Text = currentReportFullPath;
        }

        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }
        /// <summary>
        /// The path is cleared so the next Save goes through the Save As dialog instead of
        /// overwriting the previously open file.
        /// </summary>
        private void NewReport()
        {
            Grpt_Function.NewReport(_currentReport);
            this.Text = "新建报表";
            currentReportFullPath = string.Empty;
            // The cleared report is pushed into the designer so the design surface shows the new
            // empty report.
            Grpt_Function.LoadReportToDesigner(axGRDesigner);
        }
        #endregion

        #region 设计函数事件
        /// <summary>
        /// Raised by the designer's own save command. The designer content is first stored into the
        /// current report with a false flag, then the normal save path runs. On a plain save that
        /// path copies from the designer again through SaveReportFromDesigner.
        /// </summary>
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
            Grpt_Function.SaveDesignerToCurrentReport(axGRDesigner, false);
            SaveReport();
        }

        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
            // For a report that has never been saved this item does nothing; Save itself already
            // leads to the Save As dialog in that case.
            if (currentReportFullPath == string.Empty)
            {
                return;
            }
            AsSaveReport();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            // The Edit menu handlers below each forward one designer action (undo, redo,
            // clipboard, delete, select all, column fitting, field and column building) to the
            // control and keep no state of their own.
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Undo);
        }

        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Redo);
        }

        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Cut);
        }
        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Copy);
        }
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Paste);
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.Delete);
        }

        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.SelectAll);
        }

        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.ReportAutoColWidth);
        }

        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.ReportBuildFields);
        }

        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.ReportBuildColumns);
        }

        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {

        }
        #endregion

        #region 设计器界面区
        /// <summary>
        /// The menu check mark is flipped, the new state is passed as the toolbar visibility, and
        /// the designer is refreshed so the change shows at once.
        /// </summary>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
            if (toolbarMenuItem.Checked)
            {
                toolbarMenuItem.Checked = false;

                Grpt_Function.ShowToolBarOfDesigner(axGRDesigner, false);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
            else
            {
                toolbarMenuItem.Checked = true;
                Grpt_Function.ShowToolBarOfDesigner(axGRDesigner, true);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
        }

        /// <summary>
        /// Works like the toolbar toggle: the new checked state is passed to CloseLookOfDesigner,
        /// true when the item becomes checked and false when it is unchecked, followed by a
        /// refresh.
        /// </summary>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
            if (objectLookMenuItem.Checked)
            {
                objectLookMenuItem.Checked = false;
                Grpt_Function.CloseLookOfDesigner(axGRDesigner, false);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
            else
            {
                objectLookMenuItem.Checked = true;
                Grpt_Function.CloseLookOfDesigner(axGRDesigner, true);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
        }

        /// <summary>
        /// Same toggle pattern for the property editor pane: the new checked state goes to
        /// ClosePropertyOfDesigner, then the designer is redrawn.
        /// </summary>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
            if (propertyEditMenuItem.Checked)
            {
                propertyEditMenuItem.Checked = false;
                Grpt_Function.ClosePropertyOfDesigner(axGRDesigner, false);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
            else
            {
                propertyEditMenuItem.Checked = true;
                Grpt_Function.ClosePropertyOfDesigner(axGRDesigner, true);
                Grpt_Function.RefreshDesigner(axGRDesigner);
            }
        }

        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            // Docks the designer's tool windows to the left; the next handler docks them to the
            // right.
            Grpt_Function.SetDesignerWindowLayout(axGRDesigner, grdesLib.GRDesignerWindowLayout.Left);
        }

        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.SetDesignerWindowLayout(axGRDesigner, grdesLib.GRDesignerWindowLayout.Right);
        }

        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
            // False selects the common view; the page view handler below passes true to the same
            // helper.
            Grpt_Function.SetDesignerViewMode(axGRDesigner, false);
        }

        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.SetDesignerViewMode(axGRDesigner, true);
        }

        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            // True switches the designer interface to Chinese, and the English handler passes
            // false.
            Grpt_Function.SetDesignerChinese(axGRDesigner, true);
        }
        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.SetDesignerChinese(axGRDesigner, false);
        }
        #endregion

        #region 工具界面区
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            // The Tools handlers open the designer's own setup and collection editors (page setup,
            // database query, column titles, fields, groups, columns, parameters) through
            // DoDesignerAction.
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.ReportPageSetup);
        }

        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.ReportDatabaseSetup);
        }

        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.EditHeaders);
        }

        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.EditFields);
        }

        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.EditGroups);
        }

        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.EditColumns);
        }

        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.EditParameters);
        }


        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
            // The static box item creates a TextBox object. Each insert handler below passes one
            // object type to CreateDesignerObject, which places it in the designer.
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.TextBox);
        }

        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.MemoBox);
        }

        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.FieldBox);
        }

        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.SummaryBox);
        }

        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.SystemBox);
        }

        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.RichTextBox);
        }

        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.ShapeBox);
        }

        private void lineMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.Line);
        }

        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.PictureBox);
        }

        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.CreateDesignerObject(axGRDesigner, grdesLib.GRObjectType.SubReport);
        }

        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            // The section handlers insert page header and footer, report header and footer, or the
            // detail grid as designer actions rather than created objects.
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.InsertPageHeader);
        }

        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.InsertPageFooter);
        }

        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.InsertReportHeader);
        }

        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.InsertReportFooter);
        }

        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            Grpt_Function.DoDesignerAction(axGRDesigner, grdesLib.GRDesignerAction.InsertDetailGrid);
        }
        #endregion
    }
}
