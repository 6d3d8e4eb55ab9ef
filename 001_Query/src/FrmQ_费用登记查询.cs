/*
 * Runs a Windows Forms finance query screen with an asset tab and an operations tab. On load, it
 * hides both result grids, shows the two category pickers, builds the asset and operations trees
 * from the finance parameter tables, and sets both date ranges to the month ending on the server
 * date. RefreshData runs one query built by GetCond and binds the result to the grid of whichever
 * tab is selected. It then writes a count and amount summary, and calls that grid's row-colouring
 * and field-filling steps.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmQ_费用登记查询()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            this.dgv_资产.Visible = this.dgv_经营.Visible = false;
            this.Query_资产分类.Display();
            this.query_经营分类.Display();
            this.InitTree资产();
            this.InitTree经营();
            // The server date is used rather than the local clock, and both tabs share it.
            // AddMonths clamps at month end, so an end of 31 March gives a start of 28 or 29
            // February.
            this.date_日期资产.StartDate = this.date_日期经营.StartDate = BaseClassMyself.GetServerDate().AddMonths(-1);
            this.date_日期资产.EndDate = this.date_日期经营.EndDate = BaseClassMyself.GetServerDate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTree资产()
        {
            Parameters.os_Finance_ZiChan _chan = null;
            Parameters.o_Finance_ZiChan tb_资产大类 = null;
            TreeNode node = null;
            TreeNode node2 = null;
            decimal num = 0M;
            DataSet set = null;
            // In the designer this returns before any parameter table is read, leaving the tree
            // empty.
            if (base.DesignMode)
            {
                return;
            }
            // Fixed nodes carry a string constant as Tag, while category nodes below carry tb_ID.
            node = new TreeNode(DataBaseStruct.SC_资产);
            node.ImageKey = DataBaseStruct.SC_资产;
            node.SelectedImageKey = DataBaseStruct.SC_资产;
            node.Tag = DataBaseStruct.SC_资产;
            tb_资产大类 = new Parameters.o_Finance_ZiChan(DataBaseStruct.TN_累计折旧);
            if (tb_资产大类 != null)
            {
                // The "#,##0.####" format groups thousands and keeps up to four decimals without
                // trailing zeros. For example, 1234567.5 shows as "1,234,567.5" and 0 shows as
                // "0".
                node2 = new TreeNode(tb_资产大类.tb_Name + "(禁止修改)" + tb_资产大类.v_Number.ToString("#,##0.####"));
                node2.ImageKey = DataBaseStruct.SC_累计折旧;
                node2.SelectedImageKey = DataBaseStruct.SC_累计折旧;
                node2.Tag = DataBaseStruct.SC_累计折旧;
                node.Nodes.Add(node2);
            }
            // The total stays 0 when the category query returns no DataSet, so the node then reads
            // "总计0".
            num = 0M;
            set = new Parameters.db_Finance_ZiChan().Do查询(DataBaseStruct.TN_资产类别);
            if (set != null)
            {
                // Only the first table of the result is summed, over the amount column.
                num = BaseClassMyself.GetSum(set.Tables[0], DataBaseStruct.DC_金额);
            }
            // The total node is made before the category loop, so each asset category is nested
            // under the total rather than directly under the root.
            node2 = new TreeNode("总计" + num.ToString("#,##0.####"));
            node2.ImageKey = DataBaseStruct.SC_总计;
            node2.SelectedImageKey = DataBaseStruct.SC_总计;
            node2.Tag = DataBaseStruct.SC_总计;
            _chan = new Parameters.os_Finance_ZiChan(DataBaseStruct.TN_资产类别);
            if (_chan != null && _chan.objs != null && _chan.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan item in _chan.objs)
                {
                    TreeNode node3 = new TreeNode(item.tb_Name + "(禁止修改)" + item.v_Number.ToString("#,##0.####"));
                    node3.ImageKey = item.tb_Image;
                    node3.SelectedImageKey = item.tb_Image;
                    node3.Tag = item.tb_ID;
                    node2.Nodes.Add(node3);
                }
            }
            node2.Expand();
            node.Nodes.Add(node2);
            // Nodes are added in this order, so the display order is depreciation, then the total
            // with its categories, then amortisation.
            tb_资产大类 = new Parameters.o_Finance_ZiChan(DataBaseStruct.TN_累计摊销);
            if (tb_资产大类 != null)
            {
                node2 = new TreeNode(tb_资产大类.tb_Name + "(禁止修改)" + tb_资产大类.v_Number.ToString("#,##0.####"));
                node2.Tag = DataBaseStruct.SC_累计摊销;
                node2.ImageKey = DataBaseStruct.SC_累计摊销;
                node2.SelectedImageKey = DataBaseStruct.SC_累计摊销;
                node.Nodes.Add(node2);
            }
            node.Expand();
            // Clearing first keeps a repeated call from adding a second root.
            this.tree_资产.Nodes.Clear();
            this.tree_资产.Nodes.Add(node);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitTree经营()
        {
            Parameters.os_Finance_JingYing _ying = null;
            TreeNode node = null;
            TreeNode node2 = null;
            if (base.DesignMode)
            {
                return;
            }
            // The tree has a root, an income group and an expense group, each listing type names
            // tagged with tb_ID. Unlike the asset tree, it shows no amounts or images.
            node = new TreeNode(DataBaseStruct.SC_经营);
            node.Tag = DataBaseStruct.SC_经营;
            // The group's text and Tag are the same column-name string.
            node2 = new TreeNode(GlobalInfo.TableColumnNames.V_FinanceIncome);
            node2.Tag = GlobalInfo.TableColumnNames.V_FinanceIncome;
            _ying = new Parameters.os_Finance_JingYing(DataBaseStruct.TN_收入登记类型);
            if (_ying != null && _ying.objs != null && _ying.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing item in _ying.objs)
                {
                    TreeNode node3 = new TreeNode(item.tb_Name);
                    node3.Tag = item.tb_ID;
                    node2.Nodes.Add(node3);
                }
            }
            node2.Expand();
            node.Nodes.Add(node2);
            node2 = new TreeNode(GlobalInfo.TableColumnNames.V_FinanceExpense);
            node2.Tag = GlobalInfo.TableColumnNames.V_FinanceExpense;
            _ying = new Parameters.os_Finance_JingYing(DataBaseStruct.TN_费用登记类型);
            if (_ying != null && _ying.objs != null && _ying.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing item in _ying.objs)
                {
                    TreeNode node3 = new TreeNode(item.tb_Name);
                    node3.Tag = item.tb_ID;
                    node2.Nodes.Add(node3);
                }
            }
            node2.Expand();
            node.Nodes.Add(node2);
            node.Expand();
            this.tree_经营.Nodes.Clear();
            this.tree_经营.Nodes.Add(node);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            string cond = null;
            DataSet set = null;
            // The same condition and query serve both tabs; only the target grid and summary box
            // differ.
            cond = this.GetCond();
            set = new Parameters.db_FinanceRecord().Do查询财务名称(cond);
            if (this.tabControl_Main.SelectedTab == this.tabItem_资产)
            {
                // With no DataSet the grid is unbound and the summary is set to an empty string.
                this.dgv_资产.DataSource = (set != null) ? set.Tables[0] : null;
                // The count is read from the grid after binding, so it is the number of bound
                // rows. The amount is summed from the table through GlobalInfo.SumFilter and
                // formatted with GlobalInfo.MoneyFormat.
                this.txt_资产合计.SetValue((set != null) ? ("合计:" + this.dgv_资产.Rows.Count + "个       金额:" + BaseClassMyself.GetSumString(set.Tables[0], DataBaseStruct.DC_金额, GlobalInfo.SumFilter, GlobalInfo.MoneyFormat)) : "");
                // "0" marks the asset grid here and "1" marks the operations grid in the other
                // branch.
                this.RowPrintColor("0", this.dgv_资产);
                this.do_Dgv填充流转字段_资产();
            }
            else
            {
                this.dgv_经营.DataSource = (set != null) ? set.Tables[0] : null;
                this.txt_经营合计.SetValue((set != null) ? ("合计:" + this.dgv_经营.Rows.Count + "个       金额:" + BaseClassMyself.GetSumString(set.Tables[0], DataBaseStruct.DC_金额, GlobalInfo.SumFilter, GlobalInfo.MoneyFormat)) : "");
                this.RowPrintColor("1", this.dgv_经营);
                this.do_Dgv填充流转字段_经营();
            }
        }
    }
}
