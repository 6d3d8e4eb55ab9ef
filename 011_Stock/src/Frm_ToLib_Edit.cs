/*
 * Declares the state and control fields of a partial Windows Forms form that derives from
 * FrmBaseSizeFrame and holds a DataGridView with its typed columns, plus an override of Dispose.
 * The fields are shared across all parts of the class. The components field is the container that
 * the Dispose override releases before handing cleanup on to the base form.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for designer-managed components. It may stay null, which Dispose checks before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridView dgv_Main;
        /// <summary>
        /// Public fields with no validation, so any caller can assign them directly on the form
        /// instance.
        /// </summary>
        public string _WindowState;
        public string _PiaoToID;
        public o_Lib _oLibFrom;
        public o_Lib _oLibTo;
        private o_Piao_To _oPiaoTo;
        /// <summary>
        /// These flags start as false and stay that way until other code of the class sets them.
        /// </summary>
        private bool _isDel;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        private bool _IsInitOk;
        private Panel panel_Bottom;
        private Label label5;
        private ButtonX btn_删除单据;
        private ButtonX btn_打印调库单;
        private ButtonX btn_审核;
        private Label lb_金额;
        private Label label7;
        private Label label6;
        private LableLine txt_调库金额;
        private LableLine txt_数量;
        private LableLine txt_品种;
        private ButtonX btn_选择商品;
        private LableLine lb_到仓库;
        private LableLine lb_从仓库;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private DateTimeInput dtp_日期;
        private LableLine txt_票号;
        private Label label10;
        private Label label11;
        private Panel panel10;
        private Panel panel7;
        private Panel panel14;
        private Label lb_备注;
        private Panel panel13;
        private Label lb_PiaoTitle;
        private LableLine lableLine4;
        private LableLine lableLine5;
        /// <summary>
        /// Holds whole grid row objects rather than copies of their values. The list is null until
        /// it is assigned.
        /// </summary>
        private List<DataGridViewRow> lst_回收项;
        private ButtonX btn_回收站;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Common.MyComboBox cb_备注;
        private LableLine txt_备注;
        private LableLine lb_日期;
        private SplitContainer splitC_Main;
        private Common.btn_SmallDoc btn_小资料;
        /// <summary>
        /// Untyped ArrayList, so its elements come back as object and need a cast when read.
        /// </summary>
        private ArrayList deleted_帐;
        private ButtonX btn_商品菜单;
        private ContextMenuStrip contextMenuStrip_商品菜单;
        private ToolStripMenuItem ToolStripMenuItem_序列号;
        private Common.FrmD_商品图片 _FrmD_商品图片;
        private ToolStripMenuItem ToolStripMenuItem_显示图片;
        private PictureBox pic_LeftTop;
        private PictureBox pic_RightTop;
        private PictureBox pic_Top;
        private PictureBox pic_Left;
        private PictureBox pic_Right;
        private PictureBox pic_LeftBottom;
        private PictureBox pic_RightBottom;
        private PictureBox pic_Bottom;
        private dgvToolButton dgvToolButton_表格设置;
        /// <summary>
        /// Each grid column is held in its own field, so code can reach a column directly instead
        /// of looking it up by name.
        /// </summary>
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 帐供应商ID;
        private DataGridViewTextBoxColumn 调库票ID;
        private DataGridViewTextBoxColumn 调库帐ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 时间;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 要保存吗;
        private DataGridViewTextBoxColumn 空白;
        private DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Defaults to 0, which is a valid row index rather than a no-row marker such as -1.
        /// </summary>
        private int _iCurrentEditRowIndex;

        /// <summary>
        /// Runs with disposing set to true when called through Dispose(), and false when called
        /// from a finalizer. Managed components are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer component was added, so this check avoids a
            // NullReferenceException.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths so the base form always frees its own resources and window
            // handle.
            base.Dispose(disposing);
        }
    }
}
