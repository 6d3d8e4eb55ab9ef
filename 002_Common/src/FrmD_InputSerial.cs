// Written for this build: the stock-in editor (Frm_InLib_Edit.ToolStripMenuItem_序列号_Click) opens
// Common.FrmD_InputSerial for 采购入库/调拨入库/盘点入库 lines, a class no file of the project holds.
// It has only what that caller uses: _str_序列号s in and out, in the ",SN1,SN2," form the stock-in
// audit reads (ShangPin.序列号.SoldalixIn_增减序列号); one serial a line, as FrmD_SelectSerial's
// 批量选择序列号 tab takes them.
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        public string _str_序列号s = "";

        public FrmD_InputSerial()
        {
            InitializeComponent();
        }

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            this.txt_序列号.Lines = _str_序列号s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_序列号s = "";
            foreach (string item in this.txt_序列号.Lines)
            {
                if (item.Trim() != "")
                    _str_序列号s += "," + item.Trim();
            }
            // Wrapped in commas as FrmD_SelectSerial returns them; no serial gives "".
            if (_str_序列号s != "")
                _str_序列号s += ",";
        }
    }
}
