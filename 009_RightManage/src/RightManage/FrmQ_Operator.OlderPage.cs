/*
 * Manages operator records in a form with a list tab and an edit tab. The operator grid is filled
 * through Frame.CommonX.LoadReg; querying a selected row copies its cells into the edit fields,
 * then reads that operator again through biz_Operator.Query_oByID and turns its 权限 string into
 * checkable items in listView1. Saving gathers the fields and the items' check states into a new
 * o_Operator for biz_Operator.InsertOrUpdate, while delete and refresh call the grid loader with a
 * null sender so it reloads instead of returning early.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        public FrmQ_Operator()
        {
            this.InitializeComponent();
        }

        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
        }

        private void dgvToolButton_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes sure listView1 is cleared and Initialization runs only the first time
        /// tabControlPanel1 becomes visible; later visibility changes do nothing.
        /// </summary>
        private bool _IsFirst = true; //是否第一次加载
        private void tabControlPanel1_VisibleChanged(object sender, EventArgs e)
        {
            if (this.tabControlPanel1.Visible && _IsFirst)
            {
                this.listView1.Items.Clear();
                Initialization();
                _IsFirst = false;
            }
        }

        #region 历史查询
        /// <summary>
        /// 操作员信息
        /// </summary>
        private DataSet ds_采购员;
        private DataSet ds_Q入库单;

        /// <summary>
        /// 操作员信息响应单击事件
        /// </summary>
        private void btn_操作员信息_Click(object sender, EventArgs e)
        {
            // AutoGenerateColumns doubles as a loaded flag. Once it is true, later button clicks
            // return here; the calls from refresh and delete (sender null) always reload.
            if (sender != null && this.dataG操作员信息.AutoGenerateColumns == true) { return; }
            this.dataG操作员信息.AutoGenerateColumns = true;
            ds_采购员 = Frame.CommonX.LoadReg(@".\Parameters.biz_Operator", "o_Operator", "", "");
            // With no rows the method returns before binding, so the grid keeps whatever
            // DataSource it had before.
            if (ds_采购员.Tables["o_Operator"].Rows.Count < 1)
            {
                return;
            }
            this.dataG操作员信息.DataSource = ds_采购员.Tables["o_Operator"].DefaultView;
        }
        #region 操作员信息
        private void 查询_查询_Click(object sender, EventArgs e)
        {
            // Only the first selected row is read; with nothing selected, the edit fields and the
            // permission list stay unchanged.
            if (this.dataG操作员信息.SelectedRows.Count < 1)
            {
                return;
            }
            foreach (DataGridViewCell eachCell in this.dataG操作员信息.SelectedRows[0].Cells)
            {
                
                // Cells are matched by column header text, so renaming a header stops that field
                // from being filled, and headers not listed here are skipped. The ConnecteMode
                // column goes into the password box.
                switch(eachCell.OwningColumn.HeaderText){
                    case "ID":
                        txt编码.Text = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "姓名":
                        txt姓名.Text = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "职务":
                        txt职务.Text = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "联系方式":
                        txt联系方式.Text = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "ConnecteMode":
                        txt密码.Text = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "IsManAccount":
                        dLGroup_是否管理员.value_Use = eachCell.Value == null ? "" : eachCell.Value.ToString();
                        break;
                    case "ForbidOnUse":
                        chk是否禁用.Checked = (eachCell.Value == null ? false : Convert.ToBoolean(eachCell.Value));
                        break;
                }
            }
            this.tabControl2.SelectedTab = tab_编辑;
            // Permissions are not taken from the grid, so the operator is fetched again by the ID
            // just copied into txt编码.
            Parameters.o_Operator oOperator1 = Parameters.biz_Operator.Query_oByID(txt编码.Text);
            this.listView1.Items.Clear();
            // The list was cleared first, so an operator without 权限 or with an empty ID ends up
            // with an empty permission list.
            if ((oOperator1.权限 != null) && (oOperator1.ID  != ""))
            {
                string[] strArray1 = oOperator1.权限.Split(new char[] { '/' });
                // Needs at least seven '/'-separated segments. Only segments 0 and 6 are read:
                // each is split on '\x0007', and each of its parts from index 1 onward either
                // equals "1" or not, enabling one or two items. For example, a segment 0 whose
                // part 1 is "1" adds 供需管理 and 商品管理. strArray1 is reused to hold these flags,
                // overwriting the segments.
                if (strArray1.Length > 6)
                {
                    // Segment 0 needs at least seven parts, since indexes 1 to 6 are read below.
                    string[] strArray2 = strArray1[0].Split(new char[] { '\x0007' });
                    ListViewGroup group1 = new ListViewGroup("进销存管理", HorizontalAlignment.Left);
                    this.listView1.Groups.Add(group1);
                    strArray1[0] = strArray2[1];
                    if (strArray1[0] == "1") { AddItem(group1, "供需管理", 1); AddItem(group1, "商品管理", 2); }
                    strArray1[1] = strArray2[2];
                    if (strArray1[1] == "1") { this.AddItem(group1, "入库管理", 3); this.AddItem(group1, "出库管理", 4); }
                    strArray1[2] = strArray2[3];
                    if (strArray1[2] == "1") { this.AddItem(group1, "转换单", 5); this.AddItem(group1, "采购计划单", 6); }
                    strArray1[3] = strArray2[4];
                    if (strArray1[3] == "1") { this.AddItem(group1, "发货单", 7); this.AddItem(group1, "零售单", 8); }
                    strArray1[4] = strArray2[5];
                    if (strArray1[4] == "1") { this.AddItem(group1, "订货单", 9); this.AddItem(group1, "到货单", 10); }
                    strArray1[5] = strArray2[6];
                    if (strArray1[5] == "1") { this.AddItem(group1, "单据审核", 11); }

                    // Segment 6 must be split here before the next assignment overwrites
                    // strArray1[6]; it needs at least five parts, since indexes 1 to 4 are read.
                    strArray2 = strArray1[6].Split(new char[] { '\x0007' });
                    group1 = new ListViewGroup("基本信息管理", HorizontalAlignment.Left);
                    this.listView1.Groups.Add(group1);
                    strArray1[6] = strArray2[1];
                    if (strArray1[6] == "1") { this.AddItem(group1, "企业信息", 12); this.AddItem(group1, "操作员信息", 13); }
                    // Grows the array to ten slots so indexes 7 to 9 can hold flags; with exactly
                    // seven segments, the three new slots start as null.
                    if (strArray1.Length < 10) { Array.Resize(ref strArray1, 10); }
                    strArray1[7] = strArray2[2];
                    if (strArray1[7] == "1") { this.AddItem(group1, "权限设置", 14); }
                    strArray1[8] = strArray2[3];
                    if (strArray1[8] == "1") { this.AddItem(group1, "账套管理", 15); }
                    strArray1[9] = strArray2[4];
                    if (strArray1[9] == "1") { this.AddItem(group1, "手工工资", 16); }
                }
            }
        }

        private void AddItem(ListViewGroup inputGroup, string inputLabel, int inputIndex)
        {
            // Uses image index 0 and places the item in the given group, so the list order follows
            // the order of the AddItem calls.
            ListViewItem item1 = new ListViewItem(inputLabel, 0, inputGroup);
            this.listView1.Items.Add(item1);
        }

        /// <summary>
        /// Concatenates each item's Checked value in list order with no separator; checked,
        /// unchecked, checked gives "TrueFalseTrue".
        /// </summary>
        private string GetItems()
        {
            string text1 = "";
            foreach (ListViewItem item1 in this.listView1.Items)
            {
                text1 = text1 + item1.Checked.ToString();
            }
            return text1;
        }

        #region 响应事件
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // The tab switches before validation, so even a rejected save leaves the edit tab.
            this.tabControl2.SelectedTab = tab_操作表;
            Parameters.o_Operator oOperator1 = new Parameters.o_Operator();
            oOperator1.ID = txt编码.Text;
            oOperator1.姓名 = txt姓名.Text;
            oOperator1.职务 = txt职务.Text;
            oOperator1.ConnectMode = txt密码.Text;
            oOperator1.联系方式 = txt联系方式.Text;
            oOperator1.权限 = this.GetItems();
            oOperator1.ForbidOnUse = chk是否禁用.Checked;
            oOperator1.IsManAccount = dLGroup_是否管理员.value_Use;
            // An empty name or ID stops the save with a message, and the object built above is
            // discarded. The grid is not reloaded after a save.
            if ((this.txt姓名.Text.Length == 0) || (oOperator1.ID.Length == 0))
            {
                MessageBox.Show("请输入编码 或 姓名不能为空  ！");
                return;
            }
            if (!Parameters.biz_Operator.InsertOrUpdate(oOperator1))
            {
                MessageBox.Show(oOperator1.ID + "  " + oOperator1.姓名 + "保存失败！");
            }
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            // Clears only the permission checks; the text fields keep their values.
            foreach (ListViewItem items1 in this.listView1.Items)
            {
                if (items1.Checked == true)
                {
                    items1.Checked = false;
                }
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the name box has text. The record is deleted by the ID in
            // txt编码, not by the name shown in the prompt.
            if (this.txt姓名.Text.Length > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("确定要删除操作员" + this.txt姓名.Text, "", MessageBoxButtons.YesNo))
                {
                    Parameters.biz_Operator.Delete(this.txt编码.Text);
                     // The null sender skips the loaded check, so the grid is reloaded after the
                     // delete.
                     btn_操作员信息_Click(null, null);
                }
            }
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            btn_操作员信息_Click(null, null);
        }
        private void txt编码_EnabledChanged(object sender, EventArgs e)
        {
            // The delete button is disabled only when the code box is disabled and holds "000";
            // every other combination enables it again.
            if (this.txt编码.Enabled == false && this.txt编码.Text == "000")
            {
                this.btn_删除.Enabled = false;
            }
            else this.btn_删除.Enabled = true;
        }
        #endregion
        #endregion
        #endregion

    }
}
