/*
 * Loads customer rows into a grid and a summary line, and lets the user add, copy or change a
 * customer's opening receivable. refresh_列表和头像_并合计 runs one query, built from the row-limit choice
 * and getSQL's filters, and passes the same DataSet to the list/avatar view and to the
 * grid-and-totals refresh. Add and set期初应收 take the selected customer ID from whichever tab is
 * active (grid or icon list), look the customer up, open a dialog, save, then reload.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {

        #region --- 加载

        /// <summary>
        /// 刷新列表并合计
        /// </summary>
        public void refresh_列表和头像_并合计()
        {
            // Does nothing until _IsInitOk is set, so calls made before then run no query.
            if (!_IsInitOk) return;

            // One DataSet feeds both views, so they show the same rows.
            DataSet ds = getCustomerDataSet();
            refresh_列表和头像(ds);
            Refresh_dgv_并计算合计(ds);
        }

        public DataSet getCustomerDataSet()
        {
            string str = "";
            // str goes between "select" and "*". For example, 前100名 gives "select top 100 * from
            // customer where 1=1 ...", and any other choice returns every matching row.
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                str = "  top 100  ";
            }
            else if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                str = " top 1000 ";
            }
            else
            {
                str = "";
            }

            string SqlWhere = getSQL();
                        // "where 1=1" lets getSQL's clauses, each starting with " and", be
                        // appended with no check for a first condition. getSQL also supplies the
                        // trailing order by.
                        return Frame.Database.base_db.dbFunction.GetDataSet("select " + str + " * from customer where 1=1 " + SqlWhere);
        }

        void Refresh_dgv_并计算合计(DataSet ds)
        {
            // A null set clears the grid and the summary.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
            else
            {
                dgv_Main.DataSource = ds.Tables[0];
                txt_合计.Text = "合共：" + ds.Tables[0].Rows.Count;
                // GetSumFrom_Dgv reads dgv_Main itself, so the DataSource must already be bound
                // above. The text ends up like "合共：3, 库存合计：…, 金额合计：…".
                txt_合计.Text = txt_合计.Text + ", 库存合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "库存数量", "");
                txt_合计.Text = txt_合计.Text + ", 金额合计：" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额", "");
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the edit button's click handler.
            btn_修改.PerformClick();
        }

        string getSQL()
        {
            string SqlWhere = "";

            // The category filter needs the tree shown and a selected non-root node whose Tag
            // holds an o_CustomerTree. Only a node with children adds a prefix match, so "01"
            // matches "01" and "0101"; a leaf adds no filter.
            if (chk_显示分类树.Checked && custTree.SelectedNode != null)
            {
                if (custTree.SelectedNode.Level != 0 && custTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree ot = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                    if (custTree.SelectedNode.Nodes.Count > 0)
                    {
                        //有子节点
                        SqlWhere = SqlWhere + " and 分类编号 like '" + ot.分类编号 + "%'";
                    }
                }
            }

            // This clause is always appended after " and ", so Query_销售单.getWhere() must return a
            // complete condition.
            SqlWhere = SqlWhere + " " + " and " + Query_销售单.getWhere();

            if (txt_顾客名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed name stays inside the SQL string literal.
                SqlWhere = SqlWhere + " and 顾客名称 like '%" + txt_顾客名称.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_电话拼音码条码.Text.Trim() != "")
            {
                string s电话 = txt_电话拼音码条码.Text.Trim().Replace("'", "''");
                // One text box is matched against four columns. The parentheses keep the ORs from
                // escaping the surrounding ANDs.
                SqlWhere = SqlWhere + " and (联系电话 like '%" + s电话 + "%'";
                SqlWhere = SqlWhere + " or 联系方式2 like '%" + s电话 + "%'";
                SqlWhere = SqlWhere + " or 拼音码 like '%" + s电话 + "%'";
                SqlWhere = SqlWhere + " or 条码 like '%" + s电话 + "%')";
            }

            // Both branches end the string with order by 顾客ID, which has to come after every
            // condition.
            if (SqlWhere.Length != 0)
            {
                SqlWhere = SqlWhere + " order by 顾客ID";
            }
            else
            {
                SqlWhere = " order by 顾客ID";
            }
            return SqlWhere;
        }
        #endregion

        #region --- 顾客分类树

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh_列表和头像_并合计();
        }

        #endregion

        #region --- 添加

        /// <summary>
        /// With IsCopyNew false, a blank dialog opens, preset with the selected non-root node's
        /// category. With true, the selected customer is loaded and used as the template.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Customer oCustomer = null;
            string o编号ID = "";

            Common.FrmD_InputCustomer frm = new Common.FrmD_InputCustomer();//添加或复制
            if (!IsCopyNew)
            {
                if (custTree.SelectedNode != null)//节点编号
                {
                    if (custTree.SelectedNode.Level > 0)
                    {
                        frm._CustomerTreeNumber = ((Parameters.o_CustomerTree)custTree.SelectedNode.Tag).分类编号;
                        frm._CustomerTreeText = custTree.getFullPathName(custTree.SelectedNode);
                    }
                }
                frm._strOperatorType = "Add";
            }
            else
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.Rows.Count < 1) return;
                    if (dgv_Main.SelectedRows.Count < 1) return;
                    // The grid's ID column is named _strObjectName + "ID". In the icon list, the
                    // ID is held in each item's Tag.
                    o编号ID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                    oCustomer = Parameters.biz_Customer.Query_oByID(o编号ID);
                }

                if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1) return;
                    if (lstv_顾客.SelectedItems.Count < 1) return;
                    o编号ID = lstv_顾客.SelectedItems[0].Tag.ToString();
                    oCustomer = Parameters.biz_Customer.Query_oByID(o编号ID);
                }

                if (oCustomer == null)
                {
                    MessageBox.Show("找不到" + _strObjectName + "资料");
                    return;
                }

                // Balances, points and cumulative spending are zeroed so the copy starts with no
                // history. All other fields carry over from the source customer.
                oCustomer.期初预收额 = 0;
                oCustomer.期初欠款额 = 0;
                oCustomer.预收款 = 0;
                oCustomer.期初应收额 = 0;
                oCustomer.期初已收额 = 0;
                oCustomer.期初优惠额 = 0;
                oCustomer.积分 = 0;
                oCustomer.累计消费金额 = 0;

                frm._CustomerTreeNumber = oCustomer.分类编号;
                // The category name is looked up by number, and the text is empty if the category
                // is not found.
                Parameters.o_CustomerTree _customerTree = Parameters.biz_CustomerTree.Query_oByCond(" where 分类编号 = '" + (oCustomer.分类编号 ?? "").Replace("'", "''") + "'");
                frm._CustomerTreeText = _customerTree == null ? "" : _customerTree.名称;
                frm._strOperatorType = "Copy";
            }

            frm._oCustomer = oCustomer;
            // On cancel, nothing is reloaded.
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            refresh_列表和头像_并合计();
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // In grid view, the row is reselected by the ID the dialog leaves in _oCustomer.
                Frame.CommFun.SelectEditRow(dgv_Main, "顾客ID", frm._oCustomer.顾客ID.ToString());
            }
        }

        #endregion

        #region --- 修改_设置期初欠款_事件

        private void 修改期初应收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初应收();
        }

        private void set期初应收()
        {
            Parameters.o_Customer _o = null;
            string o编号ID = "";

            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
                {
                    MessageBox.Show("请选择要操作的顾客");
                    return;
                }
                o编号ID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            }

            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选择要操作的顾客");
                    return;
                }
                o编号ID = lstv_顾客.SelectedItems[0].Tag.ToString();
            }

            // If neither tab is selected, o编号ID stays "" and the lookup decides whether to stop.
            _o = Parameters.biz_Customer.Query_oByID(o编号ID);
            if (_o == null)
            {
                MessageBox.Show("找不到该顾客资料");
                return;
            }

            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "期初欠款";
            frm.PromptText = "请输入欠款金额";
            frm.returnText = _o.期初应收额.ToString();
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            decimal d期初 = decimal.Zero;
            try
            {
                // Convert.ToDecimal throws on non-numeric text, which is caught here and reported.
                d期初 = Convert.ToDecimal(frm.returnText);
            }
            catch
            {
                MessageBox.Show("只可输入数值型文本");
                return;
            }
            // An unchanged value saves nothing.
            if (d期初 == _o.期初应收额)
            {
                return;
            }

            // The new amount may not fall below what is already received plus discounted. For
            // example, with 200 received and 50 discounted, the minimum is 250.
            if (d期初 < _o.期初已收额 + _o.期初优惠额)
            {
                MessageBox.Show("欠款值不可小于" + (_o.期初已收额 + _o.期初优惠额).ToString() + "，请重新输入");
                return;
            }

            // The difference is applied to both 期初欠款额 and 应收额. For example, changing 500 to 800
            // gives 差额 -300, so both rise by 300.
            decimal d差额 = _o.期初应收额 - d期初;
            _o.期初应收额 = d期初;
            _o.期初欠款额 = _o.期初欠款额 - d差额;
            _o.应收额 = _o.应收额 - d差额;

            if (!Parameters.biz_Customer.Modify(_o))
            {
                MessageBox.Show("保存失败");
                return;
            }

            // Only the grid and totals are reloaded; the list/avatar view is not refreshed here.
            DataSet ds = getCustomerDataSet();
            Refresh_dgv_并计算合计(ds);
            MessageBox.Show("保存成功");
        }

        #endregion
    }
}
