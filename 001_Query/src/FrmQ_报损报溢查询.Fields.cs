/*
 * Declares the fields of one partial form class, derived from FrmBaseFrame, and the Dispose
 * override that releases them. The fields are controls for two sets of results: dgv_票 with the
 * total box txt_票合计, and the detail grids dgv_明细 and dgv_全部明细 with txt_明细合计. Each set has its own
 * filter controls: a date interval, a ticket number box, a warehouse combo and a query-mode combo,
 * with suffixes _单 and _明细. The two MagicQuery fields and the column fields sit beside them. Only
 * Dispose holds logic, and it touches only the components container.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        /// <summary>
        /// Container for non-visual components; Dispose tests it for null before disposing it, so
        /// the form also tears down cleanly when it was never assigned.
        /// </summary>
        private IContainer components;
        private dgvToolButton dgvToolButton2;
        private DataGridViewX dgv_票;
        private Label label3;
        private TextBoxLine txt_票合计;
        private DataGridViewX dgv_明细;
        private dgvToolButton dgvToolButton1;
        private DataGridViewX dgv_全部明细;
        private Label label1;
        private TextBoxLine txt_明细合计;
        /// <summary>
        /// Fully qualified because System.Windows.Forms, also imported here, has its own
        /// TabControl, so the short name would be ambiguous.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private TabControlPanel tabControlPanel1;
        private TabItem tp_票;
        private TabControlPanel tabControlPanel2;
        private TabItem tp_明细;
        private TextBoxX txt_条码_明细;
        private Label label15;
        private MyComboBox cb_仓库_明细;
        private ComboBoxEx cb_查询方式_明细;
        private TextBoxX txt_输入码_明细;
        private TextBoxX txt_品名_明细;
        private Label label10;
        private Label label11;
        private Label label12;
        private DateInterval dtp_明细;
        private TextBoxX txt_票号_明细;
        private Label label6;
        private Label label16;
        private MyComboBox cb_仓库_单;
        private ComboBoxEx cb_查询方式_单;
        private Label label4;
        private DateInterval dtp_单;
        private TextBoxX txt_票号_单;
        private Label label8;
        private Label label9;
        private Label label2;
        private Label label5;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 仓库名称;
        private ButtonX btn_序列号;
        /// <summary>
        /// Query_票 and Query_全部明细 are the only non-control helper fields here; their behaviour
        /// lives in MagicQuery, not in this class.
        /// </summary>
        private MagicQuery Query_票;
        private MagicQuery Query_全部明细;
        private DataGridViewTextBoxColumn 入库票ID;
        private DataGridViewTextBoxColumn 日期1;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 入库金额;
        private DataGridViewTextBoxColumn 付款额;
        private DataGridViewTextBoxColumn 欠款额;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 采购员;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 入库方式;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 时间_报损报溢单;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号_全部明细;
        private DataGridViewTextBoxColumn 品名_全部明细;
        private DataGridViewTextBoxColumn 规格_全部明细;
        private DataGridViewTextBoxColumn 单位_全部明细;
        private DataGridViewTextBoxColumn 数量_全部明细;
        private DataGridViewTextBoxColumn 进价_全部明细;
        private DataGridViewTextBoxColumn 金额_全部明细;
        private DataGridViewTextBoxColumn 副数量_mx;
        private DataGridViewTextBoxColumn 副单位_mx;
        private DataGridViewTextBoxColumn 名称_全部明细;
        private DataGridViewTextBoxColumn 品牌_全部明细;
        private DataGridViewTextBoxColumn 批号_全部明细;
        private DataGridViewTextBoxColumn 序列号_全部明细;
        private DataGridViewTextBoxColumn 操作员_全部明细;
        private DataGridViewTextBoxColumn 采购员_全部明细;
        private DataGridViewTextBoxColumn 仓库名称_全部明细;
        private DataGridViewTextBoxColumn 付款方式_全部明细;
        private DataGridViewTextBoxColumn 入库方式_全部明细;
        private DataGridViewTextBoxColumn 备注_全部明细;
        private DataGridViewTextBoxColumn 时间;

        /// <summary>
        /// disposing is true on an explicit Dispose call and false on finalization; managed objects
        /// such as the container are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths and after the container is released, so the base form still frees
            // its handle and child controls even when components is null.
            base.Dispose(disposing);
        }
    }
}
