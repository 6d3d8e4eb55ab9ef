/*
 * Declares the controls of a Windows Forms window, including a data grid with a fixed set of
 * columns, and the state fields its editing code shares. The class is a partial of
 * Frm_InOrder_Edit, derived from FrmBaseSizeFrame. Its only method releases the component
 * container before handing disposal to the base form.
 */
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Collections;
using System.Collections.Generic;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        #region 控件

        /// <summary>
        /// Designer-owned container for non-control components; it can be null, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel_Bottom;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private Panel panel10;
        private Panel ImgPanel_Left2;
        private Panel ImgPanel_Left1;
        private Panel panel7;
        private Panel ImgPanel_Right2;
        private Panel ImgPanel_Right1;
        private Panel panel14;
        private Panel ImgPanel_Bottom;
        private Panel ImgPanel_LeftBottom;
        private Panel ImgPanel_RightBottom;
        private Panel panel13;
        private Panel ImgPanel_Top;
        private Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private Panel ImgPanel_LeftTop;
        private Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Label lb_经办人;
        private Frame.MyControls.LableLine txt_供应商;
        private Label lb_供应商;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_经办人;
        private Frame.MyControls.LableLine txt_经办人;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_金额;
        private Label label6;
        private Label label7;
        private Frame.MyControls.LableLine txt_数量;
        private Label lb_金额;
        private Frame.MyControls.LableLine txt_品种;
        private Label label3;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private Frame.MyControls.LableLine txt_交货日期;
        private Label label5;
        private DataGridView dgv_Main;
        private Frame.TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        /// <summary>
        /// Every grid column is kept as its own typed field; btn_删除行 is the only
        /// DataGridViewButtonColumn, and every other column here is a DataGridViewTextBoxColumn.
        /// </summary>
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 订单帐ID;
        private DataGridViewTextBoxColumn 订单票ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 入库数量;
        private DataGridViewTextBoxColumn 未入库数量;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 空白;
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 要保存吗;

        #endregion

        #region 变量

        /// <summary>
        /// Untyped ArrayList, so anything read back from it comes out as object and must be cast by
        /// the reader.
        /// </summary>
        private ArrayList deleted_帐;
        /// <summary>
        /// _PiaoType, _WindowState and _PiaoInOrderID are public fields, so code outside the form
        /// can set or read them directly, with no property logic in between.
        /// </summary>
        public string _PiaoType;
        public string _WindowState;
        public string _PiaoInOrderID;
        /// <summary>
        /// 类对象
        /// </summary>
        private o_Piao_In_Order _oPiaoInOrder;
        /// <summary>
        /// 供应商的类对象
        /// </summary>
        private o_Supplier _oSupplier;
        /// <summary>
        /// 是否为删除品种
        /// </summary>
        private bool _isDel;
        /// <summary>
        /// 初始化界面数据是否成功
        /// </summary>
        private bool _Is_InitOk;

        private int _iCurrentEditRowIndex;

        /// <summary>
        /// Holds DataGridViewRow references; it has no initializer, so it stays null until some
        /// code assigns a list.
        /// </summary>
        private List<DataGridViewRow> lst_回收项;

        #endregion

        /// <summary>
        /// Overrides the standard Form disposal so the component container is released together
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched, so the container is disposed only on an explicit Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths and after the container, letting the base form release its child
            // controls and window handle last.
            base.Dispose(disposing);
        }
    }
}
