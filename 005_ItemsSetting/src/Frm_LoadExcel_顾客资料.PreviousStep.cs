/*
 * Steps a tabbed import wizard back one page, updates the back and next buttons for the new page,
 * disables import, hides the total and drops any loaded sheet data.
 */
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
            {
                tabControl1.SelectedIndex--;
                btn_下一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = false;
                btn_下一步.Enabled = true;
            }
            // Moving from index 1 to 0 leaves no earlier page, so back is disabled.
            if (tabControl1.SelectedIndex == 0)
            {
                btn_上一步.Enabled = false;
            }
            btn_导入数据.Enabled = false;
            lb_合计.Visible = txt_合计.Visible = false;
            // Clearing the sheet list, path and table means the file must be loaded again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
