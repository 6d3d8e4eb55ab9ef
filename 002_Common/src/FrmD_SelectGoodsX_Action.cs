/*
 * Holds the state and data logic of FrmD_SelectGoodsX: the business rule, column information, the
 * three kinds of goods query, the category tree and loading of the goods list. The tree takes
 * 3-character codes as roots, 6-character codes as children and 9-character codes as
 * grandchildren, from either biz_Goods or a copy of the rule's category list. A root's children
 * are added only when its stock rows at the bill date include positive stock, or when the root has
 * no category record. LoadData queries goods for the bill date, customer, warehouse and flags,
 * binds the grid to the result's default view and shares the DataSet with the rule for purchase
 * orders. Keyword and start-code queries select a row and can hand rows straight to the rule
 * through Do_在过滤后查找数据而设置选中行.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Frame;
using Frame.MyControls;
using Frame.MyControls.MyPanelEx;
using Frame.MyControls.MyDataGridView;
using Frame.MyControls.MyMessageBox;
using Frame.MyControls.MySpeedBar;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    ///  选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 成员变量

        /// <summary>
        /// Many methods here and in the event handlers read rule without a null check, including
        /// the Load handler through rule.thisType. It must therefore be set before the form loads.
        /// </summary>
        Rule rule = null;                   //业务
        /// <summary>
        /// 业务规则
        /// </summary>
        public Rule Rule
        {
            // The property exposes the same field, and set stores the value without any check.
            get { return this.rule; }
            set
            {
                this.rule = value;
            }
        }

        int int_顾客ID = 0;
        /// <summary>
        /// Passed as the warehouse argument to LoadData and, when not 基础资料版, to the tree's stock
        /// query.
        /// </summary>
        int int_仓库ID = 0;
        /// <summary>
        /// 整理上次保存列宽时保存的列信息
        /// </summary>
        public void Arrange_ColumnInformationLastSave()
        {
            // With AutoGenerateColumns true, the grid creates a column for each field of the bound
            // table, named after that field.
            this.dgv商品列表.AutoGenerateColumns = true;

            // A dgvToolButton is put in 精简模式 and given SkinSet's NoShowColumns.
            dgvToolButton tp = new dgvToolButton();
            tp.set_精简模式();
            tp.NoShowColumns = SkinSet.Class.操作内容.NoShowColumns;

            int w;
            string sText;

            w = Frame.CommonX.LoadReg(this.Name, "Goods", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Goods", "Text", "");
                if (sText == this.dgv商品列表.Columns["商品名称"].HeaderText)
                {
                }
            }
            w = Frame.CommonX.LoadReg(this.Name, "Store", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Store", "Text", "");
                if (sText == this.dgv商品列表.Columns["当前库存"].HeaderText)
                {
                }
            }
            w = Frame.CommonX.LoadReg(this.Name, "Memo", "Width", 0);
            if (w > 0)
            {
                sText = Frame.CommonX.LoadReg(this.Name, "Memo", "Text", "");
                if (sText == this.dgv商品列表.Columns["备注"].HeaderText)
                {
                }
            }

            // These three columns are always shown and must exist by these names in the grid.
            this.dgv商品列表.Columns["商品名称"].Visible = true;
            this.dgv商品列表.Columns["当前库存"].Visible = true;
            this.dgv商品列表.Columns["备注"].Visible = true;
        }
        /// <summary>
        /// 保存当前数据列的信息
        /// </summary>
        public void Save_Current_ColunmInformation()
        {
            // Header text, width and display index of the three columns are stored under the
            // Goods, Store and Memo keys. Arrange_ColumnInformationLastSave reads Width and Text
            // back.
            Frame.CommonX.SaveReg(this.Name, "Goods", "Text", this.dgv商品列表.Columns["商品名称"].HeaderText);
            Frame.CommonX.SaveReg(this.Name, "Goods", "Width", this.dgv商品列表.Columns["商品名称"].Width.ToString());
            Frame.CommonX.SaveReg(this.Name, "Goods", "DisplayIndex", this.dgv商品列表.Columns["商品名称"].DisplayIndex.ToString());

            Frame.CommonX.SaveReg(this.Name, "Store", "Text", this.dgv商品列表.Columns["当前库存"].HeaderText);
            Frame.CommonX.SaveReg(this.Name, "Store", "Width", this.dgv商品列表.Columns["当前库存"].Width.ToString());
            Frame.CommonX.SaveReg(this.Name, "Store", "DisplayIndex", this.dgv商品列表.Columns["当前库存"].DisplayIndex.ToString());

            Frame.CommonX.SaveReg(this.Name, "Memo", "Text", this.dgv商品列表.Columns["备注"].HeaderText);
            Frame.CommonX.SaveReg(this.Name, "Memo", "Width", this.dgv商品列表.Columns["备注"].Width.ToString());
            Frame.CommonX.SaveReg(this.Name, "Memo", "DisplayIndex", this.dgv商品列表.Columns["备注"].DisplayIndex.ToString());


        }
        #endregion

        #region 数据查询

        #region 数据查询 - 选择商品 - 商品类型查询
        /// <summary>
        /// 点 某个商品类型 查询商品
        /// </summary>
        public void Query_按商品类型查询()
        {
            // Only a level-1 node starts a query. SelectedNode must not be null here; the
            // AfterSelect handler checks this before calling. Level-2 nodes do nothing.
            if (this.treeView类别.SelectedNode.Level == 1)
            {
                this.Do_显示按商品类型查找的信息(this.treeView类别.SelectedNode);
            }

        }
        /// <summary>
        /// 显示按商品类型查找的商品明细列表
        /// </summary>
        private void Do_显示按商品类型查找的信息(System.Windows.Forms.TreeNode sender)
        {

            // The category code from Tag goes to Display_按商品类型查询 before the keyword is cleared and
            // the goods are reloaded.
            string s_sender = sender.Tag.ToString();
            this.Display_按商品类型查询(s_sender);

            this.tBoxX关键字.Text = "";                                      //清空关键字
            this.tBoxX关键字.Tag = "";

            //载入该分类下的所有(0级分类的 由下级分类查得.) 商品信息.
            this.实效载入商品信息();
            return;
        }
        #endregion

        #region 数据查询 - 选择商品 - 关键字查询
        private bool iskey;
        /// <summary>
        /// Works as the keyword query in FrmD_SelectGoodsXOld. iskey, set by the Enter key, chooses
        /// substring matching on 条码. Otherwise the query matches exactly after Display_按关键字查询.
        /// </summary>
        public void Query_按关键字查询()
        {
            if (this.tBoxX关键字.Text.Trim().Length == 0)
            {
                this.BnOjbect.Set_提示("请输入关键字!");
                this.tBoxX关键字.Focus();
                return;
            }
            // A keyword that normalises to an empty string is rejected like a blank one.
            string sBP = Common.CommonFunction.sBianMa_处理(tBoxX关键字.Text);
            if (sBP.Length == 0)
            {
                this.BnOjbect.Set_提示("请输入关键字!");
                this.tBoxX关键字.Focus();
                return;
            }

            // Example for the substring branch: with sBP "88", 条码 "6988" is picked when its 子条码 is
            // empty, DBNull or contains "88".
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
                if (rule.is_允许无库存选择)
                    this.Search_KeyWords(sBP, true);
                else
                    this.Search_KeyWords(sBP, false);

                // Reset so that the next query from the button matches exactly.
                iskey = false;
                return;
            }
            else
            {
                this.Display_按关键字查询(sBP);

                this.treeView类别.SelectedNode = null;                      //清空treeview

                for (int i = 0; i < this.dgv商品列表.Rows.Count; i++)
                {
                    // Exact branch: 条码 must equal sBP, and 子条码 must be empty or also equal sBP.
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
            tBoxX关键字.Text = k;                                 //给treeview标记
            this.treeView类别.SelectedNode = null;                  //清空treeview

            this.Search_KeyWords(k, this.is_当前Ggv是否选中);             //按关键字开始搜索

            // This form sorts by the 商品编码Dgv column, so the lookup below scans rows in code order.
            this.dgv商品列表.Sort(this.商品编码Dgv, System.ComponentModel.ListSortDirection.Ascending);               //按编码进行排序.

            this.Do_在过滤后查找数据而设置选中行(k);
            return;
        }
        #endregion

        #region 数据查询 - 选择商品 - 起始编码查询
        public void Query_按起始编码查询()
        {
            //检查输入的关键字是否合法
            if (this.tBoxX起始编码.Text.Length == 0)
            {
                this.BnOjbect.Set_提示("请输入起始编码!");
                this.tBoxX起始编码.Focus();
                return;
            }

            // The text is passed untrimmed; only an empty box is rejected above.
            this.Do_按起始编码查询(this.tBoxX起始编码.Text);
        }
        /// <summary>
        /// 按起始编码查询
        /// </summary>
        private void Do_按起始编码查询(string qidian)
        {
            this.tBoxX关键字.Text = "";                                         //清空关键词;
            this.treeView类别.SelectedNode = null;                      //清空treeview

            this.Display_按起始编码查询(qidian);                               //显示查询的结果列表
        }

        private void Display_按起始编码查询(string qidian)
        {
            detail.Threshold = 0;

            // Selects the grid row at the same index as the first row of the ShowGoods view the
            // grid is bound to whose sub-code, from CommonBiz.To_取子编码, equals the input.
            for (int i = 0; i < this.ShowGoods.Tables[0].DefaultView.Count; i++)
            {
                if (CommonBiz.To_取子编码(this.ShowGoods.Tables[0].DefaultView[i]["编码"].ToString()) == qidian)
                {
                    this.dgv商品列表.CurrentCell = this.dgv商品列表.Rows[i].Cells["商品编码"];
                    break;
                }
            }


            this.dgv商品列表.Sort(this.商品编码Dgv, System.ComponentModel.ListSortDirection.Ascending);               //按编码进行排序.

            string k;
            // Key for the lookup: up to 3 characters are kept whole, and longer input keeps its
            // last 4. For example, "0012345" gives "2345" and "001" stays "001".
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

            // k counts stock rows above zero for each root; zero means that root's children are
            // not added.
            Parameters.db_NowLib 该db_Lib = new db_NowLib();
            int k = 0;
            string s分类编号;
            System.Windows.Forms.TreeNodeCollection tree = this.treeView类别.Nodes;
            this.treeView类别.BeginUpdate();

            //从商品分类资料表中初始化商品分类
            DataSet ds_商品分类 = biz_Goods.GetGoodsTypeList();
            // When not 基础资料版, the rule's category list is used instead. Copy() gives an
            // independent DataSet, so the rule's list is untouched.
            if (!(isok基础资料版))
            {
                ds_商品分类 = this.rule.Get_商品资料分类列表().Copy();
            }
            // Only codes of exactly 3 characters become roots.
            DataRow[] dr_level0 = ds_商品分类.Tables[0].Select("len(分类编号) = '3'");

            foreach (DataRow item in dr_level0)
            {
                s分类编号 = item["分类编号"].ToString();
                TreeNode objNewNode = new TreeNode();
                objNewNode.Text = item["分类名称"].ToString();
                objNewNode.Tag = s分类编号;

                if (this.rule != null && this.rule.thisType == Rule.enum_选择商品类型.采购订货)
                {
                    if (this.rule.o_Goods.Use_商品分类(s分类编号))
                    {
                        objNewNode.ForeColor = System.Drawing.Color.OrangeRed;
                    }
                }
                // The root is added to the tree before the stock check, so a root with no stock
                // still appears, only without children.
                tree.Add(objNewNode);
                k = 0;
                int int_当前库存 = 0;
                // A root with no category record gets k = 1, so its children are added without a
                // stock check.
                Parameters.o_GoodsType o_GoodsType = Parameters.biz_GoodsType.Query_oByID(s分类编号);
                if (o_GoodsType != null)
                {

                    if (o_GoodsType.分类编号.Length > 3)
                        continue;

                    // The warehouse ID is passed only when not 基础资料版; otherwise the query gets
                    // "0".
                    if (!(isok基础资料版))
                    {
                        int_当前库存 = this.int_仓库ID;
                    }

                    DataSet set = this.db_NowLib.Get_当前库存列表(o_GoodsType.分类编号, 单据日期菜单.EditValue.ToString(), true,int_当前库存.ToString());
                    foreach (DataRow dr in set.Tables[0].Rows)
                    {
                        // For example, stock rows 3, 0 and 0 give k = 1.
                        k = k + (int)(Frame.DataType.decimal_from_obj(dr["当前库存"]) > 0M ? 1 : 0);
                    }
                }
                else
                {
                    k = 1;
                }
                if ((k != 0) && (objNewNode != null))
                {
                    objNewNode.Expand();
                    // Children are the codes longer than 3 characters that start with the root
                    // code.
                    foreach (DataRow row in ds_商品分类.Tables[0].Select("len(分类编号) > '3' and substring(分类编号,1,3)='" + objNewNode.Tag.ToString() + "'"))
                    {
                        string tmp = row["分类编号"].ToString();

                        if (tmp.Substring(0, 3) == s分类编号)
                        {
                            // A 6-character code becomes a direct child of the root.
                            if (tmp.Length == 6)
                            {
                                System.Windows.Forms.TreeNode pnode = this.treeView类别.SelectedNode;
                                TreeNode node = new TreeNode();
                                node.Text = row["分类名称"].ToString();
                                node.Tag = tmp;
                                if (this.rule != null && this.rule.thisType == Rule.enum_选择商品类型.采购订货)
                                {
                                    if (this.rule.o_Goods.Use_商品分类(tmp))
                                    {
                                        node.ForeColor = System.Drawing.Color.OrangeRed;
                                    }
                                }
                                objNewNode.Nodes.Add(node);
                            }
                            // A 9-character code is attached to the last child added so far, so
                            // each 6-character parent must come before its own 9-character codes
                            // in the Select result. For example, 001001, 001001001, 001002 puts
                            // 001001001 under 001001. Codes of other lengths are ignored.
                            if (tmp.Length == 9)
                            {
                                System.Windows.Forms.TreeNode pnode = this.treeView类别.SelectedNode;
                                TreeNode node = new TreeNode();
                                node.Text = row["分类名称"].ToString();
                                node.Tag = tmp;
                                if (this.rule != null && this.rule.thisType == Rule.enum_选择商品类型.采购订货)
                                {
                                    if (this.rule.o_Goods.Use_商品分类(tmp))
                                    {
                                        node.ForeColor = System.Drawing.Color.OrangeRed;
                                    }
                                }
                                objNewNode.Nodes[objNewNode.Nodes.Count - 1].Nodes.Add(node);
                            }

                        }
                    }
                }
            }
            // Repainting resumes after all roots and children are added.
            this.treeView类别.EndUpdate();
        }

        #endregion

        #region 数据载入方法 - 主表数据赋值
        /// <summary>
        /// 载入商品信息
        /// </summary>
        private void LoadData()
        {
            // The goods are fetched for the bill date, the rule's customer, this form's warehouse
            // and the given flags. The grid is then bound to the table's DefaultView.
            this.ShowGoods = this.db_NowLib.Get_商品资料列表(单据日期菜单.EditValue.ToString(), this.rule.int_顾客ID.ToString(),this.int_仓库ID.ToString(), this.is_当前Ggv是否选中, this.myToolStrip.NoShowColumns, this.rule.is_允许无库存选择);
            this.dgv商品列表.DataSource = this.ShowGoods.Tables[0].DefaultView;
            // For purchase orders, the rule gets a reference to the same DataSet.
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
            // Every reload goes through LoadData and then refreshes the row count and the edit
            // mode.
            this.LoadData();

            //这个集合的作用仅仅是获得行数而已,计算持有数量总数是没有意义的,可以不管.
            this.bnLabel总数量.Text = this.dgv商品列表.Rows.Count.ToString();

            // The grid is editable only for purchase receipts and purchase orders; every other
            // bill type gets a read-only grid.
            if (this.rule.thisType == enum_选择商品类型.采购入库 | this.rule.thisType == enum_选择商品类型.采购订货)
            {
                this.dgv商品列表.ReadOnly = false;
            }
            else
            {
                this.dgv商品列表.ReadOnly = true;
            }

        }
        #endregion


        #endregion

        /// <summary>
        /// 当按"子条码"进行查询时，在过滤后查找数据而设置选中行
        /// </summary>
        /// <param name="k"></param>
        private void Do_在过滤后查找数据而设置选中行(string k)
        {
            int i;
            string first_zitiaoma = null;

            for (i = 0; i <= dgv商品列表.Rows.Count - 1; i++)
            {
                // The row's sub-barcode must be contained in k, not the other way round. Example:
                // k = "0203" matches sub-barcodes "0203" and "02". An empty sub-barcode, including
                // a DBNull cell, never matches.
                if (dgv商品列表.Rows[i].Cells["子条码"].Value != null && !string.IsNullOrEmpty(this.dgv商品列表.Rows[i].Cells["子条码"].Value.ToString()) && k.Contains(this.dgv商品列表.Rows[i].Cells["子条码"].Value.ToString()))
                {
                    // first_zitiaoma holds the 商品编码 of the first match. A later match with a
                    // different code shows the hint below and stops the scan, so rows matched
                    // before it have already been handed to the rule.
                    if (first_zitiaoma == null)
                    {
                        first_zitiaoma = dgv商品列表.Rows[i].Cells["商品编码"].Value.ToString(); ;
                    }

                    if (first_zitiaoma != dgv商品列表.Rows[i].Cells["商品编码"].Value.ToString())
                    {
                        this.BnOjbect.Set_提示("当前的子条码对应于多个主编码，请使用键盘或鼠标选择你要的主编码。");
                        break;
                    }

                    // Setting CurrentCell moves CurrentRow to this row before it is read.
                    dgv商品列表.CurrentCell = dgv商品列表.Rows[i].Cells["商品编码"];

                    DataGridViewRow current_行 = this.dgv商品列表.CurrentRow;

                    // A row with a DBNull 商品编码 is selected but not handed to the rule.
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
            // The search is done by CommonFunction.Search_KeyWords with the same text and flag.
            CommonFunction.Search_KeyWords(s, is_当前Ggv是否选中);
        }
        #endregion
    }

}
