/*
 * Holds the data side of FrmD_SelectGoodsXOld: column setup, the three kinds of goods query, the
 * category tree with stock counts, and loading of the goods list. Column visibility follows "1"
 * flags in 操作内容, and saved widths are restored only when the saved header text still matches. The
 * category tree has root categories, found by code prefix, with every longer matching code as a
 * direct child; each label shows counts of stock rows above zero. Those counts come from
 * Get_当前库存列表 at the current bill date. LoadData binds the grid to ShowGoods' default view and, for
 * purchase orders, hands the same DataSet to the rule. Keyword and start-code queries select a row
 * and then pass Do_在过滤后查找数据而设置选中行 a key, which can hand matching rows straight to the rule.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Common.Class;
using Frame;
using Frame.MyControls;
using Frame.MyControls.MyPanelEx;
using Frame.MyControls.MyDataGridView;
using Frame.MyControls.MySpeedBar;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using SkinSet.Class;

namespace Common
{
    /// <summary>
    ///选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsXOld : FrmBaseDialog
    {
        #region 成员变量初始化

        /// <summary>
        /// 设置菜单显示的样式
        /// </summary>
        private void Do_设置菜单显示效果()
        {
        }
        /// <summary>
        /// 整理上次保存列宽时保存的列信息
        /// </summary>
        public void Arrange_ColumnInformationLastSaveOld()
        {
            // With AutoGenerateColumns false, the grid keeps only its designed columns and does
            // not add one for each field of the bound table.
            this.dgv商品列表.AutoGenerateColumns = false;
            // Each column is shown only when its 操作内容 flag is exactly "1"; any other value hides
            // it. Every named column must exist in the grid, because Columns[name] returns null
            // for an unknown name.
            if (操作内容.SCC_字段 == @"1")
                this.dgv商品列表.Columns["Column1"].Visible = true;
            else
                this.dgv商品列表.Columns["Column1"].Visible = false;

            if (操作内容.XH_字段 == @"1")
                this.dgv商品列表.Columns["Column2"].Visible = true;
            else
                this.dgv商品列表.Columns["Column2"].Visible = false;

            if (操作内容.DH_字段 == @"1")
                this.dgv商品列表.Columns["商品编码"].Visible = true;
            else
                this.dgv商品列表.Columns["商品编码"].Visible = false;

            if (操作内容.SPMC_字段 == @"1")
                this.dgv商品列表.Columns["商品名称"].Visible = true;
            else
                this.dgv商品列表.Columns["商品名称"].Visible = false;

            if (操作内容.TM_字段 == @"1")
                this.dgv商品列表.Columns["条码"].Visible = true;
            else
                this.dgv商品列表.Columns["条码"].Visible = false;

            if (操作内容.XTM_字段 == @"1")
                this.dgv商品列表.Columns["子条码"].Visible = true;
            else
                this.dgv商品列表.Columns["子条码"].Visible = false;

            if (操作内容.GG_字段 == @"1")
                this.dgv商品列表.Columns["规格"].Visible = true;
            else
                this.dgv商品列表.Columns["规格"].Visible = false;

            if (操作内容.DW_字段 == @"1")
                this.dgv商品列表.Columns["单位"].Visible = true;
            else
                this.dgv商品列表.Columns["单位"].Visible = false;

            if (操作内容.HH_字段 == @"1")
                this.dgv商品列表.Columns["货号"].Visible = true;
            else
                this.dgv商品列表.Columns["货号"].Visible = false;

            if (操作内容.CD_字段 == @"1")
                this.dgv商品列表.Columns["产地"].Visible = true;
            else
                this.dgv商品列表.Columns["产地"].Visible = false;

            if (操作内容.CXH_字段 == @"1")
                this.dgv商品列表.Columns["型号"].Visible = true;
            else
                this.dgv商品列表.Columns["型号"].Visible = false;

            if (操作内容.FL_字段 == @"1")
                this.dgv商品列表.Columns["分类"].Visible = true;
            else
                this.dgv商品列表.Columns["分类"].Visible = false;

            if (操作内容.套装编码_字段 == @"1")
                this.dgv商品列表.Columns["套装编码"].Visible = true;
            else
                this.dgv商品列表.Columns["套装编码"].Visible = false;

            if (操作内容.套装名称_字段 == @"1")
                this.dgv商品列表.Columns["套装名称"].Visible = true;
            else
                this.dgv商品列表.Columns["套装名称"].Visible = false;
            if (操作内容.颜色_字段 == @"1")
                this.dgv商品列表.Columns["颜色"].Visible = true;
            else
                this.dgv商品列表.Columns["颜色"].Visible = false;
            if (操作内容.面料_字段 == @"1")
                this.dgv商品列表.Columns["面料"].Visible = true;
            else
                this.dgv商品列表.Columns["面料"].Visible = false;
            if (操作内容.品牌_字段 == @"1")
                this.dgv商品列表.Columns["品牌"].Visible = true;
            else
                this.dgv商品列表.Columns["品牌"].Visible = false;
            if (操作内容.产地名称_字段 == @"1")
                this.dgv商品列表.Columns["产地名称"].Visible = true;
            else
                this.dgv商品列表.Columns["产地名称"].Visible = false;

            if (操作内容.备注_字段 == @"1")
                this.dgv商品列表.Columns["备注"].Visible = true;
            else
                this.dgv商品列表.Columns["备注"].Visible = false;
            if (操作内容.仓库ID_字段 == @"1")
                this.dgv商品列表.Columns["仓库ID"].Visible = true;
            else
                this.dgv商品列表.Columns["仓库ID"].Visible = false;

            if (操作内容.仓库名称_字段 == @"1")
                this.dgv商品列表.Columns["仓库名称"].Visible = true;
            else
                this.dgv商品列表.Columns["仓库名称"].Visible = false;

            if (操作内容.零售价_字段 == @"1")
                this.dgv商品列表.Columns["零售价"].Visible = true;
            else
                this.dgv商品列表.Columns["零售价"].Visible = false;

            if (操作内容.特价_字段 == @"1")
                this.dgv商品列表.Columns["特价"].Visible = true;
            else
                this.dgv商品列表.Columns["特价"].Visible = false;

            if (操作内容.是否特价商品_字段 == @"1")
                this.dgv商品列表.Columns["是否特价商品"].Visible = true;
            else
                this.dgv商品列表.Columns["是否特价商品"].Visible = false;
            if (操作内容.总数量_字段 == @"1")
                this.dgv商品列表.Columns["总数量"].Visible = true;
            else
                this.dgv商品列表.Columns["总数量"].Visible = false;
            // 流通, 持有数量, 默认佣金, 当前库存 and 不计算库存 use flags without the _字段 suffix, under the same "1"
            // rule.
            if (操作内容.流通 == @"1")
                this.dgv商品列表.Columns["流通"].Visible = true;
            else
                this.dgv商品列表.Columns["流通"].Visible = false;
            if (操作内容.持有数量 == @"1")
                this.dgv商品列表.Columns["持有数量"].Visible = true;
            else
                this.dgv商品列表.Columns["持有数量"].Visible = false;

            if (操作内容.默认佣金 == @"1")
                this.dgv商品列表.Columns["默认佣金"].Visible = true;
            else
                this.dgv商品列表.Columns["默认佣金"].Visible = false;

            if (操作内容.当前库存 == @"1")
                this.dgv商品列表.Columns["当前库存"].Visible = true;
            else
                this.dgv商品列表.Columns["当前库存"].Visible = false;

            if (操作内容.不计算库存 == @"1")
                this.dgv商品列表.Columns["不计算库存"].Visible = true;
            else
                this.dgv商品列表.Columns["不计算库存"].Visible = false;

            int w;
            string sText;

            // LoadReg falls back to 0 when no width is stored. Only a positive width whose stored
            // header text equals the current header is applied; otherwise the designed width
            // stays. For example, a saved "商品名称" width of 240 is applied only while the header
            // still reads the same.
            w = Frame.CommonX.LoadReg(this.Name, "Goods", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Goods", "Text", "");
                if (sText == this.dgv商品列表.Columns["商品名称"].HeaderText)
                {
                    this.dgv商品列表.Columns["商品名称"].Width = w;
                }
            }
            // Same rule for the current-stock column, stored under the "Store" key.
            w = Frame.CommonX.LoadReg(this.Name, "Store", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Store", "Text", "");
                if (sText == this.dgv商品列表.Columns["当前库存"].HeaderText)
                {
                    this.dgv商品列表.Columns["当前库存"].Width = w;
                }
            }
            // Same rule for the memo column, stored under the "Memo" key.
            w = Frame.CommonX.LoadReg(this.Name, "Memo", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Memo", "Text", "");
                if (sText == this.dgv商品列表.Columns["备注"].HeaderText)
                {
                    this.dgv商品列表.Columns["备注"].Width = w;
                }
            }
        }

        #endregion

        #region 数据查询

        #region 数据查询 - 选择商品 - 商品类型查询
        /// <summary>
        /// 点 某个商品类型 查询商品
        /// </summary>
        private void Query_按商品类型查询()
        {
            // With no selected node the query does nothing.
            AdvTreeNode node = this.treeView类别.SelectedNode;
            if (node != null)
            {
                this.Do_显示按商品类型查找的信息(node);
            }
        }
        /// <summary>
        /// 显示按商品类型查找的商品明细列表
        /// </summary>
        private void Do_显示按商品类型查找的信息(AdvTreeNode sender)
        {
            // Tag holds the category code set when the tree was built. Here it is used only in the
            // status text.
            string s_sender = sender.Tag.ToString();

            // Emptying the keyword box and its Tag keeps an earlier keyword out of the category
            // view.
            this.tBoxX关键字.Text = "";                                      //清空关键字
            this.tBoxX关键字.Tag = "";

            //载入该分类下的所有(0级分类的 由下级分类查得.) 商品信息.
            this.实效载入商品信息();

            //检查treeview的选中位置
            for (int i = 0; i < sender.Nodes.Count; i++)
            {
                // Every child of the chosen node turns bold. BackColor is reset to the empty Color
                // value.
                AdvTreeNode item = sender.Nodes[i];
                item.Font = new System.Drawing.Font(item.Font.Name, item.Font.Size, System.Drawing.FontStyle.Bold);
                item.BackColor = new System.Drawing.Color();
            }

            // The grid is sorted ascending by the 类别Dgv column after the reload.
            this.dgv商品列表.Sort(this.类别Dgv, System.ComponentModel.ListSortDirection.Ascending);               //按编码进行排序

            // Example status: a node with Text "A(2/3)" and Tag "001" gives "选中[商品分类:A(2/3)
            // (001)]中的商品".
            this.BnOjbect.Set_提示(string.Format("选中[商品分类:{0} ({1})]中的商品", sender.Text, s_sender));
            return;
        }
        #endregion

        #region 数据查询 - 选择商品 - 关键字查询
        /// <summary>
        /// Set by the Enter key handler. It chooses the substring branch of the keyword query and
        /// is cleared there.
        /// </summary>
        private bool iskey;
        private void Query_按关键字查询()
        {
            // A keyword made only of spaces is rejected here, before any normalisation.
            if (this.tBoxX关键字.Text.Trim().Length == 0)
            {
                this.BnOjbect.Set_提示("请输入关键字!");
                this.tBoxX关键字.Focus();
                return;
            }
            // The keyword is normalised by sBianMa_处理. An empty result is rejected the same way as
            // a blank keyword.
            string sBP = Common.CommonFunction.sBianMa_处理(tBoxX关键字.Text);
            if (sBP.Length == 0)
            {
                this.BnOjbect.Set_提示("请输入关键字!");
                this.tBoxX关键字.Focus();
                return;
            }

            // Enter branch: the first row whose 条码 contains sBP becomes current, unless its 子条码 is
            // non-empty and does not contain sBP. For example, with sBP "123", 条码 "A123" and 子条码
            // "" is picked, while 子条码 "999" is skipped. A DBNull 子条码 reads as empty. Every 条码 cell
            // must hold a value, because Value.ToString() is called on it.
            if (iskey)
            {
                for (int i = 0; i < this.dgv商品列表.Rows.Count; i++)
                {
                    if (dgv商品列表.Rows[i].Cells["条码"].Value.ToString().Contains(sBP))
                    {
                        if (dgv商品列表.Rows[i].Cells["子条码"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(dgv商品列表.Rows[i].Cells["子条码"].Value.ToString()) && !dgv商品列表.Rows[i].Cells["子条码"].Value.ToString().Contains(sBP))
                                continue;
                            else
                            {
                                this.dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells[0];
                                break;
                            }
                        }
                        else
                        {
                            this.dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells[0];
                            break;
                        }
                    }
                }
                // The search flag follows rule.is_允许无库存选择 instead of is_当前Ggv是否选中.
                if (rule.is_允许无库存选择)
                    this.Search_KeyWords(sBP, true);
                else
                    this.Search_KeyWords(sBP, false);

                // Cleared so that a later button query takes the exact-match branch.
                iskey = false;
                return;
            }
            else
            {
                // Button branch: Display_按关键字查询 searches, sorts and may already hand rows to the
                // rule. Then the first row whose 条码 equals sBP, and whose 子条码 is empty or also
                // equals sBP, becomes current.
                this.Display_按关键字查询(sBP);

                this.treeView类别.SelectedNode = null;                      //清空treeview

                for (int i = 0; i < this.dgv商品列表.Rows.Count; i++)
                {
                    if (dgv商品列表.Rows[i].Cells["条码"].Value.ToString() == sBP)
                    {
                        if (dgv商品列表.Rows[i].Cells["子条码"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(dgv商品列表.Rows[i].Cells["子条码"].Value.ToString()) && dgv商品列表.Rows[i].Cells["子条码"].Value.ToString() != sBP)
                                continue;
                            else
                            {
                                this.dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells[0];
                                break;
                            }
                        }
                        else
                        {
                            this.dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells[0];
                            break;
                        }
                    }
                }
                // The box is emptied and refocused for the next entry.
                tBoxX关键字.Text = "";
                tBoxX关键字.Focus();
                return;
            }
        }
        /// <summary>
        /// 显示按关键字查询的商品明细列表
        /// </summary>
        /// <param name="k">输入的关键字</param>
        private void Display_按关键字查询(string k)
        {
            // The normalised keyword replaces the typed text before the search.
            tBoxX关键字.Text = k;                                 //给treeview标记
            this.treeView类别.SelectedNode = null;                  //清空treeview

            // is_当前Ggv是否选中 is passed as the search flag.
            this.Search_KeyWords(k, this.is_当前Ggv是否选中);             //按关键字开始搜索

            // Sorting before the lookup means Do_在过滤后查找数据而设置选中行 scans the rows in 类别Dgv order.
            this.dgv商品列表.Sort(this.类别Dgv, System.ComponentModel.ListSortDirection.Ascending);               //按编码进行排序.

            this.Do_在过滤后查找数据而设置选中行(k);
            return;
        }
        #endregion

        #region 数据查询 - 选择商品 - 起始编码查询
        private void Query_按起始编码查询()
        {
            //检查输入的关键字是否合法
            if (this.tBoxX起始编码.Text.Length == 0)
            {
                this.BnOjbect.Set_提示("请输入起始编码!");
                this.tBoxX起始编码.Focus();
                return;
            }

            // The text is passed without trimming, so a box holding only spaces passes the check
            // above.
            this.Do_按起始编码查询(this.tBoxX起始编码.Text);
        }
        /// <summary>
        /// 按起始编码查询
        /// </summary>
        private void Do_按起始编码查询(string qidian)
        {
            // Clears the keyword and the tree selection so the result reflects only the start
            // code.
            this.tBoxX关键字.Text = "";                                         //清空关键词;
            this.treeView类别.SelectedNode = null;                      //清空treeview

            this.Display_按起始编码查询(qidian);                               //显示查询的结果列表
        }

        private void Display_按起始编码查询(string qidian)
        {
            // Row index i of myDataTable1 is used as the grid row index, so the intended row is
            // selected only while the grid shows that table's rows in the same order.
            for (int i = 0; i < this.myDataTable1.Rows.Count; i++)
            {
                if (CommonBiz.To_取子编码(this.myDataTable1.Rows[i]["编码"].ToString()) == qidian)
                {
                    this.dgv商品列表.CurrentCell = this.dgv商品列表.Rows[i].Cells["商品编码"];
                    break;
                }
            }


            // Sorted after the row is selected, so the sort can move the selected row.
            this.dgv商品列表.Sort(this.类别Dgv, System.ComponentModel.ListSortDirection.Ascending);               //按编码进行排序.

            string k;
            // Key for the sub-barcode lookup: input up to 3 characters is used whole, and longer
            // input uses its last 4 characters. For example, "12" stays "12", "0012" stays "0012",
            // and "0012345" becomes "2345".
            if (qidian.Length <= 3)
            {
                k = qidian;
            }
            else
            {
                k = qidian.Substring(qidian.Length - 4, 4);
            }
            this.Do_在过滤后查找数据而设置选中行(k);
        }
        #endregion

        #endregion

        #region 数据载入方法
        #region 数据载入方法 - 载入 商品类型 树图

        /// <summary>
        /// 载入 商品类型 树图
        /// </summary>
        private void Do_载入商品分类视图()
        {
            // Old nodes are cleared before the rebuild.
            this.treeView类别.Nodes.Clear();                    //原先的信息清除

            Parameters.db_NowLib 该db_Lib = new db_NowLib();
            System.Collections.Generic.Dictionary<int, int> int_商品数量这个节点对应子节点最大商品数量;
            int k = 0;
            string s分类编号;
            AdvTreeNodeCollection tree = this.treeView类别.Nodes;

            // Repainting is suspended until EndUpdate while nodes are added.
            this.treeView类别.BeginUpdate();
            // Only rows from Query_当前商品分类 whose code has no prefix code in the list become root candidates.
            DataTable 分类表 = biz_GoodsType.Query_当前商品分类().Tables[0];
            // For each root, the node is built, its stock rows are counted, every longer code with
            // the root's prefix is attached as a child, and the labels get their counts.
            foreach (DataRow dr in 分类表.Rows)
            {
                if (Is_有上级分类(分类表, dr["分类编号"].ToString()))
                {
                    continue;
                }
                // Each root starts with a new dictionary, and k is reset to 0.
                int_商品数量这个节点对应子节点最大商品数量 = new System.Collections.Generic.Dictionary<int, int>();
                k = 0;
                int sum = 0;

                s分类编号 = dr["分类编号"].ToString();
                AdvTreeNode node = new AdvTreeNode();
                node.Text = dr["分类名称"].ToString();
                node.Tag = s分类编号;

                // Stock rows for the root at the bill date. A root with no rows gets no node.
                DataSet set = this.db_NowLib.Get_当前库存列表(s分类编号, 单据日期菜单.EditValue.ToString(),rule.num,false,"",false,false,this.is_允许无库存选择);
                if (set.Tables[0].Rows.Count < 1)
                {
                    continue;
                }
                // sum counts rows with positive 当前库存; stocks 4, 0 and 1 give 2.
                foreach (DataRow drr in set.Tables[0].Rows)
                {
                    sum = sum + (int)(Frame.DataType.decimal_from_obj(drr["当前库存"])>0?1:0);
                }
                k++;

                // For purchase orders, a category the rule's goods use is drawn in OrangeRed.
                if (this.rule != null && this.rule.thisType == Rule.enum_选择商品类型.采购订货)
                {
                    if (this.rule.o_Goods.Use_商品分类(s分类编号))
                    {
                        node.Style = new DevComponents.DotNetBar.ElementStyle();
                        node.Style.TextColor = System.Drawing.Color.OrangeRed;
                    }
                }
                // The root is added to the tree before its children are collected.
                node.Expand();
                tree.Add(node);
                // Any longer code starting with the root code becomes a direct child at any depth.
                // For example, "001002003" sits next to "001002" under "001".
                foreach (DataRow row in biz_GoodsType.Query_当前商品分类().Tables[0].Rows)
                {
                    string tmp = row["分类编号"].ToString();
                    if (tmp.Length > node.Tag.ToString().Length)
                    {
                        if (tmp.Substring(0, node.Tag.ToString().Length) == s分类编号)
                        {
                            AdvTreeNode obj = new AdvTreeNode();
                            obj.Text = row["分类名称"].ToString();
                            obj.Tag = tmp;
                            if (this.rule != null && this.rule.thisType == Rule.enum_选择商品类型.采购订货)
                            {
                                if (this.rule.o_Goods.Use_商品分类(tmp))
                                {
                                    node.Style = new DevComponents.DotNetBar.ElementStyle();
                                    node.Style.TextColor = System.Drawing.Color.OrangeRed;
                                }
                            }
                            node.Nodes.Add(obj);
                            // The key is the child's index, and the value is getCountOfNode for
                            // its code. Each child costs two Get_当前库存列表 calls, this one and the
                            // one at labelling, and each root costs two as well.
                            int_商品数量这个节点对应子节点最大商品数量.Add(node.Nodes.Count - 1, getCountOfNode(obj.Tag.ToString()));
                        }
                    }
                }
                // The root label becomes name(sum/getCountOfNode) in bold.
                System.Drawing.Font myFont = new System.Drawing.Font(node.Font.Name, node.Font.Size, System.Drawing.FontStyle.Bold);
                node.Text = node.Text + "(" + sum + "/" + getCountOfNode(s分类编号) + ")";
                node.Font = myFont;
                // The keys run 0..n-1, so each j finds its entry. Each child is relabelled
                // name(getCountOfTheSelectedNodes/stored count) and set bold.
                for (int j = 0; j < int_商品数量这个节点对应子节点最大商品数量.Keys.Count; j++)
                {
                    foreach (System.Collections.Generic.KeyValuePair<int, int> item in int_商品数量这个节点对应子节点最大商品数量)
                    {
                        if (j == item.Key)
                        {
                            System.Drawing.Font NewFont = new System.Drawing.Font(node.Nodes[item.Key].Font.Name, node.Nodes[item.Key].Font.Size, System.Drawing.FontStyle.Bold);
                            node.Nodes[item.Key].Text = node.Nodes[item.Key].Text + "(" + getCountOfTheSelectedNodes(node.Nodes[item.Key]) + "/" + item.Value + ")";
                            node.Nodes[item.Key].Font = NewFont;
                            break;
                        }
                    }
                }
            }

            // Repainting resumes once every root has been processed.
            this.treeView类别.EndUpdate();
            // k is 0 here when the loop ends without a counted root. The notice is then shown both
            // in the status bar and in a message box.
            if (k == 0)
            {
                this.BnOjbect.Set_提示("在目前的仓库浏览方式下该仓库已经不再拥有商品显示在该区域的内容");

                System.Windows.Forms.MessageBox.Show("在目前的仓库浏览方式下该仓库已经不再拥有商品显示在该区域的内容", Frame.MessageBox.Caption_Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// True when another code in the table is a proper prefix of the given code.
        /// </summary>
        private bool Is_有上级分类(DataTable table, string code)
        {
            // Empty codes never count as prefixes, and the match is ordinal. For example, "001002"
            // has a parent when "001" is in the table, and "001" is not its own parent because a
            // prefix must be shorter. This is a linear scan per call, so finding the roots is
            // quadratic in the number of categories.
            foreach (DataRow row in table.Rows)
            {
                string p = row["分类编号"].ToString();
                if (p.Length > 0 && p.Length < code.Length && code.StartsWith(p, StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the stock rows of the node's Tag code whose 当前库存 is above zero, at the bill date.
        /// A category with no rows gives 0.
        /// </summary>
        private int getCountOfTheSelectedNodes(AdvTreeNode node)
        {
            Parameters.db_NowLib 该db_Lib = new db_NowLib();
            DataSet set = this.db_NowLib.Get_当前库存列表(node.Tag.ToString(), 单据日期菜单.EditValue.ToString(), rule.num, false,"",false,false,this.is_允许无库存选择);
            if (set.Tables[0].Rows.Count < 1)
            {
                return 0;
            }

            int num = 0;
            foreach (DataRow dr in set.Tables[0].Rows)
            {
                num = num + (int)(Frame.DataType.decimal_from_obj(dr["当前库存"])>0?1:0);

            }
            return num;
        }


        /// <summary>
        /// Same count, but taking a category code directly: rows at the bill date with positive
        /// 当前库存, and 0 when there are none.
        /// </summary>
        private int getCountOfNode(string s)
        {
            Parameters.db_NowLib 该db_Lib = new db_NowLib();
            DataSet set = this.db_NowLib.Get_当前库存列表(s, 单据日期菜单.EditValue.ToString(), rule.num, false, "", false, false, this.is_允许无库存选择);
            if (set.Tables[0].Rows.Count < 1)
            {
                return 0;
            }

            int num = 0;
            foreach (DataRow dr in set.Tables[0].Rows)
            {
                num = num + (int)(Frame.DataType.decimal_from_obj(dr["当前库存"])>0?1:0);

            }
            return num;
        }
        #endregion

        #region 数据载入方法 - 主表数据赋值
        /// <summary>
        /// 载入商品信息
        /// </summary>
        private void LoadData()
        {
            // The query gets empty strings as its first two arguments. The grid is bound to the
            // table's DefaultView, so sorting the grid reorders that view.
            this.ShowGoods = this.db_NowLib.Get_商品资料列表("", "", this.rule.num,false, "", this.is_允许无库存选择, this.is_当前Ggv是否选中, false);
            this.dgv商品列表.DataSource = this.ShowGoods.Tables[0].DefaultView;
            // For purchase orders, the rule gets a reference to this same DataSet, so both see the
            // same rows.
            if (rule != null && rule.thisType == Rule.enum_选择商品类型.采购订货)
            {
                rule.ShowGoods = ShowGoods;
            }

        }
        #endregion

        #region 数据载入方法 - 实效载入商品信息
        /// <summary>
        /// 实效载入商品信息
        /// </summary>
        private void 实效载入商品信息()
        {
            // Every reload of the goods list goes through LoadData.
            this.LoadData();
        }
        #endregion


        #endregion

        /// <summary>
        /// 当按"子条码"进行查询时，在过滤后查找数据而设置选中行
        /// </summary>
        /// <param name="k"></param>
        private void Do_在过滤后查找数据而设置选中行(string k)
        {
            // first_zitiaoma keeps the 商品编码 of the first matching row, and any later match is
            // compared with it.
            int i;
            string first_zitiaoma = null;

            for (i = 0; i <= dgv商品列表.Rows.Count - 1; i++)
            {
                // The row's sub-barcode must be contained in k. An empty or DBNull sub-barcode is
                // skipped.
                if (dgv商品列表.Rows[i].Cells["子条码"].Value != null && dgv商品列表.Rows[i].Cells["子条码"].Value.ToString().Length > 0 && k.Contains(this.dgv商品列表.Rows[i].Cells["子条码"].Value.ToString()))
                {
                    // Example with k "0203": row A (子条码 "02", code X) matches and is handed to the
                    // rule. If row B (子条码 "0203") also has code X, it is handed over too. If B has
                    // code Y, the hint below is shown and the scan stops.
                    if (first_zitiaoma == null)
                    {
                        first_zitiaoma = dgv商品列表.Rows[i].Cells["商品编码"].Value.ToString(); ;
                    }

                    if (first_zitiaoma != dgv商品列表.Rows[i].Cells["商品编码"].Value.ToString())
                    {
                        this.BnOjbect.Set_提示("当前的子条码对应于多个主编码，请使用键盘或鼠标选择你要的主编码。");
                        break;
                    }

                    // Setting CurrentCell moves CurrentRow, which is then read back.
                    dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells["商品编码"];

                    DataGridViewRow current_行 = this.dgv商品列表.CurrentRow;

                    // A row whose 商品编码 is DBNull is selected but not handed to the rule.
                    if (current_行.Cells["商品编码"].Value != System.DBNull.Value)
                    {
                        this.BnOjbect.Set_提示(Rule.GetRowDescription(current_行, true));

                        rule.OnEvent_鼠标双击事件(current_行);          //调用双击事件

                        // After a hand-over, the keyword is emptied, every row is deselected and
                        // the grid takes focus.
                        this.tBoxX关键字.Text = "";                                      //清空选中之后的关键字
                        this.指定数量菜单.Focus();
                        foreach (DataGridViewBand item in dgv商品列表.Rows)
                        {
                            item.Selected = false;
                        }
                        this.dgv商品列表.Focus();
                    }
                }
            }

        }


        #region 应用于FrmShowGoods
        /// <summary>
        /// 搜索出含有关键字的列
        /// </summary>
        /// <param name="s"></param>
        /// <param name="is_当前Ggv是否选中"></param>
        private void Search_KeyWords(string s, bool is_当前Ggv是否选中)
        {
        }
        #endregion
    }

}
