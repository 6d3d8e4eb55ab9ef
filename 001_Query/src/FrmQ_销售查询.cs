/*
 * Builds a query form that filters records by date range, customer, pinyin code, machine number,
 * warehouse, gift type and status, turning control values into condition strings. The Load handler
 * reads the operator's rights first, and Shown then runs myInit, which depends on those rights
 * flags. myInit parses the flow type, sets default dates and starts the first refresh. getPiaoCond
 * and getMingXiCond are two parallel builders, one for each tab, and both branch on _flowType.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Finance;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        public FrmQ_销售查询()
        {
            // Without a numeric FunctionName, _flowType stays -1, which matches no case in the
            // condition builders, so no flow filter is added and the caption is left as it is.
            _flowType = -1;
            InitializeComponent();
        }

        #region 初始化

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            this.cb_票状态.SelectedIndex = 0;
            this.cb_票明细状态.SelectedIndex = 0;

            if (Frame.global_Set.Is_启用副单位 != "1")
            {
            }

            if (!Frame.global_Set.Is_启用有效期)
            {
            }

            // These flags must be set here, because WinForms raises Load before Shown, and myInit,
            // called from Shown, reads them.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权");

            if (Frame.global_Set.is_连锁模式)
            {
                // In chain mode, only operators with the all-warehouse right can see the receipt
                // warehouse selector.
                if (_ISHave_全仓库查询权)
                {
                    this.cb_仓库_票.Visible = true;
                    this.lb_仓库_票.Visible = true;
                }
            }
        }

        private void FrmQ_销售查询_Shown(object sender, EventArgs e)
        {
            dgvToolButton_销售明细.Read_RegSetting();
            this.myInit();
        }

        private void myInit()
        {
            this.cb_仓库_明细.Text = "全部";
            this.cb_仓库_票.Text = "全部";

            // An operator without the all-warehouse right in chain mode is locked to the warehouse
            // LimitLibID, which must be non-zero.
            if (!_ISHave_全仓库查询权 && Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                this.cb_仓库_明细.Enabled = false;
                this.cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }

            if (!_IsHave_进价利润查看权)
            {
            }

            string functionName = base.FunctionName.Trim();
            if (functionName != "")
            {
                // int.Parse throws on non-numeric text, so FunctionName must be empty or an
                // integer such as 6, 7 or 8.
                _flowType = int.Parse(functionName);
            }

            Show_分组查询(_flowType);

            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToAddRows = false;

            this.cb_按赠品查询.SelectedIndex = 0;
            // Hiding this panel for an Access database also suppresses the sysID filter in
            // getPiaoCond, which checks the panel's visibility.
            this.panel_网络版.Visible = !Frame.global_Set.isAccessDatabase;

            // The date is formatted as text and parsed back with the time fixed at 23:59:59, while
            // the begin value is today at midnight, so the default range covers all of today.
            DateTime endValue = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59");
            this.dtp_日期_采购明细._EndDate = endValue;
            this.dtp_日期1._EndDate = endValue;
            DateTime beginValue = DateTime.Today;
            this.dtp_日期_采购明细._BeginDate = beginValue;
            this.dtp_日期1._BeginDate = beginValue;

            // This runs after the dates and _flowType are set, so the first load already uses
            // them.
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();

            this.Query_销售单.refresh_Dgv所有列();
            this.Query_销售明细.refresh_Dgv所有列();
        }


        #endregion

        #region 分组查询
        private string getPiaoCond()
        {
            // Unlike getMingXiCond, this result has no leading " where", so the caller must supply
            // that keyword.
            string text = " 日期>='" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and 日期<='" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            if (this.chk_顾客.Checked)
            {
                if (this.txt_顾客.Text.Trim() != "")
                {
                    // This relies on _oCustomer having been set whenever txt_顾客 holds text.
                    text = text + " and Piao_Out.顾客ID=" + this._oCustomer.顾客ID.ToString();
                }
            }
            if (this.txt_拼音码.Text.Trim() != "")
            {
                // Doubling single quotes keeps the input inside the SQL literal, so a'b is sent as
                // 'a''b'.
                text = text + " and pym='" + this.txt_拼音码.Text.Replace("'", "''") + "'";
            }
            if (this.panel_网络版.Visible)
            {
                if (this.cb_销售机号.Text.Trim() != "")
                {
                    text += " and sysID='" + this.cb_销售机号.Text.Trim().Replace("'", "''") + "'";
                }
            }
            // With the all-warehouse right, a warehouse filter is added only when a specific
            // warehouse is chosen. Without it, the filter is always forced to LimitLibID.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                if (_ISHave_全仓库查询权)
                {
                    if (this.cb_仓库_票.Text != "全部")
                    {
                        text = text + " and Piao_Out.仓库ID=" + this.cb_仓库_票.SelectedValue.ToString();
                    }
                }
                else
                {
                    text = text + " and Piao_Out.仓库ID=" + Frame.global_Set.LimitLibID.ToString();
                }
            }

            // Case 6 excludes stkOutPutCheck 30, case 7 keeps BillType 7, and case 8 keeps rows
            // whose 销售方式 is 销售退货. Each case also retitles the caption.
            switch (_flowType)
            {
                case 6:
                    text += " and stkOutPutCheck<>30";
                    base.lb_Caption.Text = "销售查询";
                    break;
                case 7:
                    text += " and BillType =7 ";
                    base.lb_Caption.Text = "销售记录";
                    break;
                case 8:
                    text += " and 销售方式='销售退货' ";
                    base.lb_Caption.Text = "销售退货查询";
                    break;
            }

            // The text from getWhere is joined with " and ", so it must be a complete condition
            // for the string to stay well formed.
            text = text + " and " + this.Query_销售单.getWhere();

            // A null SelectedValue, as with an unbound combo, skips the status filter, as does the
            // value 全部.
            if (this.cb_票状态.SelectedValue != null)
            {
                if (this.cb_票状态.SelectedValue.ToString() != "全部")
                {
                    text += " and basDeleteMark=" + this.cb_票状态.SelectedValue.ToString();
                }
            }
            return text;
        }


        private string getPiaoCond_日期()
        {
            // This returns only a basBillDate range with a leading " and ", so it is meant to be
            // appended to an existing condition.
            return " and basBillDate>='" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and basBillDate<='" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        #endregion


        #region 全部明细

        private string getMingXiCond()
        {
            string text = " where 日期>='" + this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and 日期<='" + this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            if (this.chk_顾客_采购明细.Checked)
            {
                if (this.txt_顾客_采购明细.Text.Trim() != "")
                {
                    text = text + " and 顾客ID=" + this._oCustomer_采购明细.顾客ID.ToString();
                }
            }
            if (this.txt_拼音码_销售明细.Text.Trim() != "")
            {
                text = text + " and pym='" + this.txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.cb_仓库_明细.Text.Trim() != "全部")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so a warehouse text other
                // than 全部 with no selected value filters on 仓库ID=0.
                text += " and 仓库ID=" + Convert.ToInt32(this.cb_仓库_明细.SelectedValue);
            }

            switch (_flowType)
            {
                case 6:
                    text += " and stkOutPutCheck<>30";
                    base.lb_Caption.Text = "销售查询";
                    break;
                case 7:
                    text += " and BillType =7 ";
                    base.lb_Caption.Text = "销售记录";
                    break;
                case 8:
                    text += " and 销售方式='销售退货' ";
                    base.lb_Caption.Text = "销售退货查询";
                    break;
            }

            string svalue = this.cb_按赠品查询.Text;
            if (svalue != null)
            {
                // Here 赠品 maps to basType 1 and 非赠品 to basType 0. Any other text adds no gift
                // filter.
                if (svalue == "赠品")
                {
                    text += " and basType=1";
                }
                else if (svalue == "非赠品")
                {
                    text += " and basType=0";
                }
            }

            text = text + " and " + this.Query_销售明细.getWhere();

            if (this.cb_票明细状态.SelectedValue != null)
            {
                if (this.cb_票明细状态.SelectedValue.ToString() != "全部")
                {
                    text += " and basDeleteMark=" + this.cb_票明细状态.SelectedValue.ToString();
                }
            }
            return text;
        }
        #endregion
    }
}
