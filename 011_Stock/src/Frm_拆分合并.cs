/*
 * Lists goods in a grid and lets the user filter that list, edit a goods record, and start split
 * or merge actions. RefreshData builds query text from the selected category node, the name/code
 * box and the checkbox, then binds the result to dgv_Main, sets stock tooltips, writes a
 * count-and-sum line, and reselects the row whose ID is in _商品ID. The edit button stores that ID
 * before opening the goods dialog, so the refresh after the dialog lands on the edited row. Load
 * reads two operator rights and uses them to hide price columns and the edit button. F5, F6 and a
 * double-click on the grid all go through the buttons' PerformClick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    /// <summary>
    /// 拆分合并。[窗体]
    /// </summary>
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        /// <summary>刷新后要定位的商品ID。</summary>
        private int _商品ID;
        /// <summary>
        /// Set once in Load from the operator's rights; when false, two columns of dgv_票明细 are
        /// hidden and their names are passed to dgvToolButton2.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Set once in Load; when false, btn_修改 is hidden, so the goods dialog cannot be opened
        /// from this form.
        /// </summary>
        private bool _IsHave_商品资料;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并查询;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并;
        /// <summary>
        /// RefreshData reads the selected node and casts its Tag to o_GoodsType to add a category
        /// filter.
        /// </summary>
        private Common.GoodsTree GoodsTypeTree;
        /// <summary>
        /// Bound to the first table of the query result. Its cells are read by column names that
        /// come from GetString.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_拆分;
        private System.Windows.Forms.Label lb_品名或编码;
        private Frame.TextNumBox txt_品名或编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_只显示有上下级单位的;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.ButtonX btn_合并;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_拆分票合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 下级商品单位;
        /// <summary>
        /// Load gives this grid two span headers, with arguments (5, 6) and (11, 6); the fields
        /// list six 前 columns and then six 后 columns after 品名_查询.
        /// </summary>
        private Frame.DataGridViewEx dgv_票明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;

        /// <summary>构造函数。</summary>
        public Frm_拆分合并()
        {
            //处理“InitializeComponent”对Winform设计器的支持。
            InitializeComponent();
        }


        #region - protected override bool ProcessCmdKey -


        /// <summary>
        /// F5 and F6 return true so the key is not handled again. Every other key goes on to the
        /// base method, so the base form's command-key handling still runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)//拆分。
            {
                // PerformClick runs the same Click handler as a mouse click, so the shortcut and
                // the button behave alike.
                this.btn_拆分.PerformClick(); return true;
            }
            else if (keyData == Keys.F6)//合并。
            {
                this.btn_合并.PerformClick(); return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        //=================================================================================



        #region - 窗体事件 -


        private void Frm_拆分合并_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer columns appear. Extra fields in the
            // bound table get no column, and cells are reached by column name.
            dgv_Main.AutoGenerateColumns = false;
            dgv_票明细.AutoGenerateColumns = false;

            // The begin date is built as text: the date one month back, formatted with one
            // looked-up format, plus a looked-up suffix, then parsed. AddMonths clamps to the last
            // day of a shorter month, so the 31st gives that month's last day.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(GetString(4432)) + GetString(22782));
            dtp_日期._EndDate = DateTime.Now;


            //进价及利润的查看权。
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(5866), GetString(5874));
            //商品资料的查看权。
            _IsHave_商品资料 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(6588), GetString(31238));

            // The tree is filled before RefreshData, because RefreshData reads
            // GoodsTypeTree.SelectedNode.
            GoodsTypeTree.Refresh_Tree();


            RefreshData();

            // The span headers are added after the first data load.
            dgv_票明细.AddSpanHeader(5, 6, GetString(33662));
            dgv_票明细.AddSpanHeader(11, 6, GetString(33682));
            //=========================================================================

            if (_IsHave_进价利润查看权 == false)
            {
                // The column names are looked up by id, so the ids here must match the designer
                // names or the indexer throws.
                dgv_票明细.Columns[GetString(33702)].Visible = false;
                dgv_票明细.Columns[GetString(33712)].Visible = false;
                dgvToolButton2.NoShowColumns = GetString(33722);
            }

            // Only visibility changes. btn_修改_Click itself does not check the right.
            if (_IsHave_商品资料 == false)
                btn_修改.Visible = false;
        }

        #endregion
        //=================================================================================



        #region - private void RefreshData -


        private void RefreshData()
        {
            string strSelect;
            Parameters.o_GoodsType o_GoodsType;

            System.Data.DataSet dataSet;
            int intCount;
            string 下级单位;
            decimal 库存数量;
            string 商品名称;
            string 单位名称;

            // The base query text. Each optional filter below is appended to it in order.
            strSelect = GetString(30084);

            // No category filter is added when no node is selected, when the node is a root (Level
            // 0), or when the node has no Tag. A Tag with 分类ID of 0 or less also adds nothing.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                o_GoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (o_GoodsType.分类ID > 0)
                {
                    strSelect = strSelect + GetString(17528) + o_GoodsType.分类编号 + GetString(17584);
                }
            }

            // The trimmed text is put into the query twice, between looked-up fragments. Each
            // single quote is doubled, so the input a'b becomes a''b in the query text.
            if (txt_品名或编码.Text.Trim() != "")
            {
                string[] strValue_1 = new string[6];
                strValue_1[0] = strSelect;
                strValue_1[1] = GetString(33740);
                strValue_1[2] = txt_品名或编码.Text.Trim().Replace("'", "''");
                strValue_1[3] = GetString(33796);
                strValue_1[4] = txt_品名或编码.Text.Trim().Replace("'", "''");
                strValue_1[5] = GetString(17758);
                strSelect = string.Concat(strValue_1);
            }

            if (chk_只显示有上下级单位的.Checked)
            {
                strSelect = strSelect + GetString(33854);
            }
            // This fragment is appended after every optional clause, so it always ends the query
            // text.
            strSelect = strSelect + GetString(33924);


            //=========================================================================
            dataSet = Parameters.db_Goods.dbFunction.GetDataSet(strSelect);

            // On a null result the grid and total are cleared and the method returns before _商品ID
            // is reset, so a pending reselection carries over to the next refresh.
            if (dataSet == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                dgvToolButton1.RefreshSort_dgv();
                return;
            }
            dgv_Main.DataSource = dataSet.Tables[0];


            // Only rows with a non-empty lower unit get a tooltip. Convert.ToString turns a DBNull
            // unit into "", so those rows are skipped too. A zero stock quantity gets a fixed
            // text; any other quantity gets a text built from the name, the formatted quantity and
            // the unit.
            for (intCount = 0; intCount < dgv_Main.Rows.Count; intCount++)
            {
                下级单位 = Convert.ToString(dgv_Main.Rows[intCount].Cells[GetString(34000)].Value);
                库存数量 = Convert.ToDecimal(dgv_Main.Rows[intCount].Cells[GetString(34008)].Value);
                商品名称 = Convert.ToString(dgv_Main.Rows[intCount].Cells[GetString(2982)].Value);
                单位名称 = Convert.ToString(dgv_Main.Rows[intCount].Cells[GetString(34020)].Value);

                if (下级单位 != "")
                {
                    if (库存数量 == 0)
                        dgv_Main.Rows[intCount].Cells[GetString(34008)].ToolTipText = GetString(34036);
                    else
                        dgv_Main.Rows[intCount].Cells[GetString(34008)].ToolTipText = GetString(13040) + 商品名称 + GetString(34050) + 库存数量.ToString(GetString(4106)) + 单位名称;
                }
            }

            // The count comes from the table's row count. The sum that follows is taken from a
            // grid column by CommFun.GetSumFrom_Dgv.
            txt_合计.Text = GetString(34056) + dataSet.Tables[0].Rows.Count.ToString();
            txt_合计.Text = txt_合计.Text + GetString(34070) + CommFun.GetSumFrom_Dgv(dgv_Main, GetString(16004), "").ToString();

            //=========================================================================
            CommFun.SelectEditRow(dgv_Main, GetString(2906), _商品ID.ToString());
            _商品ID = 0;

            // Called on both exit paths, after the grid's data source changes.
            dgvToolButton1.RefreshSort_dgv();
        }

        #endregion
        //=================================================================================



        #region - 按钮事件...

        private void btn_修改_Click(object sender, EventArgs e)
        {
            #region

            string strSelect;
            Parameters.o_Goods o_Goods;
            Common.FrmD_InputGoods frm_货品档案 = null;


            // Without rows or a current row there is no ID to read, so the click does nothing.
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.CurrentRow == null) return;


            strSelect = dgv_Main.CurrentRow.Cells[GetString(2906)].Value.ToString();
            // The ID is stored before the dialog opens. If the dialog is cancelled, it stays set
            // and the next RefreshData still reselects that row.
            _商品ID = Convert.ToInt32(strSelect);
            // The record is looked up again by ID rather than built from the grid. If no record
            // comes back, a message is shown and no dialog opens.
            o_Goods = Parameters.biz_Goods.Query_oByID(strSelect);
            if (o_Goods == null)
            {
                MessageBoxEx.Show(GetString(34090));
                return;
            }

            frm_货品档案 = new Common.FrmD_InputGoods();
            frm_货品档案._oGoods = o_Goods;
            // The dialog's operator type, category name and category number are set before
            // ShowDialog. The name and number come from the current row's cells.
            frm_货品档案._strOperatorType = GetString(2724);
            frm_货品档案._GoodsTypeName = dgv_Main.CurrentRow.Cells[GetString(8456)].Value.ToString();
            frm_货品档案._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[GetString(31052)].Value.ToString();

            // Only a non-Cancel result reloads the list. Cancelling leaves the grid as it was.
            if (frm_货品档案.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            RefreshData();
            #endregion
        }

        #endregion
        //=================================================================================

        #region - 常用 -

        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each tree selection change reloads the list with the new category filter.
            RefreshData();
        }


        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名或编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name/code box runs the same reload as the query button.
                RefreshData();
            }
        }

        #endregion
        //=================================================================================

        #region
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The event arguments are not read. Any cell double-click the grid reports runs the
            // split button's Click, the same as F5.
            btn_拆分.PerformClick();
        }
        #endregion


        // hidden string: read from the obfuscator's string table
        private static string GetString(int id)
        {
            // Every column name, query fragment, format and message in this form comes from this
            // lookup by integer id. The same id must be used wherever a name is compared; for
            // example, 2906 names the ID column in both RefreshData and btn_修改_Click.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

    }
}
