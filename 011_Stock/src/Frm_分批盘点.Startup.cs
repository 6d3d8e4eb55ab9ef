/*
 * Opens a stock-count session and lets the user work through it warehouse by warehouse. In "Add"
 * mode the load handler inserts a new count header and marks it busy. In "FormUpdate" mode it
 * loads the record whose ID was placed in _oPanDianID beforehand. Loading then builds the top tab
 * strip with one tab per warehouse, each carrying its o_Lib in Tag, followed by a summary tab and
 * an all-detail tab. Switching tabs keeps _oLib in step with the chosen tab and flips the lower
 * tab control to the matching page. On closing, pending edits are saved, and a count created in
 * this session that still has no batches is deleted again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Mode string read by Load and FormClosing; only "Add" and "FormUpdate" are acted on, so
        /// callers set it (and _oPanDianID for "FormUpdate") before the form loads.
        /// </summary>
        public String _WindowState;
        /// <summary>
        /// ID of an existing count, used only in "FormUpdate" mode.
        /// </summary>
        public String _oPanDianID;

        /// <summary>
        /// Warehouse of the selected tab; null while the summary or all-detail tab is selected.
        /// </summary>
        o_Lib _oLib;
        /// <summary>
        /// Count header created or loaded in Load; set to null on close when an empty new count is
        /// deleted.
        /// </summary>
        o_PanDian _oPanDian;
        public o_PanDian _oPanDianA { get { return _oPanDian; } }

        #region 变化颜色
        /// <summary>
        /// Row-highlight colours; Init_初始化显示窗口各分页 replaces the four gray starting values with the
        /// legend labels' BackColor, while _cColorPro keeps its constructor value.
        /// </summary>
        Color _cColorOne;
        Color _cColorTwo;
        Color _cColorThree;
        Color _cColorFour;
        Color _cColorPro;
        #endregion

        System.Windows.Forms.Label _lb_Cur;

        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;

        public Frm_分批盘点()
        {
            // These defaults make a plain construction open a brand-new count.
            _WindowState = "Add";
            _oPanDianID = "";
            InitializeComponent();


            {//盘点批配置

                _cColorOne = Color.FromArgb(224, 224, 224);
                _cColorTwo = Color.FromArgb(224, 224, 224);
                _cColorThree = Color.FromArgb(224, 224, 224);
                _cColorFour = Color.FromArgb(224, 224, 224);
                _cColorPro = Color.FromArgb(255, 192, 255);//淡紫色
            }

            _lb_Cur = lb_alt_s;

        }

        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            // New count: the header is inserted first so its generated PanID exists before any
            // batch is created under it.
            if (_WindowState == "Add")
            {
                _oPanDian = new o_PanDian();
                {
                    // The owner is the logged-in user, and OptUnit starts at 0.
                    _oPanDian.UserID = Frame.global_Set.UserID.ToInt32();
                    _oPanDian.OptUnit = 0;
                }

                int iNewOrderID = 0;
                // Add reports success by its return value and hands back the new key through
                // iNewOrderID.
                if (Parameters.biz_PanDian.Add(_oPanDian, ref iNewOrderID) == true)
                {
                    _oPanDian.PanID = iNewOrderID;

                    // Marks this count as busy for the counting feature; on failure a warning is
                    // shown and loading stops before the tabs are built.
                    if (!My_System.BusyState_功能.是_盘点.SetState_RefreshForm(_oPanDian.PanID))
                    {
                        Frame.global_Set.ShowMessageBoxOfWarning("保存盘点批基本信息");
                        return;
                    }
                }
                else
                {
                    // Returning here leaves the tab strip unbuilt.
                    MessageBox.Show("新建盘点批失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (_WindowState == "FormUpdate")
            {
                // The ID is passed as a string; a null result stops loading with an error before
                // the tabs are built.
                _oPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                if (_oPanDian == null)
                {
                    MessageBox.Show("无对应的盘点批信息！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // Supplier columns in both grids are shown only when stock is tracked per supplier.
            dgv_Main.Columns["供应商"].Visible = Frame.global_Set.Is_启用库存区分供应商;
            dgv_Detail.Columns["供应商_全部"].Visible = Frame.global_Set.Is_启用库存区分供应商;

            Init_初始化显示窗口各分页();

        }


        /// <summary>
        /// 初始化各分页
        /// </summary>
        private void Init_初始化显示窗口各分页()
        {
            // From here on the legend labels decide the highlight colours.
            _cColorOne = lb_ColorFirst.BackColor;
            _cColorTwo = lb_ColorSecond.BackColor;
            _cColorThree = lb_ColorThird.BackColor;
            _cColorFour = lb_ColorFourth.BackColor;

            // Clearing first means a second call rebuilds the strip rather than appending
            // duplicate tabs.
            tab_Libs.Tabs.Clear();

            Image imgOfAllow = null;
            // All three grids show only their declared columns; nothing is generated from the
            // bound data.
            dgv_Main.AutoGenerateColumns = dgv_PiInf.AutoGenerateColumns = dgv_Detail.AutoGenerateColumns = false;

            // Where clause for biz_Lib.GetObjects; in chain mode only the limited warehouse is
            // listed, so LimitLibID 3 gives "1=1 and LibID=3 order by LibID".
            String _strSql = "1=1";
            if (Frame.global_Set.is_连锁模式)
            {
                _strSql += " and LibID=" + Frame.global_Set.LimitLibID.ToString();
            }
            _strSql += " order by LibID";

            os_Lib objLibs = (os_Lib)biz_Lib.GetObjects(_strSql);
            Image.GetThumbnailImageAbort thumbCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            TabItem curItem = null, firstItem = null, secItem = null;

            // A null result or an empty array adds no warehouse tabs, but the summary and detail
            // tabs are still added below.
            if (objLibs != null && objLibs.objs != null && objLibs.objs.Length > 0)
            {
                foreach (o_Lib T in objLibs.objs)
                {
                    curItem = new TabItem();
                    curItem.Name = "tabItem_" + T.LibName;
                    curItem.Text = T.LibName;
                    // Tag carries the warehouse so that tab_Libs_SelectedTabChanged can recover
                    // it.
                    curItem.Tag = T;

                    // The icon is looked up by the warehouse's ImgName and shrunk to 30x30; a
                    // missing resource leaves the tab without an image.
                    imgOfAllow = (Image)global_Res.GetObject(T.ImgName);
                    if (imgOfAllow != null)
                    {
                        curItem.Image = imgOfAllow.GetThumbnailImage(30, 30, thumbCallback, IntPtr.Zero);
                    }

                    tab_Libs.Tabs.Add(curItem);
                }
            }

            // Moves the refresh button onto the summary page's panel and puts it in front of the
            // other controls there.
            btn_刷新各仓库汇总.Parent = tabControlPanel2;
            btn_刷新各仓库汇总.BringToFront();

            firstItem = new TabItem();
            firstItem.Name = "tabItem_Total";
            // Text, not Name, holds "tabItem_汇总", because tab_Libs_SelectedTabChanged compares
            // Text against this exact string; the two must stay identical.
            firstItem.Text = "tabItem_汇总";
            imgOfAllow = (Image)global_Res.GetObject("ImgRight");
            if (imgOfAllow != null)
            {
                firstItem.Image = imgOfAllow.GetThumbnailImage(30, 30, thumbCallback, IntPtr.Zero);
            }
            firstItem.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(firstItem);
            // The summary page's progress bars are refreshed once its tab exists.
            Refresh_汇总页各仓库盘点进度条();

            secItem = new TabItem();
            secItem.Name = "tabItem_AllDetail";
            // This Text is also matched literally in tab_Libs_SelectedTabChanged.
            secItem.Text = "tabItem_全部库存明细";
            imgOfAllow = (Image)global_Res.GetObject("ImgRight");
            if (imgOfAllow != null)
            {
                secItem.Image = imgOfAllow.GetThumbnailImage(30, 30, thumbCallback, IntPtr.Zero);
            }
            secItem.PredefinedColor = eTabItemColor.Apple;
            tab_Libs.Tabs.Add(secItem);

            // The as-cast yields null when the selected tab is the summary or detail tab, since
            // their Tag is never set.
            _oLib = tab_Libs.SelectedTab.Tag as o_Lib;
            Refresh_库存明细();
        }

        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending table edits and header changes are written first, through the save button's
            // click handler and then ModifyPanDianInf.
            btn_保存盘点表.PerformClick();
            ModifyPanDianInf();

            // Only counts created in this session are cleaned up. One with at least one batch row
            // is kept; otherwise the header inserted in Load is deleted so that no empty count
            // remains.
            if (_WindowState == "Add")
            {
                // Counts batches of this header, e.g. PanID 12 gives the filter "1=1 and
                // PanID=12".
                os_PanDianPi objPis = (os_PanDianPi)biz_PanDianPi.GetObjects(String.Format("1=1 and PanID={0}", _oPanDian.PanID));
                if (objPis != null && objPis.objs != null && objPis.objs.Length >= 1)
                {
                    return;
                }

                int i解锁ID = _oPanDian.PanID;
                // A failed delete only shows a warning, and the reference is cleared either way.
                if (Parameters.biz_PanDian.Delete(i解锁ID.ToString()) == false)
                {
                    Frame.global_Set.ShowMessageBoxOfWarning("删除该盘点批");
                }
                // After this, _oPanDianA returns null.
                _oPanDian = null;
            }
        }

        /// <summary>
        /// Dispatches on the tab's Text. The two fixed tabs clear _oLib and show their own page.
        /// Any other tab is treated as a warehouse: its o_Lib is taken from Tag, the warehouse page
        /// is shown and the count bar is rebuilt.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (tab_Libs.SelectedTab.Text == "tabItem_汇总")
            {
                _oLib = null;
                tabC_Main.SelectedTab = tabItem_汇总;
                return;

            }
            else if (tab_Libs.SelectedTab.Text == "tabItem_全部库存明细")
            {

                _oLib = null;
                tabC_Main.SelectedTab = tabItem_全部库存明细;
                return;

            }
            else
            {
                // _oLib is assigned before InitCountBar is called.
                _oLib = tab_Libs.SelectedTab.Tag as o_Lib;


                tabC_Main.SelectedTab = tabItem_仓库;
                InitCountBar();
            }
        }



    }
}
