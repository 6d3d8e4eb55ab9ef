/*
 * Handles the user events of the goods picker FrmD_SelectGoodsXOld and routes them into the query
 * and load methods declared with it. A picked grid row, from a double-click or from 指定菜单, goes to
 * rule.OnEvent_鼠标双击事件. For purchase orders the row's visible cell values are first copied into
 * rule.nowRow, and when is_未提交列表_商品已存在 is true the dialog closes with OK. A changed bill date is
 * rewritten as short date text; if a category node is selected, the tree's stock counts are
 * rebuilt (only for a top-level selection) and the goods list is reloaded. Tree selection, the
 * query button and the Enter key start category or keyword queries, and Enter sets iskey so the
 * keyword query matches substrings. Loading runs style, tree and column setup before trying to
 * locate rule.Goods.编号, and closing stores window size, active tab and column information through
 * Frame.CommonX.SaveReg.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;
using Frame.MyControls;
using Frame.MyControls.MyPanelEx;
using Frame.MyControls.MyDataGridView;
using Frame.MyControls.MySpeedBar;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.TabStrip;

namespace Common
{
    /// <summary>
    /// 选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsXOld : FrmBaseDialog
    {
        #region 事件 - dgv商品列表
        /// <summary>
        /// 主DGV 鼠标双击
        /// </summary>
        private void dgv商品列表_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click picks a row, so right or middle double-clicks leave
            // the grid unchanged.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            DataGridView.HitTestInfo hit = this.dgv商品列表.HitTest(e.X, e.Y);
            // HitTest returns RowIndex -1 for the column header and the empty area below the last
            // row, so those clicks pick nothing.
            if (hit.RowIndex == -1)
            {
                return;
            }
            DataGridViewRow row = this.dgv商品列表.Rows[hit.RowIndex];

            // For purchase orders, nowRow receives the values of the visible cells only, in
            // column-index order. Hiding or showing a column therefore shifts the position of
            // every later value in nowRow.
            if (rule.thisType == Rule.enum_选择商品类型.采购订货)
            {
                // Cleared first so that nowRow holds the values of this one row and nothing from
                // an earlier pick.
                rule.nowRow.Clear();
                foreach (DataGridViewCell dgvc in row.Cells)
                {
                    if (dgvc.Visible)
                    {
                        rule.nowRow.Add(dgvc.Value);
                    }
                }
            }

            if (this.rule != null)
            {
                // The row goes to the rule before the flag below is read, so the rule's handling
                // comes first and the close decision follows it.
                this.rule.OnEvent_鼠标双击事件(row);
            }
            // Emptied after a pick so the next keyword typed starts a fresh search.
            this.tBoxX关键字.Text = "";
            // When the flag is true the dialog ends with OK right after this pick. Otherwise it
            // stays open for further picks.
            if (this.is_未提交列表_商品已存在)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            };                              //未提交列表.已存在
            // Focus passes to 指定数量菜单 and then back to the grid, so the grid holds focus at the
            // end.
            this.指定数量菜单.Focus();
            this.dgv商品列表.Focus();
        }
        #endregion

        #region 事件 - 单据日期选择
        /// <summary>
        /// 在选择完需要的商品返回到单据.再回到商品选择器尝试进行选择的时候,因为
        /// 时间隐藏.节点将没有选中,dgv_商品类型分析的时候无法检索到所选择的节点
        /// 而使日期保持着原先的日期,这样就产生了商品库存的问题.
        /// 
        /// </summary>
        private void 单据日期菜单_EditValueChanged(object sender, EventArgs e)
        {
            // Value changes and mouse-up both normalise the date the same way. Only this path
            // writes a trace line.
            this.Do_日期发生变化(sender);
        }
        /// <summary>
        /// 在选择完需要的商品返回到单据.再回到商品选择器尝试进行选择的时候,因为
        /// 时间隐藏.节点将没有选中,dgv_商品类型分析的时候无法检索到所选择的节点
        /// 而使日期保持着原先的日期,这样就产生了商品库存的问题.所以在日期选择这里
        /// 增加了对selectNode的判断条件
        /// </summary>
        private void Do_日期发生变化(object sender)
        {
            // sender must be a LabelItem holding a date, as a DateTime or as the short date text
            // written back below.
            LabelItem item = sender as LabelItem;
            // Writes the new value and the current time to the trace listeners.
            System.Diagnostics.Trace.WriteLine("单据日期菜单_EditValueChanged:" + item.EditValue.ToString() + ":" + DateTime.Now.ToString());
            // Convert.ToDateTime accepts either a DateTime or date text, so the value written back
            // below can be converted again on the next change.
            DateTime time = Convert.ToDateTime(item.EditValue);
            // The stored value becomes the short date text of the converted date. Later stock and
            // goods queries read it back with EditValue.ToString() as their date argument.
            this.单据日期菜单.EditValue = Frame.SysSet.Class.SysOperate.ConvertStringToDate(time).ToShortDateString();
            // Without a selected node the date is still rewritten, but nothing is reloaded.
            if (this.treeView类别.SelectedNode != null)
            {
                this.Do_后续日期发生变化动作();
            }
        }

        /// <summary>
        /// Same normalisation as the value-change path, without the trace line.
        /// </summary>
        private void 单据日期菜单_MouseUp(object sender, MouseEventArgs e)
        {
            LabelItem item = sender as LabelItem;
            DateTime time = Convert.ToDateTime(item.EditValue);
            this.单据日期菜单.EditValue = Frame.SysSet.Class.SysOperate.ConvertStringToDate(time).ToShortDateString();
            // Mouse-up reloads only when a node is selected, as the next step reads
            // SelectedNode.Level.
            if (this.treeView类别.SelectedNode != null)
            {
                this.Do_后续日期发生变化动作();
            }
        }
        /// <summary>
        /// 日期变化 ---- > 实效跟随变化. 单据日期.日期发生变化的时候实效数据也应该发生变化                                       
        /// </summary>
        private void Do_后续日期发生变化动作()
        {
            // Only a top-level selection rebuilds the tree. For any other level, only the goods
            // list is reloaded at the end.
            if (this.treeView类别.SelectedNode.Level == 0)
            {
                Parameters.db_NowLib 该db_Lib = new db_NowLib();
                System.Collections.Generic.Dictionary<int, int> int_商品数量这个节点对应子节点最大商品数量;
                int k = 0;
                string s分类编号;
                int sum = 0;
                AdvTreeNodeCollection tree = this.treeView类别.Nodes;
                // Clearing the nodes also removes the current selection; the rebuilt nodes start
                // unselected.
                tree.Clear();
                // A row whose code has a shorter code from the same table as its prefix is
                // skipped, so only root categories become top nodes.
                foreach (DataRow dr in biz_GoodsType.Query_当前商品分类().Tables[0].Rows)
                {
                    if (Is_有上级分类(dr.Table, dr["分类编号"].ToString()))
                    {
                        continue;
                    }
                    int_商品数量这个节点对应子节点最大商品数量 = new System.Collections.Generic.Dictionary<int, int>();
                    k = 0;
                    sum = 0;
                    s分类编号 = dr["分类编号"].ToString();
                    AdvTreeNode node = new AdvTreeNode();
                    node.Text = dr["分类名称"].ToString();
                    node.Tag = s分类编号;
                    // Stock rows for this category at the bill date. sum counts rows whose 当前库存 is
                    // above zero; for example, stocks 5, 0 and 2 give sum = 2.
                    DataSet set = this.db_NowLib.Get_当前库存列表(s分类编号, 单据日期菜单.EditValue.ToString(), rule.num, false, "", false, false, this.is_允许无库存选择);
                    foreach (DataRow dr1 in set.Tables[0].Rows)
                    {
                        sum = sum + (int)(Frame.DataType.decimal_from_obj(dr1["当前库存"])>0?1:0);
                    }
                    // A category with no stock rows gets no node at all, even though sum was
                    // already computed.
                    if (set.Tables[0].Rows.Count < 1)
                    {
                        continue;
                    }
                    k++;
                    // Every longer code that starts with the root code becomes a direct child,
                    // however deep it is. For root "001", both "001002" and "001002003" are added
                    // directly under it, and "002001" is not.
                    foreach (DataRow row in biz_GoodsType.Query_当前商品分类().Tables[0].Rows)
                    {
                        AdvTreeNode obj = new AdvTreeNode();
                        obj.Text = row["分类名称"].ToString();
                        obj.Tag = row["分类编号"].ToString();
                        string tmp = row["分类编号"].ToString();

                        if (tmp.Length> node.Tag.ToString().Length)
                        {
                            if (tmp.Substring(0, node.Tag.ToString().Length) == s分类编号)
                            {                                
                                node.Nodes.Add(obj);
                                // The key is the child's index in node.Nodes and the value is
                                // getCountOfNode for the child's code. Keys therefore run 0, 1, 2
                                // … without gaps.
                                int_商品数量这个节点对应子节点最大商品数量.Add(node.Nodes.Count - 1, getCountOfNode(obj.Tag.ToString()));
                            }
                        }
                    }
                    // Root label example: name "A", 3 rows in stock and a getCountOfNode result of
                    // 3 give "A(3/3)".
                    node.Text = node.Text + "(" + sum + "/" + getCountOfNode(s分类编号) + ")";
                    // Because the keys equal 0..n-1, the inner search always finds key j. Each
                    // child label gets "(getCountOfTheSelectedNodes/stored count)" appended.
                    for (int j = 0; j < int_商品数量这个节点对应子节点最大商品数量.Keys.Count; j++)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<int, int> item in int_商品数量这个节点对应子节点最大商品数量)
                        {
                            if (j == item.Key)
                            {
                                node.Nodes[item.Key].Text = node.Nodes[item.Key].Text + "(" + getCountOfTheSelectedNodes(node.Nodes[item.Key]) + "/" + item.Value + ")";
                                break;
                            }
                        }
                    }
                    // Expanded before it is added, so the rebuilt tree shows its children right
                    // away.
                    node.Expand();
                    tree.Add(node);
                }
            }
            // The goods list is reloaded for every date change that reaches this method, whatever
            // the node level.
            this.实效载入商品信息();
        }



        #endregion

        #region 事件 - TreeView类别事件
        /// <summary>
        /// Reuses the selection handler. That handler reads only SelectedNode, so null arguments
        /// are enough.
        /// </summary>
        private void treeView类别_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.treeView类别_AfterSelect(null, null);
        }
        /// <summary>
        /// 当选中treeview的节点时
        /// </summary>
        private void treeView类别_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Nothing selected means no query runs.
            if (this.treeView类别.SelectedNode == null) return;

            // Top-level nodes only expand. Goods are queried from child nodes only.
            if (this.treeView类别.SelectedNode.Level == 0)                   //刷到最下面的级别
            {
                this.treeView类别.SelectedNode.Expand();
                return;
            }
            this.treeView类别.Focus();
            this.Query_按商品类型查询();                                       //显示查询结果
        }
        #endregion

        #region 事件-btnX查询
        private void btnX查询_Click(object sender, EventArgs e)
        {
            // The query button acts only on the first tab; on any other tab it does nothing.
            if (this.tabControl按关键字查询.SelectedIndex == 0)
                this.Query_按关键字查询();
        }
        #endregion

        #region 事件-tbox关键字
        /// <summary>
        /// tBoxX1文本关键字检索
        /// </summary>
        private void tBoxX关键字_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // iskey makes Query_按关键字查询 take its substring-matching branch, which resets the
                // flag before it returns.
                iskey = true;
                this.Query_按关键字查询();
                this.tBoxX关键字.Focus();
            }
        }
        #endregion

        #region 事件 - SpeedBar按钮 和 DGV菜单
        private void 增加商品菜单_Click(object sender, EventArgs e)
        {
            // The batch-add dialog opens only when Exists_数据 returns true for rule.ShowGoods and
            // the code text box.
            if (this.db_NowLib.Exists_数据(this.rule.ShowGoods, 2, this.商品编码文本.Text))
            {
                this.from_批量添加商品 = new FrmD_批量添加商品();

                // The batch dialog receives the rule and this form's ShowGoods.
                this.from_批量添加商品.Set_Set_选择商品Rule(this.rule, this.ShowGoods);

                // For sales-out bills the batch dialog's event is wired to Do_销售出库_增加Row自动标记为红色字体,
                // so that dialog can call back into this form.
                if (this.rule.thisType == Rule.enum_选择商品类型.销售出库)
                    this.from_批量添加商品.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(Do_销售出库_增加Row自动标记为红色字体);

                // An OK from the batch dialog also closes this picker with OK.
                if (this.from_批量添加商品.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
        }
        private void 指定菜单_Click(object sender, EventArgs e)
        {
            DataGridViewRow current_行 = this.dgv商品列表.CurrentRow;
            // Only an existing row with a goods code is passed to the rule.
            if (current_行 != null && current_行.Cells["商品编码"].Value != DBNull.Value)
            {
                // The status bar shows the row description before the rule handles the row.
                this.BnOjbect.Set_提示(Rule.GetRowDescription(current_行, true));

                rule.OnEvent_鼠标双击事件(current_行);          //调用双击事件

                if (this.is_未提交列表_商品已存在)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                };
            }
        }
        /// <summary>
        /// Closes without setting DialogResult here.
        /// </summary>
        private void 取消菜单_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 事件 - 检索用 产地 联动树图.

        #endregion

        #region 事件 - 窗体事件
        private void ChooseGoodsForm_Load(object sender, EventArgs e)
        {
            // Style setup and then tree and column setup run before the lookup of rule.Goods.编号.
            this.Do_设置菜单显示效果();                        //设置菜单显示的样式.
            this.LoadGoodsForm();                              //载入商品选择器.

            if (this.rule != null && this.rule.Goods.编号.Length > 0)       //载入所有商品信息
            {                                                              //前目的查找定位商品编号
                // Any exception raised while locating the goods is swallowed, so the form still
                // finishes loading.
                try
                {
                    this.查找商品明细行(this.rule.Goods.编号);
                }
                catch { }
            }

            // For sales-out bills, an empty ShowGoods table shows a hint that every retail price
            // is 0.
            if (this.rule.thisType == enum_选择商品类型.销售出库)
            {
                if (this.ShowGoods.Tables[0].Rows.Count == 0)
                {
                    this.BnOjbect.Set_提示("没有自定义零售信息，所有商品的统一零售价都为0,如果需要自定义零售价格，您可以使用基础设置功能。");
                }
            }

            // Cleared only after every load step above has run.
            this.IsInit = false;
        }

        private void ChooseGoodsForm_Shown(object sender, EventArgs e)
        {
            this.Focus();
        }
        /// <summary>
        /// 关闭窗体时
        /// </summary>
        private void FrmD_SelectGoods_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Width, height and the active tab index are stored under this form's Name.
            // Save_Current_ColunmInformation then stores the column data.
            Frame.CommonX.SaveReg(this.Name, "Width", "Width", this.Width.ToString());
            Frame.CommonX.SaveReg(this.Name, "Height", "Height", this.Height.ToString());
            Frame.CommonX.SaveReg(this.Name, "tabControl按关键字查询.SelectedIndex", "tabControl按关键字查询.SelectedIndex", this.tabControl按关键字查询.SelectedIndex.ToString());

            this.Save_Current_ColunmInformation();
        }

        #endregion
    }
}
