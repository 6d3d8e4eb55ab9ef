/*
 * Builds two read-only summary trees for the finance record form from stored asset and
 * operating-expense records. InitTree资产 fills tree_资产 with a "固定资产" root holding sales,
 * administrative and financial expense branches. InitTree经营 fills tree_经营 with an
 * administrative-expense root grouped by the expense item name. Both methods return early in
 * design mode, and both clear their tree before adding the new root. Record leaves carry the
 * record ID in Tag, while category nodes carry their category string.
 */
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    /// <summary>
    /// 财务记录
    /// </summary>
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        private void InitTree资产()
        {
            Query_资产查询.Refresh();
            Query_经营查询.Refresh();
            if (DesignMode) return;
            TreeNode grand资产 = new TreeNode("固定资产");
            grand资产.Name = "固定资产";
            grand资产.ToolTipText = "固定资产";
            grand资产.Tag = "固定资产";
            //销售费用
            Parameters.o_Finance_ZiChan o固定资产 = Parameters.o_Finance_ZiChan.Read("是否为销售费用 = '是'");
            TreeNode grand = null;
            if (o固定资产 != null)
            {
                grand = new TreeNode(o固定资产.交易日期 + ":¥" + o固定资产.收支金额.ToString("f2"));
                grand.Name = "销售费用";
                grand.ToolTipText = "销售费用";
                grand.Tag = "销售费用";
                grand资产.Nodes.Add(grand);
            }
            o固定资产 = null;
            grand = null;
            //管理费用
            decimal i管理费用 = 0;
            // The DataSet supplies the total for the branch label, while the os_ read below
            // supplies the individual child nodes.
            DataSet ds是固定资产 = new Parameters.db_Finance_ZiChan().Read("是否为管理费用 = '是'");
            if (ds是固定资产 != null)
            {
                // If the read returns null, the total stays 0 and the label shows "管理费用：0.00". For
                // amounts 100.5 and 20, the label shows "管理费用：120.50".
                i管理费用 = DSqlState.GetSum(ds是固定资产.Tables[0], "收支金额");
            }
            grand = new TreeNode("管理费用：" + i管理费用.ToString("f2"));
            grand.Name = "管理费用";
            grand.ToolTipText = "管理费用";
            grand.Tag = "管理费用";
            Parameters.os_Finance_ZiChan os管理费用 = Parameters.os_Finance_ZiChan.Read("是否为管理费用 = '是'");
            if (os管理费用 != null && os管理费用.objs != null && os管理费用.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan o管理费用 in os管理费用.objs)
                {
                    TreeNode grand管理费用 = new TreeNode(o管理费用.交易日期 + ":¥" + o管理费用.收支金额.ToString("f2"));
                    grand管理费用.Name = o管理费用.商品名目;
                    grand管理费用.ToolTipText = o管理费用.商品名目;
                    // Leaf nodes store the record ID in Tag rather than a category string, so a
                    // leaf can be traced back to its row.
                    grand管理费用.Tag = o管理费用.ID;
                    grand.Nodes.Add(grand管理费用);
                }
            }
            grand.Expand();
            grand资产.Nodes.Add(grand);
            o固定资产 = null;
            grand = null;
            //财务费用
            o固定资产 = Parameters.o_Finance_ZiChan.Read("是否为财务费用 = '是'");
            if (o固定资产 != null)
            {
                grand = new TreeNode(o固定资产.交易日期 + ":¥" + o固定资产.收支金额.ToString("f2"));
                grand.Tag = "财务费用";
                grand.Name = "财务费用";
                grand.ToolTipText = "财务费用";
                grand资产.Nodes.Add(grand);
            }
            grand资产.Expand();
            // Clearing first means that repeated calls replace the root instead of stacking
            // duplicates.
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(grand资产);
        }

        private void InitTree经营()
        {
            if (DesignMode) return;
            TreeNode grand管理费 = new TreeNode("管理费用：");
            grand管理费.Tag = "管理费用：";
            #region === 员工工资费
            TreeNode grand管理费工资费 = new TreeNode("员工工资费");
            grand管理费工资费.Tag = "员工工资费";
            // Records are filtered by the exact 支出名目 value; an empty or null result leaves the
            // category node without children.
            Parameters.os_Finance_JingYing os员工工资费 = Parameters.os_Finance_JingYing.Read("支出名目 = '员工工资费'");
            if (os员工工资费 != null && os员工工资费.objs != null && os员工工资费.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing o员工工资费 in os员工工资费.objs)
                {
                    // The leaf text is the record's string conversion, so its display depends on
                    // that type's ToString.
                    TreeNode grand = new TreeNode(o员工工资费 + "");
                    grand.Tag = o员工工资费.ID;
                    grand管理费工资费.Nodes.Add(grand);
                }
            }
            grand管理费工资费.Expand();
            grand管理费.Nodes.Add(grand管理费工资费);
            #endregion
            #region === 电费
            // The variable is reused for the 电费 query, which fills its own category node.
            os员工工资费 = null;
            TreeNode grand管理费电费 = null;
            grand管理费电费 = new TreeNode("电费");
            grand管理费电费.Tag = "电费";
            os员工工资费 = Parameters.os_Finance_JingYing.Read("支出名目 = '电费'");
            if (os员工工资费 != null && os员工工资费.objs != null && os员工工资费.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_JingYing o电费 in os员工工资费.objs)
                {
                    TreeNode grand = new TreeNode(o电费 + "");
                    grand.Tag = o电费.ID;
                    grand管理费电费.Nodes.Add(grand);
                }
            }
            grand管理费电费.Expand();
            grand管理费.Nodes.Add(grand管理费电费);
            #endregion
            // No records are loaded here, so "三险一金" always appears as an empty category.
            TreeNode grand管理费三险费 = new TreeNode("三险一金");
            grand管理费三险费.Tag = "三险一金";
            grand管理费.Nodes.Add(grand管理费三险费);
            grand管理费.Expand();
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(grand管理费);
        }
    }
}
