/*
 * Sets up the stock-in bill editing form. ReLoad picks the busy state from the bill type, loads
 * the bill by ID or builds a blank one, reads the operator's rights, resolves the supplier and
 * applies restrictions. It then calls Init初始化通用外观 and SetSupplierInfo. Init初始化通用外观 needs _oPiaoIn
 * and _oSupplier already set: it fills the header, loads the detail rows into dgv_Main, and hides
 * or locks columns by bill type, global settings and rights. The Shown handler only moves focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Parameters.My_System;
using Frame.MyControls;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 重新加载要编辑或查看的单据详情主表
        /// </summary>
        private void ReLoad()
        {
            #region 根据单据类型设置界面状态
            // Each type check is independent, so a _PiaoType outside these four leaves
            // _myBusyState unchanged; only the two purchase types show the Excel import button.
            if (this._PiaoType == "采购退货")
            {
                this._myBusyState = BusyState_功能.采购退货;
                this.btn_从Excel导入.Visible = true;
            }
            if (this._PiaoType == "采购入库")
            {
                this._myBusyState = BusyState_功能.采购入库;
                this.btn_从Excel导入.Visible = true;
            }
            if (this._PiaoType == "盘点入库")
            {
                this._myBusyState = BusyState_功能.报溢;
            }
            if (this._PiaoType == "调拨入库")
            {
                this._myBusyState = BusyState_功能.调出;
            }
            #endregion

            #region 重新读取要编辑或查看的单据详情主表
            if (this._WindowState == "修改" || this._WindowState == "查看")
            {
                this._oPiaoIn = biz_Piao_In.Query_oByID(this._PiaoInID);
                // When the ID finds no bill, the message is shown and execution falls through to
                // the next block, which replaces the null with a blank bill so the form still
                // opens.
                if (this._oPiaoIn == null)
                {
                    MessageBox.Show("传入的进货单ID值为空.", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            if (this._WindowState == "添加" || this._oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                // A blank bill, whether new or from a failed lookup, starts with 票状态 "UU".
                this._oPiaoIn.票状态 = "UU";
            }
            #endregion

            #region 副单位
            if (global_Set.Is_启用副单位 != "是")
            {
                // Any value other than exactly "是" hides both secondary-unit columns, while the
                // grid-settings block at the end only drops them from the column chooser when the
                // value is exactly "否".
                this.dgv_Main.Columns["副单位"].Visible = this.dgv_Main.Columns["副数量"].Visible = false;
            }
            #endregion

            #region 显示图片
            if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
            {
                this.ToolStripMenuItem_显示图片.Visible = false;
            }
            #endregion

            #region 设置用户权限
            this._IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            this._IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据日期修改权");
            this._IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权");
            // Without the audit right the audit button is disabled; the other two flags are read
            // later by Init初始化通用外观 for the date picker and the 进价 column.
            if (!this._IsHave_单据审核权)
            {
                this.btn_审核入库.Enabled = false;
            }
            #endregion

            #region 设置供应商信息,绑定当前单据的供应商
            // First pass: look up the bill's own supplier, falling back to the default supplier or
            // an empty o_Supplier, so _oSupplier is not null for Init初始化通用外观.
            if (this._oPiaoIn.供应商ID > 0)
            {
                this._oSupplier = biz_Supplier.Query_oByID(this._oPiaoIn.供应商ID.ToString());
            }
            if (this._oSupplier == null)
            {
                o_Supplier defaultSupplier = biz_Supplier.GetDefaultSupplier();
                if (defaultSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    this._oSupplier = defaultSupplier;
                }
            }

            // Second pass: a bill with 供应商ID 0, such as a new one, is bound to the supplier named
            // 散户, replacing the choice above; if none exists an empty o_Supplier is used and the
            // ID stays 0. Example: 散户 has ID 7, so 供应商ID becomes 7.
            if (this._oPiaoIn.供应商ID == 0)
            {
                o_Supplier oSupplier = biz_Supplier.Query_oByCond(" where 名称 = '散户'");
                if (oSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    this._oPiaoIn.供应商ID = oSupplier.供应商ID;
                    this._oSupplier = oSupplier;
                }
            }
            #endregion

            #region 验证未通过时限制功能
            // When fenverel_Code._testOk is false the quantity and price columns cannot be edited;
            // when testSomething._testHenHao is false the supplier picker is disabled and the
            // supplier input takes one character.
            if (!fenverel_Code._testOk)
            {
                this.dgv_Main.Columns["数量"].ReadOnly = this.dgv_Main.Columns["进价"].ReadOnly = true;
            }
            if (!testSomething._testHenHao)
            {
                this.btn_供应商.Enabled = false;
                this.txt_供应商IME.MaxLength = 1;
            }
            #endregion

            // Must come after the bill and supplier are set above, since it reads the supplier
            // name and the bill's 入库票ID.
            this.Init初始化通用外观();

            if (this._WindowState == "查看")
            {
                // Runs after Init初始化通用外观, so the control states it sets come last.
                this.setControlsReadOnly();
            }

            this.SetSupplierInfo();

            // Set only once every step above has finished.
            this._Is_InitOk = true;
        }

        #region 窗体事件
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            this.SetFirstFocus();
        }
        #endregion

        #region 初始化通用外观
        private void Init初始化通用外观()
        {
            #region 是否拥有日期修改权
            // The date can be changed only with the date-modification right read in ReLoad.
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            #endregion

            #region 供应商
            this.txt_供应商.Text = this._oSupplier.名称;
            #endregion

            #region 单据标题
            this.lb_PiaoTitle.Text = this._PiaoType + "单据";
            #endregion

            #region 回收站
            this.btn_回收站.Image = Common.CommonBiz.GetImageResource("回收站");
            this.btn_回收站.Tooltip = "回收站";
            #endregion

            #region 读取单据明细
            this.dgv_Main.AutoGenerateColumns = false;
            // AutoGenerateColumns is off so loading rows keeps the designer columns that later
            // steps address by name; totals are then recalculated from the rows just loaded.
            this.Read_Soldalix_To_Dgv(this._oPiaoIn.入库票ID);
            this.set_刷新合计();
            #endregion

            #region 备注
            if (this._PiaoType == "采购入库" || this._PiaoType == "采购退货")
            {
                this.cb_备注.option = "进货单备注";
            }
            #endregion

            #region 无供应商的单据
            // Internal bills have no supplier, buyer or bill number, so those fields are hidden
            // and the title gets the 内部 prefix.
            if (this._PiaoType == "盘点入库" || this._PiaoType == "调拨入库")
            {
                this.lb_单据号标示.Visible = false;
                this.lb_单据号.Visible = false;
                this.txt_单据号.Visible = false;
                this.lb_PiaoTitle.Text = "内部" + this._PiaoType + "单据";
                this.cb_备注.option = "入库单备注";

                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.txt_供应商.Visible = this.btn_供应商.Visible = false;
                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;

                #region 设置进价/利润的权限
                // Lacking the price-view right hides 进价 and the amount fields only inside this
                // internal-bill branch; purchase bills keep them visible here.
                if (this._IsHave_进价利润查看权 == false)
                {
                    this.dgv_Main.Columns["进价"].Visible = false;
                                        this.lb_金额.Visible = this.txt_金额.Visible = false;
                }
                #endregion

                this.btn_小资料.Set_资料分类 = Small_Class.进货;
            }
            #endregion

            #region 批号、生产日期、有效期只读
            if (this._PiaoType == "盘点入库" || this._PiaoType == "采购退货")
            {
                this.dgv_Main.Columns["批号"].ReadOnly = this.dgv_Main.Columns["有效期"].ReadOnly = true;
                this.dgv_Main.Columns["批号"].DefaultCellStyle.BackColor = this.dgv_Main.Columns["有效期"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 进价只读
            // 进价 can be locked in three places: here for 盘点入库 and for 采购退货 under moving weighted
            // average costing, below for 采购入库 when settings forbid cost edits, and in ReLoad when
            // the test flag is false.
            if (this._PiaoType == "盘点入库"
                || (this._PiaoType == "采购退货" && global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString()))
            {
                this.dgv_Main.Columns["进价"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 单据为编辑或查看状态时
            if (this._WindowState == "修改" || this._WindowState == "查看")
            {
                // Existing bills refresh their displayed header values; new bills get defaults in
                // the next block instead.
                this.refresh_票显示();
            }
            #endregion

            #region 初始化票据内容:日期,制单人,仓库,采购员,备注
            if (this._WindowState == "添加")
            {
                this.dtp_日期.Value = DateTime.Now;
                this.txt_票号.Text = string.Format("制单人:{0}", global_Set.sNowOperatorName);

                #region 仓库
                //默认仓库
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = global_Set.LimitLibID;
                }
                // A nonzero registry default under 采购入库 overrides the chain-mode limit warehouse:
                // LimitLibID 3 with registry 5 leaves 5 selected, registry 0 leaves 3.
                int defaultLibID = CommonX.LoadReg("默认仓库", "采购入库", "仓库ID", 0);
                if (defaultLibID != 0)
                {
                    this.cb_仓库.SelectedValue = defaultLibID;
                }
                // The text box mirrors whatever the combo box ended up showing after both
                // defaults.
                this.txt_仓库.Text = this.cb_仓库.Text;
                #endregion

                #region 采购员
                this.txt_采购员.Text = this.cb_采购员.Text;
                #endregion

                #region 备注
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
                #endregion
            }
            #endregion

            #region 禁止修改成本价
            if (this._PiaoType == "采购入库" && global_Set.Is_入库窗口禁止修改成本价)
            {
                this.dgv_Main.Columns["进价"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 表格设置
            // NoShowColumns is a comma-separated list rebuilt from 入库帐ID each time; with expiry
            // off and 副单位 "否" it ends as "入库帐ID,有效期,副单位,副数量".
            this.dgvToolButton_表格设置.NoShowColumns = "入库帐ID";
            if (!global_Set.Is_启用有效期)
            {
                this.dgv_Main.Columns["有效期"].Visible = false;
                this.dgvToolButton_表格设置.NoShowColumns = this.dgvToolButton_表格设置.NoShowColumns + ",有效期";
            }
            if (global_Set.Is_启用副单位 == "否")
            {
                this.dgvToolButton_表格设置.NoShowColumns = this.dgvToolButton_表格设置.NoShowColumns + ",副单位,副数量";
            }
            #endregion
        }
        #endregion
    }
}
