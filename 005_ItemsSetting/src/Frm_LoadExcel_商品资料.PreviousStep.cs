/*
 * Handles the wizard's back button by stepping the tab control back one page, resetting the
 * navigation and import controls, and discarding any loaded worksheet data so the file must be
 * chosen again.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex -= 1;
            }
            else
            {
                btn_上一步.Enabled = false;
            }
            btn_下一步.Enabled = true;
            // This catches a move onto the first tab as well as a click made while already there.
            if (tabControl1.SelectedTabIndex == 0)
            {
                btn_上一步.Enabled = false;
            }
            btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = false;
            txt_合计.Visible = lb_合计.Visible = lb_提示.Visible = false; 
            // The import button was just disabled, so the category button is always hidden here.
            this.btn_选择分类.Visible = btn_导入数据.Enabled;
            // Without loaded data there is no sheet list or path to reset.
            if (_dt_XmlDataTable == null)
            {
                return;
            }
            this.cb_ExcelWorkSheet.DataSource = null; 
            this.cb_ExcelWorkSheet.Items.Clear();
            this.txt_Excel文件路径.Text = "";  
            _dt_XmlDataTable = null;
        }
    }
}
