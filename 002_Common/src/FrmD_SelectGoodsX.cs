/*
 * Builds a goods-selection dialog that takes a starting code, customer, warehouse and discount
 * from the caller and shows goods, stock, history prices and a category tree. A Rule_公共付款 object
 * holds the customer and warehouse IDs and must be created by set_窗口功能类型 before set_仓库ID, set_顾客ID
 * or the Load event use it. The constructor builds the controls and calls _Refresh_商品树. Load then
 * checks the rule, loads the warehouse, applies operator rights and global settings, picks tree or
 * code search mode and refreshes the goods list once. Closing stores the chosen mode in a global
 * setting, which the next Load reads back, and closes any open picture window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
using DevComponents.DotNetBar.Metro;

namespace Common
{
    /// <summary>
    /// 选择商品公共组件
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 成员
        /// <summary>
        /// 调用此窗口时将此ID传进此窗口
        /// </summary>
        public string _IniCode = "";

        /// <summary>
        /// 调用此窗口时将所要查找的顾客/供应商的ID传进此窗口
        /// </summary>
        public int _int_顾客ID;

        /// <summary>
        /// 调用此窗口时将所要查找的仓库的ID传进此窗口
        /// </summary>
        public int _int_仓库ID;

        /// <summary>
        /// 调用此窗口时所要查找的商品Parameters.o_Goods实体
        /// </summary>
        public o_Goods _oGoods;

        /// <summary>
        /// 调用此窗口时所要查找的商品在当前库位的库存Parameters.o_NowLib实体
        /// </summary>
        public o_NowLib _oNowLib;

        //在进行查询时候使用的控制件
        string _sNowControl="txt_Code";
        //此业务员是否拥有低于进价销售权
        bool _IsHave_低于进价销售权;
        //此业务员是否拥有修改销售价权
        bool _IsHave_修改销售价权;
        //此业务员是否拥有进价利润查看权
        bool _IsHave_进价利润查看权;
        //当前选中的表格
        DevComponents.DotNetBar.Controls.DataGridViewX _Dgv_当前选中; 
        //商品ID
        int _商品ID;
        /// <summary>
        /// 当前表格显示窗口外部数据表格,主要是 订货申请 明细表格
        /// </summary>
        System.Windows.Forms.DataGridView _dgv_Main;
        //是否允许刷新Dgv数据
        bool _Is_允许刷新Dgv数据 = true;

        /// <summary>
        /// Created once by set_窗口功能类型. set_仓库ID and set_顾客ID dereference it without a check, and
        /// Load stops with a message while it is still null.
        /// </summary>
        private Rule_公共付款 _rule;
        //仓库信息
        private o_Lib _oLib;
        /// <summary>
        /// Starts as Refresh. Load switches it to SelectGoods when the caller passes a non-empty
        /// _IniCode.
        /// </summary>
        private KeyEnterNumber _KeyEnter_Num = KeyEnterNumber.Refresh;
        /// <summary>
        /// 仓库库存信息的查询方式
        /// </summary>
        int _queryStyle;

        /// <summary>
        /// 顾客往来单位的结算折扣
        /// </summary>
        public decimal dec_折扣 = 1; //顾客往来单位的结算折扣

        /// <summary>
        /// 当采用键盘Enter键录入商品,库存错误时候,是否清空商品ID库存ID为空
        /// </summary>
        public bool _IS清空商品ID为空 = true;
        //窗口功能类型 空则表示综合查询  供应商符合条件的商品
        string _strType = "";
        /// <summary>
        /// 商品图片窗口
        /// </summary>
        FrmD_商品图片 _FrmD_商品图片;

        private FrmD_SelectGoodsX.BoiledEventHandler _boiledEventHandler;

        /// <summary>
        /// Load and Shown find grid columns by name strings such as 进价, 有效期 and 参考价2. A missing
        /// name makes the indexer return null, and setting Visible on it then throws, so renamed
        /// columns must also be renamed in those strings.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Cond;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_仓库;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.Panel panel_Dgv;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private Frame.MyButton btn_设置;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// 选择商品窗口初始化功能类型
        /// </summary>
        /// <param name="IniType"></param>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {
            // The null check means only the first call decides the rule type; later calls with a
            // different type are ignored.
            if (_rule == null)
                _rule = new Rule_公共付款(IniType);
        }
        /// <summary>
        /// 设置仓库ID
        /// </summary>
        /// <param name="int_仓库ID"></param>
        public void set_仓库ID(int int_仓库ID)
        {
            // Needs _rule, so set_窗口功能类型 must be called first.
            this._rule.set_仓库ID(int_仓库ID);
            // Tests the rule's stored value rather than the argument. When it is zero or negative,
            // _oLib keeps whatever it held before.
            if (this._rule.int_仓库ID > 0)
            {
                this._oLib = biz_Lib.Query_oByID(this._rule.int_仓库ID.ToString());
            }
        }

        /// <summary>
        /// 设置顾客ID
        /// </summary>
        /// <param name="int_顾客ID"></param>
        public void set_顾客ID(int int_顾客ID)
        {
            // Needs _rule, so set_窗口功能类型 must be called first.
            this._rule.set_顾客ID(int_顾客ID);
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_SelectGoodsX()
        {
            // Runs first so every designer control exists before the grids and tree are touched.
            InitializeComponent();
            // With auto-generation off, bound data shows only in the designer columns, so new data
            // fields need a matching column.
            this.dgv_Goods.AutoGenerateColumns = false;
            this.dgv_NowLib.AutoGenerateColumns = false;
            // The tree is filled during construction, before Load chooses the search mode and
            // selects a node.
            _Refresh_商品树();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 装载窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)
        {
            // Moves the button to the top of its container's z-order so sibling controls do not
            // cover it.
            this.dgvToolButton_采购查询.BringToFront();
            this.Load_窗口控件状态设置();
            // Reads the query style from the user registry and falls back to 0 when no value is
            // stored.
            _queryStyle = Frame.CommonX.LoadReg(DI.UserReg, DI.RegPath, "查询方式", 0);
        }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown, after Load, because it only takes effect once the form is
            // visible.
            if (Frame.global_Set.type_商品选择模式.Equals(Type_商品选择方式.按商品树.ToString()))
            {
                this.Tree_Goods.Focus();
            }
            // A single price scheme hides the extra reference price columns and gives the
            // purchase-query button a tooltip. Any other scheme clears the tooltip.
            if (Frame.global_Set.is_售价方案.Equals("统一售价方案"))
            {
                this.dgv_Goods.Columns["参考价2"].Visible = false;
                this.dgv_Goods.Columns["参考价3"].Visible = false;
                this.dgv_Goods.Columns["参考售价"].Visible = false;
                this.dgvToolButton_采购查询.Tooltip = "采购查询（F10）\r\r查看选中商品的历史采购记录";
            }
            else
            {
                this.dgvToolButton_采购查询.Tooltip = "";
            }
        }
        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the mode from the radio buttons so the next Load can start in the same mode.
            if (this.rb_按分类树.Checked)
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            }
            else
            {
                Frame.global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }
            // The picture window is separate, so it is closed here and the field is reset so it is
            // not reused after closing.
            if (this._FrmD_商品图片 != null)
            {
                this._FrmD_商品图片.Close();
                this._FrmD_商品图片 = null;
            }
        }
        #endregion

        #region 窗体设置
        /// <summary>
        /// 对窗口内容进行加载
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            string str_检查信息, str_编码名称;
            // Returning here leaves every later setting unapplied and the goods list unrefreshed.
            if (this._rule == null)
            {
                MessageBox.Show("未设置窗口功能类型！");
                return;
            }
            // An empty string means the rule accepted the customer and warehouse. Any other text
            // is shown and stops loading.
            str_检查信息 = this._rule.InitRule(this._rule.int_顾客ID, this._rule.int_仓库ID);
            if (str_检查信息 != "")
            {
                MessageBox.Show("参数错误：" + str_检查信息);
                return;
            }
            // The warehouse is queried again even if set_仓库ID already loaded it. A null result for
            // a positive ID stops loading with a message.
            if (this._rule.int_仓库ID > 0)
            {
                this._oLib = biz_Lib.Query_oByID(this._rule.int_仓库ID.ToString());
                if (this._oLib == null)
                {
                    MessageBox.Show("未找到仓库，仓库ID：" + this._rule.int_仓库ID.ToString());
                    return;
                }
            }

            // The label defaults to 编码. A stored name overrides it, so 条码 gives 条码(&B), while an
            // empty value or 编码 keeps the default. The &B keeps the Alt+B shortcut.
            this.rb_按编码.Text = "编码(&B)";
            str_编码名称 = Frame.CommonX.LoadReg("FrmD_SelectGoodsX", "dgv_Goods", "编码名称", "");
            if (str_编码名称 != "" && str_编码名称 != "编码")
            {
                this.rb_按编码.Text = str_编码名称 + "(&B)";
            }

            // The flag stays cleared while the controls are set up. No return follows this point,
            // so it is always set back before the one explicit refresh at the end.
            this._Is_允许刷新Dgv数据 = false;
            this._IsHave_低于进价销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("综合", "低于进价销售权");
            this._IsHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("综合", "修改销售价权");
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("综合", "进价利润查看权");
            // The hint label and the purchase price column appear only with the cost and profit
            // view right.
            this.lb_提示.Visible = this._IsHave_进价利润查看权;
            this.dgv_NowLib.Columns["进价"].Visible = this._IsHave_进价利润查看权;
            // The picture menu is hidden only in the retail edition.
            this.MenuItem_显示商品图片.Visible = Frame.global_Set.en_版本名称 != Frame.en_软件版本.零售;

            // Split and merge are hidden when sub-units are enabled or in the retail edition.
            // Otherwise they show only with the 查看商品配置 right.
            if (Frame.global_Set.Is_启用副单位.Equals("是") || Frame.global_Set.en_版本名称 == Frame.en_软件版本.零售)
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = false;
            }
            else if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("综合", "查看商品配置"))
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = true;
            }
            else
            {
                this.MenuItem_拆分商品.Visible = this.MenuItem_合并商品.Visible = false;
            }

            // The menu check is the inverse of the virtual stock setting. The stock grid's virtual
            // column also needs the 库存明细 display mode.
            this.dgv_Goods.Columns["虚拟库存数量"].Visible = Frame.global_Set.is_显示虚拟库存;
            this.MenuItem_查看数量.Checked = !Frame.global_Set.is_显示虚拟库存;
            this.dgv_NowLib.Columns["虚拟库存数量_库存"].Visible = Frame.global_Set.is_显示虚拟库存 && Frame.global_Set.type_显示虚拟库存方式.Equals("库存明细");
            this.dgv_NowLib.Columns["有效期"].Visible = Frame.global_Set.Is_启用有效期;

            // Batch add needs a function type, an outside detail grid and the rule's permission.
            // When hidden, the box is also unchecked so an earlier checked state cannot carry
            // over.
            if (!this._strType.Trim().Equals("") && this._dgv_Main != null && this._rule.isShow_批量添加按钮)
            {
                this.chk_批量添加商品.Visible = true;
            }
            else
            {
                this.chk_批量添加商品.Checked = false;
                this.chk_批量添加商品.Visible = false;
            }

            // The warehouse name column is shown only for the supplier and all-warehouse types,
            // which can list more than one warehouse.
            this.dgv_NowLib.Columns["仓库名称"].Visible = this._strType.Equals("供应商商品") || this._strType.Equals("全部仓库");

            this.lb_仓库.Text = this._oLib != null ? "仓库：" + this._oLib.仓库名称 : "仓库：无";
            // MaxLength does not limit text set from code, so the code is cut here. For example,
            // with MaxLength 20, a 25-character code keeps its first 20 characters.
            if (this._IniCode.Length > this.txt_编码.MaxLength)
            {
                this._IniCode = this._IniCode.Substring(0, this.txt_编码.MaxLength);
            }
            this.txt_编码.Text = this._IniCode;
            if (this._IniCode != "")
            {
                this._KeyEnter_Num = KeyEnterNumber.SelectGoods;
            }

            // Each later call overrides the earlier ones. A non-empty _IniCode always ends in code
            // mode, and otherwise a saved global mode wins over this first choice. Example: saved
            // mode 按商品树 with _IniCode "A01" sets tree mode and then code mode, so code mode is
            // final.
            if (this.rb_按分类树.Checked || this.txt_编码.Text.Trim() == "")
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            else
                this.set_分类树或编码查询(Type_商品选择方式.按编码);

            if (Frame.global_Set.type_商品选择模式.Equals(Type_商品选择方式.按编码.ToString()))
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            if (Frame.global_Set.type_商品选择模式.Equals(Type_商品选择方式.按商品树.ToString()))
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            if (this._IniCode != "")
                this.set_分类树或编码查询(Type_商品选择方式.按编码);

            // Scrolls the selected category node into view after the mode switches.
            if (this.Tree_Goods.SelectedNode != null)
            {
                this.Tree_Goods.SelectedNode.EnsureVisible();
            }
            // Turns refreshing back on before the single explicit reload of the goods list.
            // Search_KeyWords is then applied to the goods grid with the form's font.
            this._Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();
            CommonFunction.Search_KeyWords(ref this.dgv_Goods, this.Font);
        }
        #endregion
    }

}
