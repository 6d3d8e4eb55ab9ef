/*
 * Connects the report editor's layout menu and window events to the embedded designer control and
 * the report being edited. Each layout click handler passes exactly one named action to
 * axGRDesigner.DoAction and adds no checks of its own, so what the action does to the selection is
 * up to the designer control. The closing handler puts a save prompt between the user and the form
 * going away. The printer-setup handler copies the chosen printer's name onto the current report.
 * All handlers share the form's axGRDesigner control, and the printer handler also uses the
 * _currentReport field.
 */
#pragma warning disable
namespace Common
{
    using System;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Parameters;
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// Every handler here carries NoInlining, which stops the JIT from folding it into its
        /// caller. The first four handlers ask the designer to add one kind of item: a group,
        /// column, field or parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAddGroup);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAddColumn);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAddField);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAddParameter);
        }

        /// <summary>
        /// The next seven handlers align the current selection, using the left edge, centre, right
        /// edge, top edge, middle, bottom edge or grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignLeftEdge);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignCenter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignRightEdge);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignTopEdge);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignMiddle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignBottomEdge);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionAlignGrid);
        }

        /// <summary>
        /// The four sizing handlers make the selected items match in width, height, both, or grid
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameWidth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameHeight);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameBoth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameGridSize);
        }

        /// <summary>
        /// Horizontal spacing can be made equal, increased, decreased or removed. The four
        /// vertical-spacing handlers below follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameHorizontalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionIncraseHorizontalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionDecraseHorizontalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionRemoveHorizontalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSameVerticalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionIncraseVerticalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionDecraseVerticalSpacing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionRemoveVerticalSpacing);
        }

        /// <summary>
        /// These two handlers change stacking order, moving the selection to the front or to the
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionBringToFront);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.actionSendToBack);
        }


        /// <summary>
        /// 关闭窗口要保存报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr;

            // The prompt appears on every close that reaches this handler. The handler does not
            // check whether anything was actually edited before asking.
            dr = MessageBox.Show("报表已经修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel);

            // Cancel sets e.Cancel, which keeps the form open and leaves the report unsaved. Yes
            // saves first and then lets the close go ahead. No is not tested, so the form closes
            // and edits are discarded.
            if (dr == DialogResult.Cancel)   //取消使用
            {
                e.Cancel = true;

            }
            else if (dr == DialogResult.Yes)   //保存
            {
                // The save runs inside the closing event, before the form is torn down. If
                // SaveReport throws, the exception comes out of this handler rather than being
                // caught here.
                SaveReport();
            }
        }


        /// <summary>
        /// 打印机设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();

            // Only Cancel stops the handler here. Any other result goes on to read the selected
            // printer name.
            if (printDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // PrinterName is already a string, so calling ToString on it returns the same value.
            string printName = printDialog.PrinterSettings.PrinterName.ToString();
            // The empty catch throws away any exception from assigning the printer name, for
            // example if the report or its printer object cannot take the value. The handler then
            // ends with no message to the user.
            try
            {
                _currentReport.Printer.PrinterName = printName;
            }
            catch
            {

            }
        }

    }
}
