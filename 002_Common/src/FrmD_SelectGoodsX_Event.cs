/*
 * Handles the user events of FrmD_SelectGoodsX. A picked row, from a double-click or from 指定菜单,
 * goes to rule.OnEvent_鼠标双击事件, and the dialog closes with OK when is_未提交列表_商品已存在 is true. A
 * changed bill date is rewritten as short date text and reloads the goods list. Tree selection
 * below the root level, the query button and the Enter key start category or keyword queries. The
 * context menus open a period price query, an editor for the current goods record, and a
 * price-comparison dialog whose result is written to the goods' retail and special price. Loading
 * sets BnOjbect.b_confirm by bill type before building tree and columns, and closing stores window
 * size, active tab and column information.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;
using Frame.MyControls;
using Frame.MyControls.MyPanelEx;
using Frame.MyControls.MyDataGridView;
using Frame.MyControls.MyMessageBox;
using Frame.MyControls.MySpeedBar;

using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 事件 - dgv商品列表
        /// <summary>
        /// 主DGV 鼠标双击
        /// </summary>
        private void dgv商品列表_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click picks a row.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            DataGridView.HitTestInfo hit = this.dgv商品列表.HitTest(e.X, e.Y);
            // RowIndex -1 means the header or the empty area was hit, so nothing is picked.
            if (hit.RowIndex == -1)
            {
                return;
            }
            DataGridViewRow row = this.dgv商品列表.Rows[hit.RowIndex];

            // For purchase orders, nowRow is refilled with the visible cell values only, in
            // column-index order.
            if (rule.thisType == Rule.enum_选择商品类型.采购订货)
            {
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
                this.rule.OnEvent_鼠标双击事件(row);
            }
            this.tBoxX关键字.Text = "";                                      //清空选中之后的关键字
            // A true flag ends the dialog with OK after this pick; otherwise focus returns to the
            // grid for further picks.
            if (this.is_未提交列表_商品已存在)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            };                              //未提交列表.已存在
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
            // sender must be a LabelItem whose EditValue is a date, as a DateTime or as the short
            // date text written back below.
            LabelItem item = sender as LabelItem;
            System.Diagnostics.Trace.WriteLine("单据日期菜单_EditValueChanged:" + item.EditValue.ToString() + ":" + DateTime.Now.ToString());
            DateTime time = Convert.ToDateTime(item.EditValue);
            string text = Frame.SysSet.Class.SysOperate.ConvertStringToDate(time).ToShortDateString();
            // The text is written back only when it differs from the current value, so a value
            // already in short-date form is left as it is.
            if (!text.Equals(item.EditValue)) this.单据日期菜单.EditValue = text;
            // Without a selected node the date is still normalised, but the goods list is not
            // reloaded.
            if (this.treeView类别.SelectedNode != null)
            {
                this.Do_后续日期发生变化动作();
            }
        }

        private void 单据日期菜单_MouseUp(object sender, MouseEventArgs e)
        {
            LabelItem item = sender as LabelItem;
            DateTime time = Convert.ToDateTime(item.EditValue);
            this.单据日期菜单.EditValue = Frame.SysSet.Class.SysOperate.ConvertStringToDate(time).ToShortDateString();
            // Mouse-up reloads without a node check; Do_后续日期发生变化动作 here only reloads the goods
            // list.
            this.Do_后续日期发生变化动作();
        }
        /// <summary>
        /// 日期变化 ---- > 实效跟随变化. 单据日期.日期发生变化的时候实效数据也应该发生变化                                       
        /// </summary>
        private void Do_后续日期发生变化动作()
        {
            // Only the goods list is reloaded; the category tree keeps its existing nodes.
            this.实效载入商品信息();
        }



        #endregion

        #region 事件 - TreeView类别事件
        private void treeView类别_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Reuses the selection handler, which reads only SelectedNode.
            this.treeView类别_AfterSelect(null, null);
        }
        /// <summary>
        /// 当选中treeview的节点时
        /// </summary>
        private void treeView类别_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (this.treeView类别.SelectedNode == null) return;

            // Root nodes only expand. Query_按商品类型查询 then acts only on level-1 nodes.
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
            // Only the first tab runs a query.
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
                // Marks the query as coming from Enter, so it matches substrings; the query clears
                // the flag.
                iskey = true;
                this.Query_按关键字查询();
                this.tBoxX关键字.Focus();
            }
        }
        #endregion

        #region 事件 - SpeedBar按钮 和 DGV菜单

        //--第一个菜单 和 按钮组 ---------------------------------
        private void 增加商品菜单_Click(object sender, EventArgs e)
        {
            // The batch-add dialog opens only when Exists_数据 returns true for rule.ShowGoods and
            // the code text box.
            if (this.db_NowLib.Exists_数据(this.rule.ShowGoods, 2, this.商品编码文本.Text))
            {
                this.from_批量添加商品 = new FrmD_批量添加商品();

                this.from_批量添加商品.Set_Set_选择商品Rule(this.rule, this.ShowGoods);

                // For sales-out bills, the batch dialog's event calls Do_销售出库_增加Row自动标记为红色字体 on
                // this form.
                if (this.rule.thisType == Rule.enum_选择商品类型.销售出库)
                    this.from_批量添加商品.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(Do_销售出库_增加Row自动标记为红色字体);

                // An OK from the batch dialog closes this picker with OK too.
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
            // With no current row there is nothing to pick.
            if (current_行 == null) return;
            // Only a row with a goods code is passed to the rule.
            if (current_行.Cells["商品编码"].Value != DBNull.Value)
            {
                // The row description is shown before the rule handles the row. A true flag
                // afterwards closes the dialog with OK.
                this.BnOjbect.Set_提示(Rule.GetRowDescription(current_行, true));

                rule.OnEvent_鼠标双击事件(current_行);          //调用双击事件
                if (this.is_未提交列表_商品已存在) { this.DialogResult = DialogResult.OK; this.Close(); return; };
            }
        }
        private void 取消菜单_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //--第二个菜单 ----------------------
        private void 价格查询菜单_Click(object sender, EventArgs e)
        {
            // The current cell's value, from whichever column is current, is handed to
            // F_Bill_PriceQuery. The grid regains focus when the price dialog closes.
            if (this.dgv商品列表.CurrentCell != null && this.dgv商品列表.CurrentCell.Value != null)
            {
                FrmF_时段价格查询 frm
                    = new FrmF_时段价格查询();
                frm.Rule = new F_Bill_PriceQuery(this.dgv商品列表.CurrentCell.Value.ToString());
                frm.ShowDialog();
                this.dgv商品列表.Focus();
            }
        }





        private void 编辑菜单_Click(object sender, System.EventArgs e)
        {
            // CurrentRow must not be null. The goods are looked up by the row's 商品编码, and nothing
            // happens when the lookup returns null.
            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(this.dgv商品列表.CurrentRow.Cells["商品编码"].Value.ToString());
            if (goods != null)
            {
                FrmD_已定商品编辑 frm = new FrmD_已定商品编辑(goods, true);
                frm.Rule = this.rule;
                DialogResult dr = frm.ShowDialog();
                if (DialogResult.OK == dr)
                {
                    // An OK from the editor only shows a hint; the goods list is not reloaded
                    // here.
                    this.BnOjbect.Set_提示("保存成功");
                }
            }
        }
        private void 匹配菜单_Click(object sender, System.EventArgs e)
        {
            if (this.dgv商品列表.CurrentCell != null)
            {
            }
        }
        private void 价序菜单_Click(object sender, System.EventArgs e)
        {
            if (this.dgv商品列表.CurrentCell != null)
            {
                // Column1 of the current row must hold integer text, or int.Parse throws.
                object id = new FrmD_调价表中不同时间段的价格与现有价格比较单(int.Parse(dgv商品列表.CurrentRow.Cells["Column1"].Value.ToString())).ShowDialog();
                // Unless the dialog returns null or "-1", the value is converted with int_from_obj
                // and written to both 零售价 and 特价 before UpdateGoods saves it. For example, 25 sets
                // both prices to 25.
                if (id != null && id.ToString() != "-1")
                {
                    Parameters.o_Goods info = Parameters.biz_Goods.Query_oByID(this.dgv商品列表.CurrentRow.Cells["商品编码"].Value.ToString());
                    info.零售价 = Frame.DataType.int_from_obj(id);
                    info.特价 = Frame.DataType.int_from_obj(id);
                    Parameters.biz_Goods.UpdateGoods(info);
                }
            }
        }

        #endregion

        #region 事件 - 检索用 产地 联动树图.

        #endregion

        #region 事件 - 窗体事件
        private void ChooseGoodsForm_Load(object sender, EventArgs e)
        {
            // b_confirm is false for purchase orders and true for every other bill type.
            if (this.rule.thisType == enum_选择商品类型.采购订货)
            {
                this.BnOjbect.b_confirm = false;
            }
            else
            {
                this.BnOjbect.b_confirm = true;
            }


            this.Do_设置菜单显示效果();                        //设置菜单显示的样式.
            // The tree and columns are set up before the lookup of Rule.Goods.编号.
            this.LoadGoodsForm();                              //载入商品选择器.

            if (this.Rule != null && this.Rule.Goods.编号.Length > 0)       //载入所有商品信息
            {                                                              //前目的查找定位商品编号
                // Any exception while locating the goods is swallowed, so loading continues.
                try
                {
                    this.查找商品明细行(this.Rule.Goods.编号);
                }
                catch { }
            }

            // For sales-out bills, an empty ShowGoods table shows a hint that all retail prices
            // are 0.
            if (this.rule.thisType == enum_选择商品类型.销售出库)
            {
                if (this.ShowGoods.Tables[0].Rows.Count == 0)
                {
                    this.BnOjbect.Set_提示("没有自定义零售信息，所有商品的统一零售价都为0,如果需要自定义零售价格，您可以使用基础设置功能。");
                }
            }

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
            // Size and active tab are stored under this form's Name.
            // Save_Current_ColunmInformation then stores the three tracked columns.
            Frame.CommonX.SaveReg(this.Name, "Width", "Width", this.Width.ToString());
            Frame.CommonX.SaveReg(this.Name, "Height", "Height", this.Height.ToString());
            Frame.CommonX.SaveReg(this.Name, "tabControl按关键字查询.SelectedIndex", "tabControl按关键字查询.SelectedIndex", this.tabControl按关键字查询.SelectedIndex.ToString());

            this.Save_Current_ColunmInformation();
        }

        #endregion
    }
}
