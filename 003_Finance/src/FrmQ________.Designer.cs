namespace Finance
{
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tp_付款记录;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_往来;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.TabItem tp_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_作废;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private Frame.DataGridViewEx dgv_往来;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_排列;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款对象_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款单号_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款人_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 记录类型;
        private DevComponents.DotNetBar.ButtonX btn_查找当前票付款单;
        private FrmQ_往来记录_应付.BoiledEventHandler _boiledHandler;
        private int _供应商ID;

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
