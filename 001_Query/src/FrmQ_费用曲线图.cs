/*
 * A Windows Forms screen built on Frame.FrmBaseFrame, with three tabs (曲线图, 资金流动表 and 资金使用统计),
 * each with its own date interval, query button and output grid or viewer. The constructor first
 * builds the designer controls, then applies defaults, and sets _IsInitOk last. Closing the form
 * clears the inherited repDataStore.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;


namespace Query
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private Common.DateInterval dtp_曲线图;
        private DevComponents.DotNetBar.ButtonX btn_查询_曲线图;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印_曲线图;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_金额显示;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_曲线;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_曲线图;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_资金流动表;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金流动表;
        private Common.DateInterval dtp_资金流动表;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金流动表;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_资金使用统计;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金使用统计;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_资金使用统计;
        private Common.DateInterval dtp_资金使用统计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资金统计表;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_资金使用统计;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_分类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期末金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数据状态;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label5;
        private Frame.TextBoxLine txt_Sum资金流动表;

        private bool _IsShowValue;
        /// <summary>
        /// Stays false until the constructor has applied every default below.
        /// </summary>
        private bool _IsInitOk;
        public string _ColumnNames_曲线图;
        public string _ColumnNames_资金使用统计;


        #region 报表
        private grproLib.GridppReport gReport;
        private int mapType;
        #endregion

        private bool Is_万元;


        public FrmQ_费用曲线图()
        {
            InitializeComponent();

            // Only the end of the 曲线图 interval is set to the current time. The start keeps its
            // designer value.
            dtp_曲线图.Ed.Value = System.DateTime.Now;
            // Index 0 picks the first display option. The designer must have added at least one
            // item, or this throws ArgumentOutOfRangeException.
            cb_金额显示.SelectedIndex = 0;

            //初始化表格  资金使用统计
            CommFunc.AddDaysIntoDataGridView(ref this.dgv_资金统计表);
            // Set after the defaults above, so the flag is true only once setup has finished.
            _IsInitOk = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer registered nothing that needs disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmQ_费用曲线图_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The report data store from the base frame is emptied whenever this form closes.
            this.repDataStore.Clear();

        }
    }
}
