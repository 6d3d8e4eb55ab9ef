/*
 * Declares the form's controls as fields and releases them on disposal. The form has two tabs. One
 * holds a template grid, with a single-window and a double-window variant, plus grids for before
 * and after details. The other holds a date-filtered record grid. The fields are typed to the
 * DotNetBar, Frame and Common control libraries. Dispose frees the designer component container
 * before handing off to the base form, and a nullable two-dimensional string array holds detail
 * rows for other parts of the class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Top-level tab container; each TabItem below is paired with the TabControlPanel declared
        /// just before it.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_模板;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_记录;
        private DevComponents.DotNetBar.ButtonX btn_删除模板;
        private DevComponents.DotNetBar.ButtonX btn_修改模板;
        private DevComponents.DotNetBar.ButtonX btn_加工;
        private DevComponents.DotNetBar.ButtonX btn_新增模板;
        /// <summary>
        /// Toolbar helper attached to the single-window grid; a second instance below serves the
        /// double-window grid.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_单窗口;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_显示停用工艺;
        /// <summary>
        /// Date range control from the Common library, grouped with the search button and
        /// record-total box below.
        /// </summary>
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private System.Windows.Forms.Label label2;
        private Frame.DataGridViewEx dgv_加工记录;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_加工记录合计;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Main template grid; the nine text columns that follow are its raw-material and product
        /// columns, ending with the disabled flag.
        /// </summary>
        private Frame.DataGridViewEx dgv_main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否停用;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        /// <summary>
        /// The two radio buttons sit with panel_显示方式, next to the single- and double-window grids
        /// they are named after.
        /// </summary>
        private System.Windows.Forms.RadioButton radio_双窗口显示;
        private System.Windows.Forms.RadioButton radio_单窗口显示;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_down;
        private Frame.DataGridViewEx dgv_加工前明细;
        private System.Windows.Forms.Panel panel_up;
        private System.Windows.Forms.Panel panel_显示方式;
        private System.Windows.Forms.Panel panel_right;
        /// <summary>
        /// Alternative template grid with its own ID, name, quantity, disabled and description
        /// columns, kept separate from dgv_main's columns.
        /// </summary>
        private Frame.DataGridViewEx dgv_双窗口;
        private System.Windows.Forms.Panel panel_up_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺ID_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加工后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 停用_双窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明_双窗口;
        /// <summary>
        /// Split container alongside the before and after detail grids; each grid's name, spec,
        /// quantity and unit columns are declared as a group of four below.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Frame.DataGridViewEx dgv_加工后明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工前;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_加工后;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_加工后;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private System.Windows.Forms.Label lb_品名;
        private Frame.TextNumBox txt_品名;
        private DevComponents.DotNetBar.ButtonX btn_模板查询;
        private System.Windows.Forms.CheckBox chk_批量删除;
        /// <summary>
        /// Columns for the processing record grid: ticket ID, date, then matching raw-material and
        /// product blocks with name, spec, unit, quantity, purchase price, batch, supplier and
        /// warehouse.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_查询产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_查询产品;
        /// <summary>
        /// The description, ticket number and operator columns close out the record grid's column
        /// set.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, so managed objects must not
            // be touched and only the base call runs; components can also be null if no non-visual
            // component was ever added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form can release its own resources whatever the
            // disposing flag is.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rectangular array, so every row has the same column count; it starts null, so any reader
        /// must expect null until it is assigned.
        /// </summary>
        private string[,] Array_明细 = null; //工艺单子表      
    }
}
