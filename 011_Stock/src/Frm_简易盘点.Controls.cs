/*
 * Holds the control fields and working state of the Frm_简易盘点 form, which is built on FrmBaseFrame:
 * a tab strip, grid, goods tree, filter check boxes, progress bar, buttons and grid columns. It
 * also keeps the current lib, stock-take and batch objects, plus flags for initialisation, pending
 * saves and audit right. Dispose releases the component container, then passes cleanup to the base
 * form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        /// <summary>
        /// Container for components that need disposing; Dispose releases it only when it was
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabStrip tab_Libs;
        private TabItem tabItem2;
        private TabItem tabItem1;
        private PanelEx panelEx1;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can read or change the
        /// main grid directly.
        /// </summary>
        public DataGridViewX dgv_Main;
        private GoodsTree tree_Goods;
        private PanelEx panelEx2;
        private System.Windows.Forms.CheckBox chk_只显示差异行;
        private ProgressBarX progressBar_盘点进度;
        private ButtonX btn_打印;
        private ButtonX btn_修正库存;
        private System.Windows.Forms.Label lb_进度条百分比;
        private System.Windows.Forms.Label lb_合计;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LabelX lb_保存提示;
        private System.Windows.Forms.Label lb_alt_s;
        private System.Windows.Forms.Label lb_当前仓库名称;
        private Frame.MyControls.dgvToolButton btn_工具;
        private System.Windows.Forms.Label label1;
        private TextBoxX txt_查找条件;
        private ButtonX btn_查询;
        private ButtonX btn_盘点机导入;
        private System.Windows.Forms.CheckBox chk_只显示库存不为0的;
        private System.Windows.Forms.CheckBox chk_显示停用商品;
        /// <summary>
        /// Each grid column is a text-box column, so quantities and prices are edited as text and
        /// must be parsed wherever they are used.
        /// </summary>
        private DataGridViewTextBoxColumn 盘点明细ID;
        private DataGridViewTextBoxColumn 盘点批ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 零售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 盘点数量;
        private DataGridViewTextBoxColumn 差异数量;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 修改标志;
        private DataGridViewTextBoxColumn 副单位比率;
        private DataGridViewTextBoxColumn 商家编码;

        public string _WindowState;         //窗口状态

        public string _oPanDianID;          //盘点ID
        /// <summary>
        /// These are stored as int, not bool, so every check compares a number.
        /// </summary>
        public int _区分批号;                //盘点时商品是否区分批次 
        public int _区分供应商;              //盘点时商品是否区分供应商   

        private o_Lib _oCurrentLib;         //当前盘点仓库
        private o_PanDian _oCurrentPanDian; //当前盘点
        private o_PanDianPi _oCurrentPanDianPi; //当前盘点批

        /// <summary>
        /// These flags start false until the form's code sets them.
        /// </summary>
        bool IsInitOk;                      //是否已初始化控件
        bool IsNeedSave;                    //是否需要保存
        bool _IsHave_单据审核权;             //是否拥有单据审核权

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs and the container is left alone;
            // the null check covers forms where no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in every case, so the form's own window resources are always handed to the
            // base class for release.
            base.Dispose(disposing);
        }
    }
}
