/*
 * Clears the database tables a user picks on this form by ticking check boxes. On load it disables
 * or hides boxes according to global edition and feature settings, then builds the lookup tables
 * that turn box names into table names. The form load must run first, because the delete button
 * reads those lookups. On delete, the names of all ticked boxes are split on "_", each part is
 * looked up, and the resulting table names go to a single DeleteData call after the user confirms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ItemsSetting
{
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        #region 属性

        /// <summary>
        /// Keys are the parts between "_" of the checkbox names (chk_入库票_入库帐: 入库票, 入库帐), and
        /// values are table names. Several keys share a table, so the same table can be listed more than once.
        /// </summary>
        Dictionary<string, string> _dicNameTableComp; //名称和控件映射
        /// <summary>
        /// Maps a check box Name to a comma-separated list of table names, so one box can stand for
        /// several tables (chk_销售票_销售帐 lists four).
        /// </summary>
        Dictionary<string, string> _dicCheckTableComp; //CheckBox和关联表格控件映射

        private System.ComponentModel.IContainer components;

        #endregion

        #region 构造函数

        public FrmD_ClearDB()
        {
            InitializeComponent();
        }

        #endregion

        private void FrmD_ClearDB_Load(object sender, EventArgs e)
        {
            // Disabling a box does not clear it. Checked state is read without regard to Enabled
            // or Visible, so a box ticked here or by a select button still counts when deleting.
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.连锁版)
            {
                chk_交接班记录.Enabled = false;
                chk_费用记录.Enabled = false;
                chk_经营分类.Enabled = false;
                chk_转换票_转换帐.Enabled = false;
            }

            // Hidden boxes stay in their panel's Controls collection, so their Checked state is
            // still read when the delete list is built.
            if (!Frame.global_Set.is_仓库软件)
            {
                chk_部门资料.Visible = false;
                chk_部门出入库记录.Visible = false;
            }

            if (!Frame.global_Set.is_启用网店功能)
            {
                chk_取消订单.Visible = false;
                chk_出货单.Visible = false;
                chk_网店订单.Visible = false;
                chk_快递公司.Visible = false;
                chk_地区.Visible = false;
                chk_店铺.Visible = false;
            }

            RegisterEvent_CheckBox();

            // Dictionary.Add throws ArgumentException on a repeated key, so every key below must
            // be unique. Values may repeat.
            _dicNameTableComp = new Dictionary<string, string>();

            _dicNameTableComp.Add("类别", "tb_IM_Category");
            _dicNameTableComp.Add("员工", "员工");
            _dicNameTableComp.Add("顾客", "customer");
            _dicNameTableComp.Add("商品分类", "tbl_GoodsType_4");
            _dicNameTableComp.Add("仓库", "Lib");
            _dicNameTableComp.Add("商品", "Goods");

            _dicNameTableComp.Add("员工函数", "tb_UN_OperCode");
            _dicNameTableComp.Add("供应商", "供应商表");
            _dicNameTableComp.Add("单位", "tb_IM_Unit");
            _dicNameTableComp.Add("用户表", "tb_UN_PMID");
            _dicNameTableComp.Add("角色", "tb_UN_Role_PMID");
            _dicNameTableComp.Add("商品历史价", "T_HistoryPrice");

            _dicNameTableComp.Add("盘点", "t_panDian");
            _dicNameTableComp.Add("盘点批次", "bs_pandianPi");
            _dicNameTableComp.Add("盘点明细", "盘点明细表");

            _dicNameTableComp.Add("交接班记录", "ChangeGroup");
            _dicNameTableComp.Add("库存", "o_NowLib");

            _dicNameTableComp.Add("出入库流水账", "tb_IM_Stock_Record");
            _dicNameTableComp.Add("调库票", "Piao_To");
            _dicNameTableComp.Add("调库帐", "调库");
            _dicNameTableComp.Add("销售票", "Piao_Out");
            _dicNameTableComp.Add("销售帐", "hg_Soldalix_Out");
            _dicNameTableComp.Add("库房盘点", "t_panDian");
            _dicNameTableComp.Add("库房盘点批次", "bs_pandianPi");
            _dicNameTableComp.Add("库房盘点明细", "盘点明细表");

            _dicNameTableComp.Add("入库票", "Piao_In");
            _dicNameTableComp.Add("入库帐", "入库帐");
            _dicNameTableComp.Add("转换票", "T_Piao_转换票");
            _dicNameTableComp.Add("转换帐", "Soldalix_Change");
            _dicNameTableComp.Add("摘要", "tb_SA_Note");
            _dicNameTableComp.Add("银行设置", "资产信息");

            _dicNameTableComp.Add("费用记录", "FinanceRecord");
            _dicNameTableComp.Add("付款记录", "pl_应付款_sr");
            _dicNameTableComp.Add("付款记录_明细帐", "应收收付款明细");
            _dicNameTableComp.Add("往来帐", "tb_FM_ReconciliationRecord");
            _dicNameTableComp.Add("调价记录", "P_进价变动表");

            _dicNameTableComp.Add("取消订单", "tb_SA_Sale_Order");
            _dicNameTableComp.Add("出货单", "hg_Soldalix_Out");
            _dicNameTableComp.Add("网店订单", "tb_ST_NetOrders");
            _dicNameTableComp.Add("快递公司", "tb_ST_DeliveryCorporation");
            _dicNameTableComp.Add("地区", "tb_ST_Area");
            _dicNameTableComp.Add("店铺", "tb_ST_Shop");

            _dicNameTableComp.Add("部门", "tb_RG_Department");
            _dicNameTableComp.Add("部门出入库记录", "tb_IN_DepartmentRecord");
            _dicNameTableComp.Add("忙状态", "BusyState");
            _dicNameTableComp.Add("顾客类型", "CustomerType");

            _dicNameTableComp.Add("积分设置", "t_积分设置");
            _dicNameTableComp.Add("会员等级", "tb_RG_VipGrade");
            _dicNameTableComp.Add("积分记录", "tb_PM_PointRecord");
            _dicNameTableComp.Add("积分兑现记录", "tb_JiFen_DuiXian");

            _dicNameTableComp.Add("经营分类", "t_Finance_JingYing");
             
            //检查框与关联数据表映射
            _dicCheckTableComp = new Dictionary<string, string> ();
            // Each box Name may appear only once here, for the same reason. The table lists are
            // split by commas.
            _dicCheckTableComp.Add(chk_基本资料.Name, "tb_IM_Category,customer,tbl_GoodsType_4,Lib,Goods,tb_UN_OperCode,供应商表,tb_IM_Unit,tb_UN_PMID,员工,tb_UN_Role_PMID,T_HistoryPrice");
        
            _dicCheckTableComp.Add(chk_盘点_盘点批次_盘点明细.Name, "t_panDian,bs_pandianPi,盘点明细表");
            _dicCheckTableComp.Add(chk_交接班记录.Name, "ChangeGroup");
            _dicCheckTableComp.Add(chk_库存.Name, "o_NowLib");
            
            _dicCheckTableComp.Add(chk_部门出入库记录.Name, "tb_IN_DepartmentRecord");
            _dicCheckTableComp.Add(chk_部门资料.Name, "tb_RG_Department");
            _dicCheckTableComp.Add(chk_调价记录.Name, "P_进价变动表");
            _dicCheckTableComp.Add(chk_取消订单.Name, "tb_SA_Sale_Order");
            _dicCheckTableComp.Add(chk_出货单.Name, "hg_Soldalix_Out");
            _dicCheckTableComp.Add(chk_网店订单.Name, "tb_ST_NetOrders");
            _dicCheckTableComp.Add(chk_快递公司.Name, "tb_ST_DeliveryCorporation");
            _dicCheckTableComp.Add(chk_地区.Name, "tb_ST_Area");
            _dicCheckTableComp.Add(chk_店铺.Name, "tb_ST_Shop");
            
            _dicCheckTableComp.Add(chk_入库票_入库帐.Name, "Piao_In,入库帐");
            _dicCheckTableComp.Add(chk_调库票_调库帐.Name, "Piao_To,调库");
            _dicCheckTableComp.Add(chk_销售票_销售帐.Name, "hg_Soldalix_Out,Piao_Out,tb_SA_Note,tb_SA_SalesmanCommissionReturn");
            _dicCheckTableComp.Add(chk_转换票_转换帐.Name, "T_Piao_转换票,tb_IM_Change_Form_Detail,Soldalix_Change");
            _dicCheckTableComp.Add(chk_积分兑现记录.Name, "tb_JiFen_DuiXian");

            _dicCheckTableComp.Add(chk_付款记录_付款记录明细.Name, "pl_应付款_sr,应收收付款明细,tb_FM_ReconciliationRecord");
            _dicCheckTableComp.Add(chk_银行设置.Name, "资产信息");
            _dicCheckTableComp.Add(chk_忙状态.Name, "BusyState");
            _dicCheckTableComp.Add(chk_费用记录.Name, "FinanceRecord");
            _dicCheckTableComp.Add(chk_积分设置.Name, "tb_PM_PointRecord,t_积分设置");

            _dicCheckTableComp.Add(chk_员工.Name, "员工,tb_UN_Role_PMID");
            _dicCheckTableComp.Add(chk_商品历史价.Name, "T_HistoryPrice");

            // PerformClick raises each button's Click event as if the user had pressed it, so the
            // boxes start in whatever state those handlers set.
            btn_SelectAllMed.PerformClick();
            btn_SelectAllMoney.PerformClick();

            // This runs after the select buttons, so boxes in these groups keep the state just set
            // but cannot be changed by the user.
            group_Rec.Enabled = false;
            group_Finance.Enabled = false;
        }

        #region 获取勾选控件名称映射的表格英文名称列表
        /// <summary>
        /// Turns the ticked boxes into table names. Each name part from Get_表格中文名称列表 is looked up
        /// in _dicNameTableComp, and parts with no entry are dropped. For example, ticking
        /// chk_入库票_入库帐 and chk_库存 yields Piao_In, 入库帐 and o_NowLib, in control order.
        /// </summary>
        private ArrayList Get_表格英文名称列表()
        {
            ArrayList list = new ArrayList();

            string sName;
            string[] arrCols;

            arrCols = Get_表格中文名称列表();

            foreach (string colname in arrCols)
            {
                // TryGetValue skips the leading "chk" of every box name and any other unknown
                // part. The same table can be added twice, e.g. 销售帐 and 出货单 both give
                // hg_Soldalix_Out.
                if (_dicNameTableComp.TryGetValue(colname, out sName))
                {
                    list.Add(sName);
                }
            }

            return list;
        }
        #endregion

        #region 获取勾选的表格中文名称

        /// <summary>
        /// Collects the Name of every checked box that is a direct child of a group panel directly
        /// inside panel_Main. The names are joined with "_" and returned as their "_"-separated
        /// parts.
        /// </summary>
        private string[] Get_表格中文名称列表()
        {
            // When nothing is checked this stays "", and Split then returns one empty string. That
            // matches no key, so the caller gets an empty list.
            string colcheck = "";
            foreach (Control control in panel_Main.Controls)
            {
                // The comparison uses the exact runtime type name, so a subclass of GroupPanel or
                // CheckBox, or a box nested deeper, is not scanned.
                if (control.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (Control ctr in control.Controls)
                    {
                        if (ctr.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            if (((CheckBox)ctr).Checked)
                            {
                                // Each box name is joined with "_" and later split on "_". A
                                // name such as "chk_盘点_盘点批次_盘点明细" becomes the lookup names "chk"
                                // (no entry), "盘点", "盘点批次" and "盘点明细".
                                colcheck = colcheck + ((CheckBox)ctr).Name + @"_";
                            }
                        }
                    }
                }
            }
            //禁止定义表格名称时带"_"符号
            return colcheck.TrimEnd('_').Split('_');
        }
        #endregion

        /// <summary>
        /// Builds the table list, stops if it is empty, asks for confirmation, then passes the
        /// whole list to DeleteData.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            ArrayList list_TableName;
            string sInfo;
            
            list_TableName = Get_表格英文名称列表();

            // An empty list means no checked box produced a known name part.
            if (list_TableName.Count == 0)
            {
                MessageBox.Show("请选择要删除的表格!");
                return;
            }

            //清空数据库操作不可逆,先给出确认操作
            sInfo =  "'确认删除的表格如下:";
            
            System.Windows.Forms.DialogResult dr = MessageBox.Show(sInfo, Frame.Words.InformationCaption,
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Only Cancel stops here. Closing the OKCancel box with Escape or the close button
            // also returns Cancel.
            if (dr == DialogResult.Cancel)
            {
                return;
            }

            // A null result is taken as success. Any other string is shown as the failure reason
            // and skips the completion message.
            string sErr = Parameters.My_System.数据库.DeleteData(list_TableName);
            if (sErr != null) {
                MessageBox.Show("操作失败!失败原因没记录失败原因:" + sErr);
                return;
                }
            MessageBox.Show("操作完成!请重启进入系统");
        }

        /// <summary>
        /// Shared handler for the select buttons: it ticks or clears every box in the button's own
        /// container.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            int icheckState = 0;
            Control ctrMain;

            // The sender must be a ButtonX, or the cast throws InvalidCastException. Its Parent is
            // the container whose boxes are changed.
            ctrMain = ((DevComponents.DotNetBar.ButtonX)sender).Parent;

            // Only the exact text "全部选择" after trimming selects all. Any other button text clears
            // the boxes.
            if (((DevComponents.DotNetBar.ButtonX)sender).Text.Trim() == "全部选择")
            {
                icheckState = 1;
            }

            bool isChecked=icheckState == 1;

            setChkStateInGroup(ctrMain, isChecked);
            
        }

    }
}
