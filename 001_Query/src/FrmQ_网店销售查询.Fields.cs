/*
 * Declares the private state of the partial form class FrmQ_网店销售查询, which derives from
 * FrmBaseFrame. It holds two permission flags and the designer-style control fields. The first
 * flag starts explicitly at false. The second has no initializer, so as a bool field it also
 * starts at false until assigned. The controls are three DotNetBar grids, a tab control with two
 * pages, filter inputs (a date interval, two text boxes, three combo boxes), a query control, a
 * button, and many grid column objects. C# shares fields across every part of a partial class, so
 * any part of the class can read or reassign these members.
 */
using System.ComponentModel;
using Frame;
using System.Windows.Forms;
using RightManage;
using Common;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        #region 变量

        /// <summary>
        /// 是否有进价利润查看权
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;

        /// <summary>
        /// 是否含有全部仓库的查询权，若无则仅查询自己绑定仓库的数据
        /// </summary>
        private bool _ISHave_全仓库查询权;
        #endregion 变量

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// DataGridViewX is the DotNetBar grid derived from the WinForms DataGridView, so the
        /// standard DataGridView members such as Columns, Rows and DataSource apply to it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;

        /// <summary>
        /// Same grid type as dgv_票. Code written against one of the three grids can be reused on
        /// the others without casting.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;


        /// <summary>
        /// A DotNetBar tab page is made of a TabControlPanel plus a TabItem. Two of each are
        /// declared below, matching two pages in tab_Main.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_明细;
        /// <summary>
        /// Common.DateInterval is a project control and is the only date input declared on the
        /// form. Its field name carries the suffix _采购明细, which differs from the _销售明细 suffix on
        /// txt_拼音码_销售明细.
        /// </summary>
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// There are two TextBoxX inputs. They differ only by the _销售明细 suffix, so renaming either
        /// one must keep the pair distinct.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码_销售明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        /// <summary>
        /// cb_按赠品查询, cb_票状态 and cb_票明细状态 are the three ComboBoxEx filters on the form.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_按赠品查询;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Common.MagicQuery is a project type; only its declaration appears here.
        /// </summary>
        private Common.MagicQuery Query_销售单;
        private DevComponents.DotNetBar.ButtonX btn_序列号;
        /// <summary>
        /// Columns with the _销售单明细 suffix form one group. A few names without that suffix are mixed
        /// in, such as 副数量_帐, 序列号 and 条码_帐.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单明细;
        /// <summary>
        /// The _帐 suffix keeps these names apart from the plain 副数量, 副单位 and 条码 fields declared
        /// further down.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_销售单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注_销售单明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票明细状态;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Columns with the _销售单 suffix form the second group. Unsuffixed names such as 顾客ID, 成本金额
        /// and 付款说明 are interleaved with them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        /// <summary>
        /// 优惠后利润 has no suffix. A later column with the same base name would need one, because C#
        /// rejects two fields of the same name in a type across all partial parts.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠后利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 关联订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_销售单;
        /// <summary>
        /// From here on the columns mostly use plain names or the _明细 suffix. Suffixes such as
        /// 成本金额_明细 and 单据号_明细 exist because 成本金额 and 单据号 are already taken above.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        /// <summary>
        /// The trailing 1 in 顾客地址1 keeps this name apart from 顾客地址 declared earlier, following the
        /// same field-name uniqueness rule.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// 时间 is the unsuffixed counterpart of 时间_销售单. Both can coexist only because their names
        /// differ.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;

        #endregion
    }
}
