/*
 * Sets up a stock query form: on load it configures four grids, removes columns according to
 * global settings and the operator's rights, builds warehouse tabs, then calls RefreshData and
 * initializes the summary and detail query controls. InitLibItems builds one filter string that
 * both limits the warehouse list and decides whether the warehouse combo stays visible. GetHaving
 * turns the summary options into a HAVING clause. The rights flags must be read before the column
 * removals and before InitLibItems, since both depend on them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Frame;

using Common;

using RightManage;
using Parameters;
using DevComponents.DotNetBar;
namespace Query
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        public FrmQ_NowLib()
        {
            InitializeComponent();
        }

        private void FrmQ_NowLib_Load(object sender, EventArgs e)
        {
            // The columns are defined in advance, so automatic generation is turned off to keep
            // bound data from adding columns of its own.
            dgv_明细.AutoGenerateColumns = false;
            dgv_分组统计.AutoGenerateColumns = false;
            dgv_汇总.AutoGenerateColumns = false;
            dgv_积压商品.AutoGenerateColumns = false;
            dgv_汇总.Dock = DockStyle.Fill;
            cb_库存数量过滤.SelectedIndex = 0;
            cb_数量显示类型.SelectedIndex = 0;
            cb_商品停用.SelectedIndex = 0;
            tree_Goods.InitTree();

            _IsHave_进价利润查看权 = MyTools.IsHaveRightAction(biz_Right.os_NowOperatorRights,MenuRight.MenuNodeName_进销存查询,PubConn.str_NodeName_进价利润查看权);
            _ISHave_全仓库查询权 = MyTools.IsHaveRightAction(biz_Right.os_NowOperatorRights, MenuRight.MenuNodeName_进销存查询, PubConn.str_NodeName_所有仓库过滤权);

            if (global_Set.Is_启用副单位 != "1")
            {
                // Removing by name throws if no column has that name, so each name removed here
                // must exist in the grid exactly once.
                dgv_明细.Columns.Remove("副单位");
                dgv_明细.Columns.Remove("副单位数量");
                dgv_汇总.Columns.Remove("副库存");
                dgv_汇总.Columns.Remove("副单位库存");
            }
            if (!global_Set.Is_启用有效期)
            {
                dgv_明细.Columns.Remove("有效期");
            }
            if (!_IsHave_进价利润查看权)
            {
                dgv_明细.Columns.Remove("单价");
                dgv_明细.Columns.Remove("销售额");
                dgv_汇总.Columns.Remove(NameCol_成本核算);
                dgv_汇总.Columns.Remove("总进货额");
                dgv_积压商品.Columns.Remove("成本单价");
                dgv_积压商品.Columns.Remove("积压金额");
                dgv_分组统计.Columns.Remove("进货金额");
            }
            if (!global_Set.is_显示虚拟库存)
            {

                dgv_汇总.Columns.Remove("销售需求量");
            }
            // The Contains check is needed because the cost column may already have been removed
            // when the operator lacks the cost-view right, and a second removal would throw.
            if (global_Set.str_成本核算 == Type_成本核算.加权平均法.ToString() && dgv_汇总.Columns.Contains(NameCol_成本核算))
            {
                dgv_汇总.Columns.Remove(NameCol_成本核算);
            }
            if (global_Set.en_版本名称 == en_软件版本.标准单机版)
            {
                btn_显示图片.Visible = false;
            }

            InitLibItems();
            RefreshData();
            Query_汇总.InitQuery();
            Query_明细.InitQuery();
            btn_序列号.Enabled = true;
        }

        private void InitLibItems()
        {
            #region 初始化仓库种类
            string str_libids = "";
            TabItem tabItem;
            Image image;

            // Only an operator in chain mode who lacks the all-warehouse right and has a nonzero
            // LimitLibID is restricted. For example, LimitLibID 3 gives " and id=3".
            if (!_ISHave_全仓库查询权 && global_Set.is_连锁模式 && global_Set.LimitLibID != 0)
            {
                str_libids = str_libids + " and id=" + global_Set.LimitLibID.ToString();
            }

            Image.GetThumbnailImageAbort myCallback =
                  new Image.GetThumbnailImageAbort(ThumbnailCallback);

            // The "全部" tab, with a null Tag, is added only when no warehouse restriction applies.
            if (str_libids == "")
            {
                tabItem = new TabItem();
                tabItem.Text = "全部";
                tabItem.Tag = null;
                tabS_Libs.Tabs.Add(tabItem);

                image = (Image)MyDownLoad.GetInstance().GetCacheWeb("available_box.png");
                if (image != null)
                    tabItem.Image = image.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
            }
            str_libids += " order by id";

            /////仓库标签
            os_Lib os_lb = (os_Lib)MyLib.GetInstance().GetLibLt(str_libids);

            // A null or empty warehouse list returns early, leaving the combo's visibility
            // unchanged.
            if (os_lb == null) return;
            if (os_lb.objs == null) return;
            if (os_lb.objs.Length < 1) return;
            o_Lib[] fm_lbs = os_lb.objs;

            foreach (o_Lib fm_lb in fm_lbs)
            {
                tabItem = new TabItem();

                image = (Image)MyDownLoad.GetInstance().GetCacheWeb(fm_lb.headportrait);
                if (image != null)
                    tabItem.Image = image.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
                tabItem.Text = fm_lb.Lib_name;
                tabItem.Tag = fm_lb;
                tabS_Libs.Tabs.Add(tabItem);
            }

            // The string always ends in " order by id", so it equals exactly that only when no
            // restriction was added. When restricted, the combo preselects the limited warehouse
            // and is hidden.
            if (str_libids != " order by id")
            {
                cb_仓库.SelectedValue = global_Set.LimitLibID;
                cb_仓库.Visible = false;
                return;
            }
            cb_仓库.Visible = true;
            #endregion
        }
        /// <summary>
        /// This is passed to GetThumbnailImage, and returning false means thumbnail creation is
        /// never aborted.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        #region 查询设置
        string GetHaving()
        {
            string str_having = "";
            object[] object_a;

            // Detail mode has no grouping, so it gets an empty clause.
            if (radio_明细查询.Checked)
            {
                return str_having;
            }
            str_having = " having " + Query_汇总.getCheckedSumAsNumColName();

            // When the text parses as a number, the combo's selected item and the value as a
            // decimal are appended with no space between them. For example, text "10" gives the
            // checked-sum column name, a space, the item, then "10".
            if (FormatConvert.StringToNum(txt_数量.Text) != "")
            {
                object_a = new object[4];
                object_a[0] = str_having;
                object_a[1] = " ";
                object_a[2] = cb_库存数量过滤.SelectedItem.ToString();
                object_a[3] = Convert.ToDecimal(FormatConvert.StringToNum(txt_数量.Text));

                str_having = string.Concat(object_a);
            }

            return str_having;
        }


        #endregion

    }
}
