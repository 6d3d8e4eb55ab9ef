/*
 * Declares the controls that make up a WinForms form derived from FrmBaseFrame: a three-page tab
 * control, date and combo inputs, data grids with their text columns, goods trees and a Grid++
 * report viewer, plus a few private state fields. The Dispose override releases the designer's
 * component container before handing off to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using grproLib;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Common;
using AxgrproLib;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// Container for non-visual components; it may stay null when none are registered, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds three pages, each a TabControlPanel paired with a TabItem
        /// (tabControlPanel1/tabItem1 through tabControlPanel3/tabItem3).
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询_采购明细;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private Frame.DataGridViewEx dgv_商品;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_图形状;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem8;
        private System.Windows.Forms.RadioButton rb_金额;
        private System.Windows.Forms.RadioButton rb_数;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.PanelEx pl_报表;
        /// <summary>
        /// ActiveX display viewer from AxgrproLib; it sits alongside the gReport object, which
        /// comes from the grproLib COM library.
        /// </summary>
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_合计;
        private Common.GoodsTree Tree_Goods_明细;
        private Common.GoodsTree Tree_Goods;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// These three text columns are declared separately from the longer column set further
        /// down.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Common.MyComboBox cb_仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Frame.TextNumBox txt_编码;
        /// <summary>
        /// Text columns from this one through 库存金额 form a single run of nineteen
        /// DataGridViewTextBoxColumn fields.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拆分数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拆分金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 调库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        /// <summary>
        /// Field initialisers run before the constructor body, so this flag is already true when
        /// construction code executes.
        /// </summary>
        private bool _是否刷新数据 = true;
        private GridppReport gReport;
        /// <summary>
        /// Not initialised here, so it holds false until some code assigns it.
        /// </summary>
        private bool _IsHave_进价利润查看权;

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call; on the finalizer path (false)
            // other managed objects may already be finalised and must not be touched.
            if(disposing)
                if (components != null)
                    components.Dispose();
            // Called whatever the value of disposing, so the base form always releases its own
            // resources, including the window handle.
            base.Dispose(disposing);
        }
    }
}
