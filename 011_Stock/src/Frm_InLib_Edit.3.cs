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
            if (this._PiaoType == ePiao._采购单.ToString())
            {
                this._myBusyState = BusyState_功能.采购单;
                this.btn_从Excel导入.Visible = true;
            }
            if (this._PiaoType == ePiao._进货单.ToString())
            {
                this._myBusyState = BusyState_功能.进货单;
                this.btn_从Excel导入.Visible = true;
            }
            if (this._PiaoType == ePiao._报溢单.ToString())
            {
                this._myBusyState = BusyState_功能.报溢单;
            }
            if (this._PiaoType == ePiao._其他入库单.ToString())
            {
                this._myBusyState = BusyState_功能.其他入库单;
            }
            #endregion

            #region 重新读取要编辑或查看的单据详情主表
            if (this._WindowState == eDataWindowState.编辑.ToString() || this._WindowState == eDataWindowState.查看.ToString())
            {
                // Returns null when no document matches _PiaoInID; the warning below is shown and
                // the blank fallback that follows takes over.
                this._oPiaoIn = biz_Piaos.in_GetOnePiaoIn(this._PiaoInID);
                if (this._oPiaoIn == null)
                {
                    MessageBox.Show("传入的进货单ID值为空.", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Also runs when an edit or view load returned nothing, so the form carries on with a
            // blank unapproved document and later steps never see a null _oPiaoIn.
            if (this._WindowState == eDataWindowState.添加.ToString() || this._oPiaoIn == null)
            {
                this._oPiaoIn = new o_Piao_In();
                this._oPiaoIn.票状态 = "未审核";
            }
            #endregion

            #region 副单位
            // Any value other than "是" hides the secondary-unit columns.
            if (global_Set.Is_启用副单位 != "是")
            {
                this.dgv_Main.Columns["_副单位"].Visible = this.dgv_Main.Columns["_副数量"].Visible = false;
            }
            #endregion

            #region 显示图片
            if (global_Set.en_版本名称 == en_软件版本.简易版)
            {
                this.ToolStripMenuItem_显示图片.Visible = false;
            }
            #endregion

            #region 设置用户权限
            this._IsHave_进价利润查看权 = OprRightManage.Has(biz_Right.os_NowOperatorRights, eFormName.入库窗口.ToString(), eBtnFunction.查看进价利润.ToString());
            this._IsHave_日期修改权 = OprRightManage.Has(biz_Right.os_NowOperatorRights, eFormName.入库窗口.ToString(), "修改日期");
            this._IsHave_单据审核权 = OprRightManage.Has(biz_Right.os_NowOperatorRights, eFormName.入库窗口.ToString(), eBtnFunction.单据审核.ToString());
            if (!this._IsHave_单据审核权)
            {
                this.btn_审核入库.Enabled = false;
            }
            #endregion

            #region 设置供应商信息,绑定当前单据的供应商
            // Only a positive ID is looked up. Zero and negative IDs keep whatever _oSupplier
            // already holds, or fall to the default supplier below.
            if (this._oPiaoIn.供应商ID > 0)
            {
                this._oSupplier = biz_Supplier.in_GetOneSupplier(this._oPiaoIn.供应商ID.ToString());
            }
            if (this._oSupplier == null)
            {
                o_Supplier defaultSupplier = biz_Supplier.in_GetDefaultSupplier();
                if (defaultSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    this._oSupplier = defaultSupplier;
                }
            }

            // Runs after the default-supplier fallback and can replace it. A document with no
            // supplier gets the supplier named "散户" and takes its ID. If that supplier is missing,
            // an empty supplier is used instead of the default.
            if (this._oPiaoIn.供应商ID == 0)
            {
                o_Supplier oSupplier = biz_Supplier.in_GetOneSupplierByName("散户");
                if (oSupplier == null)
                {
                    this._oSupplier = new o_Supplier();
                }
                else
                {
                    this._oPiaoIn.供应商ID = oSupplier._ID;
                    this._oSupplier = oSupplier;
                }
            }
            #endregion

            #region 验证未通过时限制功能
            // When _testOk is false, quantity and purchase price cannot be edited.
            if (!fenverel_Code._testOk)
            {
                this.dgv_Main.Columns["_数量"].ReadOnly = this.dgv_Main.Columns["_进价"].ReadOnly = true;
            }
            if (!testSomething._testHenHao)
            {
                this.btn_供应商.Enabled = false;
                // When _testHenHao is false, supplier input is cut to a single character and the
                // supplier picker is disabled.
                this.txt_供应商IME.MaxLength = 1;
            }
            #endregion

            // Must follow the rights and supplier steps, because it reads _IsHave_日期修改权,
            // _IsHave_进价利润查看权 and _oSupplier._名称.
            this.Init初始化通用外观();

            if (this._WindowState == eDataWindowState.查看.ToString())
            {
                // Runs after the general setup, so read-only locking is applied last and is not
                // undone by it.
                this.setControlsReadOnly();
            }

            this.SetSupplierInfo();

            // Set last, so code checking this flag sees a form that is fully loaded.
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
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            #endregion

            #region 供应商
            this.txt_供应商.Text = this._oSupplier.名称;
            #endregion

            #region 单据标题
            // Internal receipt types overwrite this title further down.
            this.lb_PiaoTitle.Text = this._PiaoType + "单据";
            #endregion

            #region 回收站
            this.btn_回收站.Image = Lib_Control.GetImage("回收站");
            this.btn_回收站.Tooltip = "回收站";
            #endregion

            #region 读取单据明细
            this.dgv_Main.AutoGenerateColumns = false;
            // The document ID is read after the fallback, so a new document loads its details with
            // the blank object's ID.
            this.Read_Soldalix_To_Dgv(this._oPiaoIn.入库票ID);
            this.set_刷新合计();
            #endregion

            #region 备注
            if (this._PiaoType == ePiao._进货单.ToString() || this._PiaoType == ePiao._采购单.ToString())
            {
                this.cb_备注.PopItems = "进货单备注";
            }
            #endregion

            #region 无供应商的单据
            // These receipt types have no supplier, buyer or document number, so those fields are
            // hidden. Their price and profit columns are hidden without the viewing right. For
            // other types those columns stay visible whatever the right.
            if (this._PiaoType == ePiao._报溢单.ToString() || this._PiaoType == ePiao._其他入库单.ToString())
            {
                this.lb_单据号标示.Visible = false;
                this.lb_单据号.Visible = false;
                this.txt_单据号.Visible = false;
                this.lb_PiaoTitle.Text = "内部" + this._PiaoType + "单据";
                this.cb_备注.PopItems = "入库单备注";

                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.txt_供应商.Visible = this.btn_供应商.Visible = false;
                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;

                #region 设置进价/利润的权限
                if (this._IsHave_进价利润查看权 == false)
                {
                    this.dgv_Main.Columns["_进价"].Visible = false;
                    this.dgv_Main.Columns["_利润"].Visible = false;
                    this.lb_金额.Visible = this.txt_金额.Visible = false;
                }
                #endregion

                this.btn_小资料.SmallClass = Small_Class.进货;
            }
            #endregion

            #region 批号、生产日期、有效期只读
            if (this._PiaoType == ePiao._报溢单.ToString() || this._PiaoType == ePiao._采购单.ToString())
            {
                this.dgv_Main.Columns["_批号"].ReadOnly = this.dgv_Main.Columns["_有效期"].ReadOnly = this.dgv_Main.Columns["_生产日期"].ReadOnly = true;
                this.dgv_Main.Columns["_批号"].DefaultCellStyle.BackColor = this.dgv_Main.Columns["_有效期"].DefaultCellStyle.BackColor = this.dgv_Main.Columns["_生产日期"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 进价只读
            // Overflow receipts always lock the purchase price. Purchase orders lock it only under
            // moving weighted-average costing.
            if (this._PiaoType == ePiao._报溢单.ToString()
                || (this._PiaoType == ePiao._采购单.ToString() && global_Set.str_成本核算 == Type_成本核算.移动加权平均.ToString()))
            {
                this.dgv_Main.Columns["_进价"].ReadOnly = true;
                this.dgv_Main.Columns["_进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 单据为编辑或查看状态时
            if (this._WindowState == eDataWindowState.编辑.ToString() || this._WindowState == eDataWindowState.查看.ToString())
            {
                this.refresh_票显示();
            }
            #endregion

            #region 初始化票据内容:日期,制单人,仓库,采购员,备注
            if (this._WindowState == eDataWindowState.添加.ToString())
            {
                this.dtp_日期.Value = DateTime.Now;
                this.txt_票号.Text = string.Format("制单人:{0}", biz_Right.os_NowOperatorName);

                #region 仓库
                //默认仓库
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                {
                    this.cb_仓库.SelectedValue = global_Set.LimitLibID;
                }
                // The saved default warehouse wins over the chain-mode limit warehouse above. It
                // is read under the goods-receipt key for every receipt type.
                int defaultLibID = Ling_Setting.GetInt("默认仓库", ePiao._进货单.ToString(), "仓库ID", 0);
                if (defaultLibID != 0)
                {
                    this.cb_仓库.SelectedValue = defaultLibID;
                }
                // Copied after the selection so the text shows the final warehouse. If neither ID
                // matched an item, it shows whatever the combo box already had.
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
            // Locks the cost price for goods receipts when the global setting forbids editing it,
            // on top of the rules above.
            if (this._PiaoType == ePiao._进货单.ToString() && global_Set.Is_入库窗口禁止修改成本价)
            {
                this.dgv_Main.Columns["_进价"].ReadOnly = true;
                this.dgv_Main.Columns["_进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            #region 表格设置
            // Reassigned on every call, so the hidden-column list restarts from "_ID" and does not
            // pile up.
            this.dgvToolButton_表格设置.HideColumnNames = "_ID";
            if (!global_Set.Is_启用有效期)
            {
                this.dgv_Main.Columns["_有效期"].Visible = false;
                this.dgvToolButton_表格设置.HideColumnNames = this.dgvToolButton_表格设置.HideColumnNames + ",_有效期";
            }
            // Only the exact value "否" adds the secondary-unit columns to the hidden list, so
            // other non-"是" values hide them in the grid but not in the settings list.
            if (global_Set.Is_启用副单位 == "否")
            {
                this.dgvToolButton_表格设置.HideColumnNames = this.dgvToolButton_表格设置.HideColumnNames + ",_副单位,_副数量";
            }
            #endregion
        }
        #endregion
    }
}
