/*
 * Opens an outbound stock document for editing. Either constructor sets up empty working lists and
 * a state object, and the second one also marks an existing document ID as saved or audited. On
 * load, the form reads the operator's rights and global settings to decide which grid columns,
 * menu items and buttons are shown or locked, then resets the window. If a saved ID is present, it
 * loads the document and its customer into the form's fields. The load helper returns an empty
 * string on success or a message on failure, which Load logs and shows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Finance;
using RightManage;
using Frame;
using Parameters.My_System;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    /// <summary>
    /// 销售票编辑
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 编辑窗口的初始化加载 构造函数
        /// <summary>
        /// Sets no ID on _state_PiaoOut, unlike the second constructor, so the form starts as a new
        /// document.
        /// </summary>
        public Frm_OutLib_Edit()
        {
            InitializeComponent();
            _lst_回收项 = new List<DataGridViewRow>();
            _state_PiaoOut = new State_PiaoOut();
            deleted_帐 = new ArrayList();
            // 101 is only the starting capacity of the operation log list, not a limit.
            list_用户操作 = new ArrayList(101);
            _strOutLibType = Enum_OutLibType.销售出库;
            // The price-right flag starts as true here, but Load replaces it with the operator's
            // real right.
            _IsHave_修改销售价权 = true;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PiaoID"></param>
        public Frm_OutLib_Edit(int PiaoID,
            bool is_已审核)
        {
            InitializeComponent();

            _lst_回收项 = new List<DataGridViewRow>();
            _state_PiaoOut = new State_PiaoOut();

            // This flag picks the starting state; Load later treats the 已审核 state as a document
            // that can't be edited.
            if (is_已审核)
            {
                _state_PiaoOut.Set_初始化为_已审核(PiaoID);
            }
            else
            {
                _state_PiaoOut.Set_初始化为_已保存(PiaoID);
            }

            deleted_帐 = new ArrayList();
            list_用户操作 = new System.Collections.ArrayList(101);
            _strOutLibType = Enum_OutLibType.销售出库;
            _IsHave_修改销售价权 = true;
            // Only this constructor sets full-row selection and the selection colour, so the
            // default constructor keeps the designer's grid settings.
            dgv_Main.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().dgv_添加行号(dgv_Main);

            // Any other document type leaves _myBusyState unchanged, and that value is what the
            // loader later checks for another user editing the same ID.
            if (_strOutLibType == Enum_OutLibType.领用出库)
            {
                _myBusyState = BusyState_功能.领用出库;
            }
            if (_strOutLibType == Enum_OutLibType.销售出库)
            {
                _myBusyState = BusyState_功能.销售出库;
            }

            Write_用户操作("窗口_加载年月日_1" + _strOutLibType);

            #region 操作权限设置
            // Rights are read again on every load and override the constructor values.
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("综合", "修改销售价权");//"修改销售价");
            _IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("综合", "低于进价销售权");// "低于进价销售");
            _IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.HaveRight("综合", "赠品销售权");//"赠品销售");
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("综合", "进价利润查看权");//"进价利润查看");
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据日期修改权");//"日期修改权"
            _IsHave_低于普通限价销售权 = biz_Right.os_NowOperatorRights.HaveRight("综合", "低于普通限价销售权");//"低于普通限价销售"
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权");
            #endregion

            // Lines are added on the grid's new row (Add_一行商品, Add_NewRow), so it stays on.
            dgv_Main.AllowUserToAddRows = true;

            cb_业务员.Text = new IniFiles(global_Set.AppStartPath + "/User.ini").ReadString("销售设置", "默认业务员", "");

            btn_按统一单价类型销售.Visible = false;
            if (_strOutLibType == Enum_OutLibType.销售出库
                && global_Set.isSelectSellPrice
                && global_Set.is_售价方案 == "统一单价")
            {
                btn_按统一单价类型销售.Visible = true;
            }

            // The settings name gets one suffix per hidden column group, so a user without
            // purchase-price rights and with expiry dates disabled gets "销售票编辑_无进价_无有效期".
            dgvToolButton_表格设置._表格名称 = "销售票编辑";
            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置._表格名称 += "_无进价";
                dgv_Main.Columns["进价"].Visible = false;
            }
            dgv_Main.Columns["库存量"].ReadOnly = true;
            dgv_Main.Columns["库存量"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);

            if (!global_Set.Is_启用有效期)
            {
                dgv_Main.Columns["有效期"].Visible = false;
                dgvToolButton_表格设置._表格名称 += "_无有效期";
            }
            if (global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副数量"].Visible = false;
                dgvToolButton_表格设置._表格名称 += "_无副单位";
            }
            if (global_Set.en_版本名称 == en_软件版本.简易版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }

            if (_strOutLibType == Enum_OutLibType.销售出库)
            {
                btn_用序列号选商品.Visible = true;
            }

            dtp_日期.Enabled = _IsHave_日期修改权;

            // The amount column is locked only for sales documents, while the unit price column
            // below is locked for every type.
            if (!_IsHave_修改销售价权 && _strOutLibType == Enum_OutLibType.销售出库)
            {
                dgv_Main.Columns["销售金额"].ReadOnly = true;
                dgv_Main.Columns["销售金额"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            if (!_IsHave_修改销售价权)
            {
                // Inside this branch the expression is always true, so the column is always
                // read-only here.
                dgv_Main.Columns["卖价"].ReadOnly = !_IsHave_修改销售价权;
                dgv_Main.Columns["卖价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            ToolStripMenuItem_非赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_序列号.Visible = true;

            lb_PiaoTitle.Text = _strOutLibType.Trim() == Enum_OutLibType.销售出库 ? "销 售 票" : "领  料  单";
            btn_销售收款.Text = _strOutLibType.Trim() == Enum_OutLibType.销售出库 ? "销 售" : "领  用";
            btn_打印销售单.Text = _strOutLibType.Trim() == Enum_OutLibType.销售出库 ? "打 印 销 售 单 &P" : "打 印 领 料 单 &P";
            // The window is reset before the document load below, so loaded values are not
            // overwritten by the defaults.
            do_加载_上_窗口恢复默认状态();

            // A document is loaded only for a positive ID whose state is not 未保存, so the default
            // constructor opens a blank form.
            if (_state_PiaoOut.PiaoID > 0 && _state_PiaoOut.State != Enum_State.未保存)
            {
                bool is_已审核 = _state_PiaoOut.State == Enum_State.已审核;
                string strRes = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, is_已审核);
                if (strRes != "")
                {
                    SaveLog.Write_App("加载销售票失败：" + strRes, true);
                    MessageBox.Show(strRes + "，请关闭窗口后重试！");
                }
            }

            //开启关闭[审核]按钮
            if (!_IsHave_单据审核权)
            {
                // This runs after the document load, so it applies to both new and loaded
                // documents.
                btn_销售收款.Enabled = false;
            }
        }
        #endregion

        #region 加载_从DB下载 销售票和顾客
        /// <summary>
        /// 加载_执行修改 从DB下载 销售票和顾客
        /// </summary>
        /// <returns></returns>
        private string do_加载_下_加载销售票和顾客_回写全局变量(int PiaoID, bool is_已审核)
        {
            // IDs below 1 are rejected before any read. Load already checks for a positive ID, so
            // this guards other callers.
            if (PiaoID < 1) return "无效单号";

            o_Piao_Out oPiao = null;
            o_Customer oCustomer = null;
            o_CustomerType oCustomerType = null;
            // The form fields are assigned only after a successful read, so a failed read leaves
            // the earlier values in place.
            string strRes = do_加载销售票和顾客(PiaoID, ref oPiao, ref oCustomer, ref oCustomerType);
            if (strRes != "") return strRes;

            _oPiaoOut = oPiao;
            _oCustomer = oCustomer;
            _oCustomerType = oCustomerType;

            // The order button is shown only when the document is linked to an order, meaning its
            // order ID is nonzero.
            btn_标识订单未完成.Visible = _oPiaoOut.订单票ID != 0;

            // Another user's edit only triggers a log entry and a message. Loading continues and
            // still returns success.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, PiaoID))
            {
                SaveLog.Write_App("单据正被其他用户编辑，单号：" + PiaoID.ToString(), true);
                MessageBox.Show("该单据正被其他用户编辑！");
            }

            // Locking runs after the fields are assigned, so an audited document is shown with its
            // data but can't be edited.
            if (is_已审核)
            {
                set_销售单不可编辑();
            }

            return "";
        }
        #endregion
    }
}
