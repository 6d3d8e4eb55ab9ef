/*
 * Lists the entries of yingSFArray.objs in a read-only, single-select grid; on OK, the hidden
 * 付款记录ID value of the current row is copied into the public 付款记录ID field and the dialog returns
 * OK. Callers must set yingSFArray before the form loads.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 往来记录定位窗口
    /// </summary>
    public partial class FrmD_往来记录_定位 : FrmBaseDialog
    {
        /// <summary>
        /// 记录定位数据
        /// </summary>
        public os_YingSF_rec yingSFArray;

        /// <summary>
        /// 选中的付款记录ID
        /// </summary>
        public string 付款记录ID;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_往来记录_定位()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmD_往来记录_定位_Load(object sender, System.EventArgs e)
        {
            // Only the designer columns show, each bound through its DataPropertyName.
            dgv_明细.AutoGenerateColumns = false;
            dgv_明细.DataSource = yingSFArray.objs;
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            if (dgv_明细.CurrentRow == null)
            {
                // None keeps the dialog open when no row is current.
                DialogResult = DialogResult.None;
                return;
            }

            // Looked up by the grid column's Name, not its DataPropertyName.
            付款记录ID = dgv_明细.CurrentRow.Cells["付款记录ID_dgv"].Value.ToString();

            DialogResult = DialogResult.OK;

            this.Close();
        }
    }
}
