namespace Query
{
    public partial class FrmQ_调库查询 : Frame.FrmBaseFrame {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chk_从仓库;
        private Common.DateInterval dtp_日期_调库单;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_调库明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_到仓库;
        private Common.MyComboBox cb_从仓库;
        private Common.MyComboBox cb_到仓库;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_调库明细;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_调库单;
        private Common.MyComboBox cb_到仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_到仓库_调库明细;
        private Common.MyComboBox cb_从仓库_调库明细;
        private System.Windows.Forms.CheckBox chk_从仓库_调库明细;
        private Common.DateInterval dtp_日期_调库明细;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_明细;
        private System.Windows.Forms.Label label11;
        private Common.MagicQuery Query_调库明细;
        private Common.MagicQuery Query_调库单;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_调库单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态;
        private System.Windows.Forms.Label lb_票状态;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private DevComponents.Editors.ComboItem ci_全部;
        private DevComponents.Editors.ComboItem ci_已出库;
        private DevComponents.Editors.ComboItem ci_已入库;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态_调库明细;
        private DevComponents.Editors.ComboItem ci_全部_调库明细;
        private DevComponents.Editors.ComboItem ci_已出库_调库明细;
        private DevComponents.Editors.ComboItem ci_已入库_调库明细;
        private System.Windows.Forms.Label lb_票状态_调库明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_全部明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票状态_调库明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_账;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private bool _IsHave_进价利润查看权;
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
