/*
 * Sets up a finance record form with two grids, two trees and two date ranges, and fills its image
 * list with named icons. Everything runs in the Load handler, in a fixed order: it fills the image
 * list, turns off grid cell tooltips, builds both trees, refreshes the expense summary, sets three
 * panel pictures, and then sets both date ranges to one month back up to the server time. The
 * Shown handler runs after Load and only checks the 按资产分类 radio button. The image list uses string
 * keys, and the icons behind five of those keys depend on the debug flag.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Tree;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
using System.Drawing;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// Container created by InitializeComponent for designer components that need disposing; it
        /// stays null until the constructor calls InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_现金;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_现金;
        private DevComponents.DotNetBar.PanelEx panel_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_固定资产;
        private DevComponents.DotNetBar.PanelEx panel_银行;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_银行;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_银行;
        private DevComponents.DotNetBar.PanelEx panel_现金;
        private DevComponents.DotNetBar.TabControl tabControl_查账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_经营合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_编辑银行;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项资产;
        private System.Windows.Forms.ImageList imageList_Main;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        private System.Windows.Forms.Label lb_预付款;
        private System.Windows.Forms.Label lb_总库存;
        private System.Windows.Forms.Label lb_应收款;
        private System.Windows.Forms.Label lb_应付款;
        private System.Windows.Forms.Label lb_预收款;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_预收预付;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        private System.Windows.Forms.Label lb_总资产;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_记账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_查账;
        private DevComponents.DotNetBar.ButtonX btn_记帐收入;
        private DevComponents.DotNetBar.ButtonX btn_记帐流转;
        private DevComponents.DotNetBar.ButtonX btn_记帐支出;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.LabelX lb_简介;
        private DevComponents.DotNetBar.TabItem tabItem_介绍;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.RadioButton rb_按资产分类;
        private System.Windows.Forms.RadioButton rb_按收入支出;
        private System.Windows.Forms.ContextMenuStrip Menu_收入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑收入;
        private System.Windows.Forms.ContextMenuStrip Menu_支出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑支出;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private Common.MagicQuery Query_资产查询;
        private Common.MagicQuery Query_经营查询;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_经营打印;
        /// <summary>
        /// Columns of the dgv_资产 grid, each prefixed 资产 except 流转_资金; 资产自动记录 is the only checkbox
        /// column in this set.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 资产自动记录;
        /// <summary>
        /// Columns of the dgv_经营 grid, mirroring the 资产 set with a 经营 prefix and 流转_经营; 经营自动记录 is
        /// the only checkbox column in this set.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 经营自动记录;

        /// <summary>
        /// Builds the form; every control field above is null until InitializeComponent runs.
        /// </summary>
        public Frm_FinanceRecord()
        {
            // Creates and lays out the controls, so no other code may touch the fields before this
            // call.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            // Runs before InitTree资产 and InitTree经营, so the keyed icons already exist while the
            // two trees are built.
            InitImageListMain();

            // Chained assignment: the right side sets dgv_经营 to false, and that result sets dgv_资产
            // too, so neither grid shows cell tooltips.
            dgv_资产.ShowCellToolTips = dgv_经营.ShowCellToolTips = false;

            InitTree资产();

            InitTree经营();

            //初始化费用统计
            Refresh_财务费用统计显示();

            //图标
            this.img_现金.Image = Resources.Finance.cash;
            this.img_银行.Image = Resources.Finance.bankCard;
            this.img_固定资产.Image = Resources.Finance.materialButton;

            // Both ranges start one month before the server time. AddMonths keeps the day and
            // clamps it to the target month's length, so March 31 becomes February 28 or 29, and
            // June 15 becomes May 15.
            date_日期资产.Value1 = date_日期经营.Value1 = SysInfo.ServerTime.AddMonths(-1);
            // Both ranges end at the server time, so each query covers roughly the last month
            // until the user changes it.
            date_日期资产.Value2 = date_日期经营.Value2 = SysInfo.ServerTime;
        }

        private void Frm_FinanceRecord_Shown(object sender, EventArgs e)
        {
            // Runs in Shown, after Load has filled the trees and grids. A RadioButton raises
            // CheckedChanged only when its value actually changes, so no event fires if the
            // designer already checked this button.
            rb_按资产分类.Checked = true;
        }

        /// <summary>
        /// Adds each icon to imageList_Main with ImageCollection.Add(key, image), so lookups go by
        /// these string keys. ImageList draws every image at its own ImageSize, whatever the
        /// resource's size. The method does not clear the list first, so a second call would add
        /// every entry again.
        /// </summary>
        private void InitImageListMain()
        {
            // One variable is reused for every resource. Each cast to Bitmap throws
            // InvalidCastException if the resource is not a Bitmap.
            Bitmap BitMap缩小缩放了 = null;
            // The two entries above the branch, btn_del and 固定资产, are added the same way in both
            // modes and take indexes 0 and 1.
            BitMap缩小缩放了 = (Bitmap)Resources.Finance.btn_del;
            imageList_Main.Images.Add("btn_del", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.materialButton;
            imageList_Main.Images.Add("固定资产", BitMap缩小缩放了);

            // Both branches add the same five keys, 现金, 应收款, 库存商品, 预付款 and 预收定金, but in a
            // different order and partly with different pictures. In debug mode 现金 uses cash and
            // 应收款 uses order. Otherwise they use bankCardDt and cashDt.
            if (GlobalParams.IsDebug)
            {
                // Debug order from index 2: 现金, 应收款, 库存商品, 预付款, 预收定金. Lookups by index rather than
                // key will see different icons in the two modes.
                BitMap缩小缩放了 = (Bitmap)Resources.Finance.cash;
                imageList_Main.Images.Add("现金", BitMap缩小缩放了);
                BitMap缩小缩放了 = (Bitmap)Resources.Finance.order;
                imageList_Main.Images.Add("应收款", BitMap缩小缩放了);

                BitMap缩小缩放了 = (Bitmap)Resources.Finance.cup_two;
                imageList_Main.Images.Add("库存商品", BitMap缩小缩放了);

                BitMap缩小缩放了 = (Bitmap)Resources.Finance.rmb_bill;
                imageList_Main.Images.Add("预付款", BitMap缩小缩放了);

                // In debug mode 预收定金 shows order_add, the same picture the shared 预收款 entry gets
                // below.
                BitMap缩小缩放了 = (Bitmap)Resources.Finance.order_add;
                imageList_Main.Images.Add("预收定金", BitMap缩小缩放了);
            }
            else
            {
                // Non-debug order from index 2: 预收定金, 预付款, 库存商品, 现金, 应收款. 预收定金 gets plain order
                // here instead of order_add.
                BitMap缩小缩放了 = (Bitmap)Resources.Finance.order;
                imageList_Main.Images.Add("预收定金", BitMap缩小缩放了);

                BitMap缩小缩放了 = (Bitmap)Resources.Finance.rmb_bill;
                imageList_Main.Images.Add("预付款", BitMap缩小缩放了);

                BitMap缩小缩放了 = (Bitmap)Resources.Finance.cup_two;
                imageList_Main.Images.Add("库存商品", BitMap缩小缩放了);

                // Outside debug mode the 现金 key shows the bankCardDt picture, not the cash picture
                // that Load puts on img_现金.
                BitMap缩小缩放了 = (Bitmap)Resources.Finance.bankCardDt;
                imageList_Main.Images.Add("现金", BitMap缩小缩放了);

                BitMap缩小缩放了 = (Bitmap)Resources.Finance.cashDt;
                imageList_Main.Images.Add("应收款", BitMap缩小缩放了);

            }

            // From here on every key is added in both modes, starting at index 7 after the nine
            // entries above.
            BitMap缩小缩放了 = (Bitmap)Resources.Finance.order_add;
            imageList_Main.Images.Add("预收款", BitMap缩小缩放了);

            // wallet_coin is used twice, for 容器 and for 建行储蓄卡. Several keys below also share a
            // picture: bankcard_two, currency and bank_three each appear more than once.
            BitMap缩小缩放了 = (Bitmap)Resources.Finance.wallet_coin;
            imageList_Main.Images.Add("容器", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bank;
            imageList_Main.Images.Add("e财富", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bankcard_two;
            imageList_Main.Images.Add("应付贷款", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.currency;
            imageList_Main.Images.Add("应付分成", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bank_three;
            imageList_Main.Images.Add("支付宝", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bank_one;
            imageList_Main.Images.Add("微信", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.wallet_coin;
            imageList_Main.Images.Add("建行储蓄卡", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bankcard_two;
            imageList_Main.Images.Add("建行信用卡", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bank_two;
            imageList_Main.Images.Add("招行储蓄卡", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bank_three;
            imageList_Main.Images.Add("邮政储蓄卡", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.bankcard_two;
            imageList_Main.Images.Add("邮政信用卡", BitMap缩小缩放了);

            BitMap缩小缩放了 = (Bitmap)Resources.Finance.currency;
            // 工行储蓄卡 is the last key added, so it has the highest index in the list.
            imageList_Main.Images.Add("工行储蓄卡", BitMap缩小缩放了);

        }
    }
}
