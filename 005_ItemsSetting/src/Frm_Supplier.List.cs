/*
 * Supplier list screen logic: getSQL turns the name and phone/pinyin boxes into a filter clause,
 * getSupplierDataSet loads suppliers with it, and RefreshData and refresh_List供应商 show the result
 * in a grid with totals or in a list view grouped by supplier category. Both views key rows by
 * supplier ID, and the edit handler reads that ID from whichever tab is selected. Editing the
 * opening payable saves the record and then calls setListViewAndcount to reload, as does an Excel
 * import that ends with OK. The two view buttons store the chosen view as "1" or "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using DevComponents.DotNetBar;

namespace ItemsSetting {
    /// <summary>
    /// 供应商资料
    /// </summary>
    public partial class Frm_Supplier : Frame.FrmBaseFrame {

        #region ========加密生成区========
        public System.Data.DataSet getSupplierDataSet() {
            db_Supplier db = new db_Supplier();
            return (DataSet)db.Select_供应商资料(this.getSQL());
        }
        /// <summary>
        /// Returns null when both boxes are blank. Otherwise it returns a clause with a leading
        /// space, e.g. name A and text 13 give " where 名称 = 'A' and (联系电话 like '%13%' or 拼音码 like
        /// '%13%')". Single quotes are doubled before being placed in the literals.
        /// </summary>
        private string getSQL() {
            string str = null;
            if (this.txt_供应商名称.Text.Trim() != "") {
                // The first condition adds " where " and each later one adds " and ", so the
                // conditions can be checked in any order.
                str = str == null ? " where " : str + " and ";
                str += "名称 = '" + this.txt_供应商名称.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.txt_电话拼音码.Text.Trim() != "") {
                str = str == null ? " where " : str + " and ";
                // Phone or pinyin code matches anywhere in the stored value.
                str += "(联系电话 like '%" + this.txt_电话拼音码.Text.Trim().Replace("'", "''") + "%' or 拼音码 like '%" + this.txt_电话拼音码.Text.Trim().Replace("'", "''") + "%')";
            }
            return str;
        }

        /// <summary>
        /// A null data set clears both the grid and the totals line. Otherwise table 0 is bound and
        /// its row count is shown.
        /// </summary>
        private void RefreshData(DataSet ds) {
            if (ds == null) {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
            } else {
                this.dgv_Main.DataSource = ds.Tables[0];
                this.txt_合计.Text = "记录数：" + ds.Tables[0].Rows.Count.ToString();
                // Totals are summed from the bound rows, so they reflect the rows currently shown.
                this.txt_合计.Text = this.txt_合计.Text + "  应付余额：" + ds.Tables[0].Compute("Sum(应付额)", "").ToString();
                // Both sums use an empty filter, so they cover every row of table 0.
                this.txt_合计.Text = this.txt_合计.Text + "  期初应付额：" + ds.Tables[0].Compute("Sum(期初应付额)", "").ToString();
            }
        }
        #endregion

        #region ========自定义函数区========
        /// <summary>
        /// 刷新供应商类型列表
        /// </summary>
        private void refresh_供应商类型列表() {
            // The categories the supplier editor offers (small-data class 供应商分类); empty names
            // are skipped below.
            os_doc_small_items os类型 = biz_doc_small_items.QueryByClass("供应商分类");
            // If the query returns null, only the 未分类 group is built.
            string[] Arr供应商类型 = os类型 == null ? new string[0] : System.Array.ConvertAll(os类型.objs, o => o.名称);
            // Groups are cleared first, so calling this again does not add the categories twice.
            this.lstv_供应商.Groups.Clear();
            ListViewGroup g未分类 = new ListViewGroup("未分类", HorizontalAlignment.Left);
            g未分类.Header = "未分类";
            g未分类.Name = "g未分类";
            g未分类.Tag = "";
            this.lstv_供应商.Groups.AddRange(new ListViewGroup[] { g未分类 });
            foreach (string 类型 in Arr供应商类型) {
                if (类型 != "") {
                    // The constructor text is replaced by Header straight away. getListViewGroup
                    // matches on Header, not on Tag or Name.
                    ListViewGroup g = new ListViewGroup("未分类", HorizontalAlignment.Left);
                    g.Header = 类型;
                    g.Name = "g" + 类型;
                    g.Tag = 类型;
                    this.lstv_供应商.Groups.AddRange(new ListViewGroup[] { g });
                }
            }
        }
        /// <summary>
        /// 刷新item列表
        /// </summary>
        /// <param name="ds"></param>
        private void refresh_List供应商(DataSet ds) {
            // Groups are rebuilt before the items are added, so each item can find the group for
            // its category.
            this.refresh_供应商类型列表();
            this.lstv_供应商.Items.Clear();
            if (ds == null) {
                return;
            }
            for (int row = 0; row < ds.Tables[0].Rows.Count; row++) {
                string 供应商名称 = ds.Tables[0].Rows[row]["名称"].ToString();
                string 供应商编号 = ds.Tables[0].Rows[row]["供应商ID"].ToString();
                string 供应商分类 = ds.Tables[0].Rows[row]["供应商分类"].ToString();
                // Image key "电话" is used when 联系电话2 is empty and "手机" when it has a value.
                string 图标 = ds.Tables[0].Rows[row]["联系电话2"].ToString().Length == 0 ? "电话" : "手机";
                ListViewItem item = new ListViewItem(new string[] { 供应商名称 });
                // Name and Tag both hold the supplier ID. The edit handler reads Name when the
                // graphic tab is active.
                item.Name = 供应商编号;
                item.Tag = 供应商编号;
                item.ImageKey = 图标;
                item.Group = this.getListViewGroup(供应商分类);
                this.lstv_供应商.Items.Add(item);
            }
        }

        /// <summary>
        /// 获取供应商分类对应的分组
        /// </summary>
        /// <param name="供应商分类">供应商分类</param>
        /// <returns></returns>
        private ListViewGroup getListViewGroup(string 供应商分类) {
            // Returns null when no header equals the category. A blank category never matches,
            // because 未分类 is the only group that is not built from a category name. The loop keeps
            // going after a match, so with duplicate headers the last one wins.
            ListViewGroup result = null;
            foreach (ListViewGroup group in this.lstv_供应商.Groups) {
                if (group.Header.ToString() == 供应商分类) {
                    result = group;
                    continue;
                }
            }
            return result;
        }
        #endregion

        #region ========事件处理========
        //双击表格修改
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            this.Modification();
        }
        private void dgv_Main_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.Modification();
            }
        }
        private void btn_修改期初应付额_Click(object sender, EventArgs e) {
            string str_编号;  //选中的供应商编号
            Frm_InputDialog InputDialog;
            string input;//输入的值
            decimal input_num;
            decimal 差额;
            o_Supplier value更改的记录;
            value更改的记录 = null;
            str_编号 = "";

            // If neither tab is selected, the ID stays "" and the lookup result decides what
            // happens next.
            if (this.tabControl1.SelectedTab == this.tabItem_表格) {
                if (this.dgv_Main.Rows.Count < 1) {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1) {
                    return;
                }
                // The key column name is built from _strObjectName plus "ID", so the grid must
                // expose a column with that name.
                str_编号 = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
            }
            if (this.tabControl1.SelectedTab == this.tabItem_图形) {
                if (this.lstv_供应商.Items.Count < 1) {
                    return;
                }
                if (this.lstv_供应商.SelectedItems.Count < 1) {
                    return;
                }
                // The first selected list item supplies the ID from its Name, which
                // refresh_List供应商 set to 供应商ID.
                str_编号 = this.lstv_供应商.SelectedItems[0].Name.ToString();
            }
            value更改的记录 = biz_Supplier.Query_oByID(str_编号);
            if (value更改的记录 == null) {
                MessageBox.Show("未选择需要更改的供应商！");
                return;
            }

            InputDialog = new Frm_InputDialog();
            InputDialog.CaptionText = "修改期初应收额";
            InputDialog.PromptText = "请输入期初应付额：";
            // The dialog starts with the current opening payable filled in.
            InputDialog.returnText = value更改的记录.期初应付额.ToString();
            if (InputDialog.ShowDialog() == DialogResult.Cancel) {
                return;
            } else {
                input = InputDialog.returnText;
            }
            input_num = 0;
            try {
                // Text that cannot be converted shows an example message and nothing is saved.
                input_num = Convert.ToDecimal(input);
            } catch {
                MessageBox.Show("输入的值不正确（如：1000.25 ）");
                return;
            }
            // An unchanged value returns silently without calling Modify.
            if (input_num == value更改的记录.期初应付额) {
                return;
            }
            // The opening payable may not drop below what has already been paid plus discounted. The
            // same sum is shown in the message.
            if (input_num < value更改的记录.期初已付额 + value更改的记录.期初优惠额) {
                // Example: with 300 already paid and 50 discounted, any input below 350 is
                // refused.
                MessageBox.Show("期初应付额不能小于" + (value更改的记录.期初已付额 + value更改的记录.期初优惠额).ToString() + "！");
                return;
            }

            // The difference is old minus new. Going from 1000 to 800 gives 200, so 期初欠款额 and 应付额
            // each drop by 200. An input of 1200 gives -200, so both rise by 200.
            差额 = value更改的记录.期初应付额 - input_num;
            value更改的记录.期初应付额 = input_num;
            value更改的记录.期初欠款额 = value更改的记录.期初欠款额 - 差额;
            value更改的记录.应付额 = value更改的记录.应付额 - 差额;
            if (!biz_Supplier.Modify(value更改的记录)) {
                MessageBox.Show("期初应付额修改失败！");
                return;
            }
            // The views reload only after Modify succeeds. A failed save leaves the screen as it
            // was.
            this.setListViewAndcount();
            MessageBox.Show("期初应付额修改成功！");
        }
        //图形按钮
        private void btn_图形_Click(object sender, EventArgs e) {
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.btn_图形.Checked = true;//图形
            this.btn_表格.Checked = !this.btn_图形.Checked;
            // Stores "1" under Position because the graphic view is now checked. The two buttons
            // always hold opposite states.
            CommonX.SaveReg("Frm客商主档", "K5", "Position", this.btn_图形.Checked ? "1" : "0");
        }
        //表格按钮
        private void btn_表格_Click(object sender, EventArgs e) {
            this.tabControl1.SelectedTab = this.tabItem_表格;
            this.btn_图形.Checked = false;
            this.btn_表格.Checked = !this.btn_图形.Checked;
            // Stores "0" under Position for the table view, using the same key as the graphic
            // button.
            CommonX.SaveReg("Frm客商主档", "K5", "Position", this.btn_图形.Checked ? "1" : "0");
        }
        //列表中按下鼠标修改
        private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.Modification();
        }
        //导入数据
        private void btn_导入数据_Click(object sender, EventArgs e) {
            Frm_LoadExcel_供应商资料 frm = new Frm_LoadExcel_供应商资料();
            if (frm.ShowDialog() != DialogResult.OK) {
                return;
            }
            // The lists reload only when the import dialog returns OK.
            this.setListViewAndcount();
        }
        #endregion
    }
}
