/*
 * Runs a simple stock-count window. On load it creates or fetches the count record, depending on
 * window state, and adds one tab per active warehouse. It makes sure every warehouse has a count
 * batch, then selects the batch for the current tab. On Shown it closes the form if loading did
 * not finish, trims the grid columns and locks or unlocks the count column from the batch's
 * progress. Switching tabs, toggling the difference-only view and closing all save the grid first,
 * so edits are written against the warehouse and batch held in the shared fields at that moment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using DevComponents.DotNetBar;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        #region 类变量
        /// <summary>
        /// Returns the count record chosen at load; it is null when creating or finding that record
        /// failed.
        /// </summary>
        public o_PanDian _oPanDianA
        {
            get { return _oCurrentPanDian; }
        }

        #endregion

        #region 构造函数
        public Frm_简易盘点()
        {
            InitializeComponent();

            FrmBaseFrame.ZoomInit(this);

            // With these defaults, set_当前盘点 adds a brand-new count unless the state and ID are
            // changed before Load runs.
            _WindowState = "新增";
            _oPanDianID = "";
        }

        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权");

            tree_Goods.Refresh_Tree(); //商品树初始化

            _oCurrentPanDian = set_当前盘点();

            // Returning here leaves IsInitOk false, so the Shown handler closes the form.
            if (_oCurrentPanDian == null) return;

            this.Init_盘点批商品仓库数据();

            // No tab means no active warehouse was found.
            if (tab_Libs.SelectedTab == null)
            {
                this.Enabled = false;
                panel_Top.Visible = true;
                MessageBox.Show("没有找到可以盘点的仓库！");
                return;
            }

            // The tab's Tag holds the warehouse ID that Init_盘点批商品仓库数据 stored.
            _oCurrentLib = biz_Lib.Query_oByID(tab_Libs.SelectedTab.Tag.ToString());

            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);

            if (_区分供应商 == 1 || _区分批号 == 1)
            {
                this.btn_盘点机导入.Visible = false;
            }

            // This is the only place the flag is set. Until then, tab-change events raised while
            // the tabs are being built return early.
            IsInitOk = true;
        }

        private void Frm_简易盘点_Shown(object sender, EventArgs e)
        {
            if (!IsInitOk)
            {
                this.Close();
                return;
            }

            // The reference-price columns are removed outright, not just hidden, unless the
            // multi-price scheme is active.
            if (!(Frame.global_Set.is_售价方案 == "多售价"))
            {
                this.dgv_Main.Columns.Remove("参考售价1");
                this.dgv_Main.Columns.Remove("参考售价2");
                this.dgv_Main.Columns.Remove("参考售价3");
            }

            this.dgv_Main.Columns["供应商"].Visible = Frame.global_Set.Is_启用库存区分供应商;

            this.Refresh_盘点商品列表();

            set_简易盘点批状态();

            // This runs after set_简易盘点批状态, which may have made the button visible.
            if (!_IsHave_单据审核权) btn_修正库存.Visible = false;

            if (_oCurrentPanDian != null)
            {
                // The global setting is narrowed here: the column stays hidden when this
                // particular count does not distinguish suppliers.
                if (_oCurrentPanDian.区分供应商 == 0) this.dgv_Main.Columns["供应商"].Visible = false;

                if (_oCurrentPanDian.区分批号 == 0) this.dgv_Main.Columns["批号"].Visible = false;
            }
        }

        private Parameters.o_PanDian set_当前盘点()
        {
            o_PanDian o_PanDian = null;

            if (_WindowState == "新增") //新增状态
            {
                o_PanDian = new o_PanDian();
                o_PanDian.开始日期 = DateTime.Now;
                o_PanDian.盘点结束 = 0;
                o_PanDian.备注 = "";
                o_PanDian.区分供应商 = _区分供应商;
                o_PanDian.区分批号 = _区分批号;

                // Add fills this through ref with the new count ID.
                int Count = 0;

                if (biz_PanDian.Add(o_PanDian, ref Count)) //新增的盘点ID
                {
                    o_PanDian.盘点ID = Count;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("新增盘点单据失败！", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return null;
                }

                // When the busy test returns true, null is returned even though Add has already
                // succeeded.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.库存盘点, o_PanDian.盘点ID))
                {
                    System.Windows.Forms.MessageBox.Show("系统繁忙，请稍后再试！");

                    return null;
                }
            }
            else if (_WindowState == "修改")
            {
                o_PanDian = Parameters.biz_PanDian.Query_oByID(_oPanDianID);

                if (o_PanDian == null)
                {
                    System.Windows.Forms.MessageBox.Show("根据单据ID在数据库中没有找到指定单据数据，程序可能有异常，请通知软件提供商\n", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return null;
                }
            }

            // Any window state other than the two handled yields null.
            return o_PanDian;
        }

        private Parameters.o_PanDianPi set_当前盘点批(int ID_盘点,int ID_仓库)
        {
            o_PanDianPi o_PanDianPi = null;

            // Filter text for biz_PanDianPi.Query_oByCond; an existing batch for this count and
            // warehouse is reused, so each pair gets at most one batch from this method.
            string CmdText = "盘点ID=" + ID_盘点 + " and 仓库ID=" + ID_仓库;

            object obj = biz_PanDianPi.Query_oByCond(CmdText);

            if (obj != null)
            {
                return (o_PanDianPi)obj;
            }

            o_PanDianPi = new o_PanDianPi();
            o_PanDianPi.仓库ID = ID_仓库;
            o_PanDianPi.盘点ID = ID_盘点;
            o_PanDianPi.备注 = "";
            o_PanDianPi.开始时间 = DateTime.Now;

            // An empty message means the batch was created.
            string Msg = Parameters.KuCun.盘点.New_简易盘点批(o_PanDianPi, _区分供应商, _区分批号);

            if (Msg != "")
            {
                MessageBox.Show("新增盘点批失败：" + Msg);
                return null;
            }

            // The field is also assigned here, though callers assign the return value to it again.
            _oCurrentPanDianPi = o_PanDianPi;
            return o_PanDianPi;
        }
        #endregion

        #region 数据准备
        private void Init_盘点批商品仓库数据()
        {
            tab_Libs.Tabs.Clear();

                        // Only warehouses not marked as disabled are listed; chain mode narrows
                        // this to the single LimitLibID warehouse.
                        string cmdText = " where 已停用=0 ";

            if (Frame.global_Set.is_连锁模式)
            {
                cmdText += " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
            }

            Parameters.os_Lib os_Lib = biz_Lib.Query_osByCond(cmdText);

            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            // Returning with no tabs lets Load detect that there is no warehouse to count.
            if (os_Lib == null || os_Lib.objs == null || os_Lib.objs.Length <= 0) return;

            Parameters.o_Lib[] o_LibArray = os_Lib.objs;

            for (int i = 0; i < o_LibArray.Length; i++)
            {
                Parameters.o_Lib o_Lib = o_LibArray[i];

                DevComponents.DotNetBar.TabItem oTabItem = new DevComponents.DotNetBar.TabItem();
                oTabItem.Text = "【" + o_Lib.仓库名称 + "】";
                oTabItem.Name = o_Lib.仓库名称;
                oTabItem.Tag = o_Lib.仓库ID;

                Image image = Common.CommonBiz.GetImageResource(o_Lib.图片编号);

                if (image != null)
                {
                    // This makes a 30×30 thumbnail; the callback never aborts it.
                    oTabItem.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                }

                tab_Libs.Tabs.Add(oTabItem);

                // A batch is ensured for every warehouse up front, so any tab the user picks
                // already has one.
                if (_oCurrentPanDian != null)
                {
                    //盘点进行检查盘点批的记录
                    set_当前盘点批(_oCurrentPanDian.盘点ID, o_Lib.仓库ID);
                }
            }
        }

        public void set_简易盘点批状态()
        {
            // At progress value 4 the count column turns grey and read-only, only differences are
            // shown, and correction is hidden. In every other case the column is editable and
            // correction is shown only when the grid has rows.
            if (_oCurrentPanDianPi.盘点进度 == 4)
            {
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns["盘点数量"].ReadOnly = true;
                // Changing Checked can raise the checkbox handler, which saves and refreshes the
                // grid.
                chk_只显示差异行.Checked = true;
                btn_修正库存.Visible = false;
            }
            else
            {
                dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns["盘点数量"].ReadOnly = false;
                chk_只显示差异行.Checked = false;
                btn_修正库存.Visible = dgv_Main.Rows.Count > 0 ? true : false;
            }
        }
        #endregion

        #region 事件函数
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (!IsInitOk) return;

            Save_盘点商品列表(null); //先保存刚修改并离开这个仓库的商品数据
            // The save above must run before these fields are reassigned, or the rows would be
            // saved against the newly selected warehouse.
            _oCurrentLib = biz_Lib.Query_oByID(tab_Libs.SelectedTab.Tag.ToString());
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);

            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            Save_盘点商品列表(null);

            // Closing this form also hides the form that hosts it.
            if (this.ParentForm != null)
                this.ParentForm.Visible = false;
        }

        /// <summary>
        /// GetThumbnailImage requires an abort delegate; returning false lets thumbnail creation
        /// always finish.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            Save_盘点商品列表(null);

            Refresh_盘点商品列表();

            // The warehouse name and progress indicators are shown only when the full list is
            // displayed.
            this.lb_当前仓库名称.Visible = this.progressBar_盘点进度.Visible = this.lb_进度条百分比.Visible = !this.chk_只显示差异行.Checked;
        }
        #endregion
    }
}
