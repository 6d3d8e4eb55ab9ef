/*
 * Lets the user look up, add, copy, edit and delete operator records, shown either as a data grid
 * or as an icon list view. Every data load goes through setListViewAndcount, which builds a SELECT
 * from the name and input-code filter boxes, runs it once, and feeds the same DataSet to both
 * views. The add, copy, edit and delete actions all read the selected operator's ID from whichever
 * tab is active and re-read the record by that ID before acting. After any dialog that is not
 * cancelled, or after a successful delete, the data is reloaded. The chosen view is saved with
 * CommonX.SaveReg and restored on the next load.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using System.Data;

namespace RightManage
{
    /// <summary>
    /// 操作员查询
    /// </summary>
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        #region FrmQ_Operator
        /// <summary>
        /// 构造
        /// </summary>
        public FrmQ_Operator()
        {
            // Set before InitializeComponent and used throughout: it forms the grid column key
            // (_strObjectName + "ID"), the message texts and the total label.
            _strObjectName = "操作员";
            InitializeComponent();
        }
        /// <summary>
        /// 即将显示前的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            InitImageList();

            // "TableView" is also the default, so the grid shows first when nothing has been
            // saved. Any other stored value, such as "GraphicalView", selects the icon view.
            string strValue = CommonX.LoadReg("Custom", "View", "", "TableView");

            if (strValue == "TableView")
            {
                // Only the button that switches to the other view is shown. btn_表格_Click and
                // btn_图形_Click keep this same pairing.
                btn_图形.Visible = true;
                btn_表格.Visible = false;

                tabControl1.SelectedTab = tabItem_表格;
            }
            else
            {
                btn_图形.Visible = false;
                btn_表格.Visible = true;

                tabControl1.SelectedTab = tabItem_图形;
            }

            _IsInitOk = true;

            // When the delete button is hidden, the reset-password button moves into its place so
            // the toolbar has no gap.
            if (!btn_删除.Visible)
            {
                btn_密码置空.Location = new System.Drawing.Point(btn_删除.Location.X, btn_删除.Location.Y);
            }
        }
        /// <summary>
        /// 显示后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmQ_Operator_Shown(object sender, EventArgs e)
        {
            // Data loads on Shown rather than Load, so the query runs once the form and its image
            // list are ready.
            setListViewAndcount();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }
        #endregion

        #region 操作
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }
        /// <summary>
        /// 复制新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            // Stays null for a plain add, so the input dialog gets no operator to start from. For
            // a copy it holds the selected record and becomes the dialog's template.
            Parameters.o_Operator oOperator = null;
            string strOperCode = "";

            if (IsCopyNew)
            {
                #region 取要复制的操作员
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    // An empty grid or no selected row ends the copy silently, with no message.
                    if (dgv_Main.RowCount < 1)
                    {
                        return;
                    }

                    if (dgv_Main.SelectedRows.Count < 1)
                    {
                        return;
                    }

                    // The grid cell is looked up by column name, here "操作员ID". The list view
                    // instead keeps the ID in each item's Tag.
                    strOperCode = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1)
                    {
                        return;
                    }

                    if (lstv_顾客.SelectedItems.Count < 1)
                    {
                        return;
                    }

                    strOperCode = lstv_顾客.SelectedItems[0].Tag.ToString();
                }

                // The record is read again from the database rather than taken from the display,
                // so a row removed since the last refresh is caught by the null check below.
                oOperator = Parameters.biz_Operator.Query_oByID(strOperCode);

                if (oOperator == null)
                {
                    MessageBox.Show("指定的" + _strObjectName + "没有找到,可能已经被其他操作删除了,请查看!");
                    return;
                }
                #endregion
            }

            FrmD_InputOperator frm = new FrmD_InputOperator();
            frm._oOperator = oOperator;
            // Both plain add and copy open the dialog in "新增" mode. They differ only in whether
            // _oOperator is null.
            frm._strOperatorType = "新增";

            // Any result other than Cancel counts as a change and triggers a full reload of both
            // views.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            #region 取要修改的操作员
            string strOperCode = "";
            Parameters.o_Operator oOperator = null;

            // Same selection logic as Add. If neither tab is selected, oOperator stays null and
            // the not-found message is shown.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                strOperCode = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                oOperator = Parameters.biz_Operator.Query_oByID(strOperCode);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }

                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }

                strOperCode = lstv_顾客.SelectedItems[0].Tag.ToString();
                oOperator = Parameters.biz_Operator.Query_oByID(strOperCode);
            }
            #endregion

            // The message covers both a record deleted by someone else and the case where no tab
            // matched.
            if (oOperator == null)
            {
                MessageBox.Show("指定的" + _strObjectName + "没有找到,可能已经被其他操作删除了,请查看!");
                return;
            }

            FrmD_InputOperator frm = new FrmD_InputOperator();
            frm._oOperator = oOperator;
            frm._strOperatorType = "修改";

            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            #region 取要删除的操作员
            string strOperCode = "";
            Parameters.o_Operator oOperator = null;

            // Selection is resolved the same way as in btn_修改_Click, by ID from the grid column or
            // from the list item's Tag.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                strOperCode = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                oOperator = Parameters.biz_Operator.Query_oByID(strOperCode);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                {
                    return;
                }

                if (lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }

                strOperCode = lstv_顾客.SelectedItems[0].Tag.ToString();
                oOperator = Parameters.biz_Operator.Query_oByID(strOperCode);
            }
            #endregion

            // Unlike edit, a missing record here just returns with no message.
            if (oOperator == null)
            {
                return;
            }

            // The confirmation names the operator by 姓名, taken from the freshly queried record.
            // Only OK goes on to the delete.
            if (MessageBox.Show("真的要删除" + _strObjectName + oOperator.姓名 + "?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Delete reports success as a bool. The views are reloaded only on success, so after a
            // failure they still show the old data.
            if (Parameters.biz_Operator.Delete(strOperCode))
            {
                setListViewAndcount();
            }
            else
            {
                MessageBox.Show("删除失败!");
            }
        }
        #endregion

        #region 设置组件外观和取数据
        /// <summary>
        /// 设置ListView或DataGridView的条目数,程序初始化数据,按键查询时执行,外部调用进行刷新
        /// </summary>
        public void setListViewAndcount()
        {
            // One query serves both views, so the grid and the icon list always show the same
            // result set.
            DataSet ds = getOperatorDataSet();
            refresh_List操作员(ds);

            // Grid binding and the total label come last, after the list view has been rebuilt.
            RefreshData(ds);
        }
        #endregion

        #region 取库中的数据
        /// <summary>
        /// 取操作员信息
        /// </summary>
        /// <returns></returns>
        public DataSet getOperatorDataSet()
        {
            #region 1.用于记录SQL语句
            // The full statement, including the WHERE filters, comes from getSQL, so the filter
            // boxes decide which rows come back.
            string strSQLWhere = getSQL();
            #endregion

            #region 2.创建数据库连接
            Parameters.db_Operator db_Operator = new Parameters.db_Operator();
            #endregion

            #region 3.执行SQL语句,取数据集
            // The query runs through the shared Frame database helper.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSQLWhere);
            #endregion

            //4.返回数据集
            return ds;
        }
        #endregion

        #region 表格界面
        /// <summary>
        /// 刷新组件的显示
        /// </summary>
        /// <param name="ds"></param>
        private void RefreshData(DataSet ds)
        {
            // A null DataSet clears the grid and empties the total, rather than keeping stale
            // rows.
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                return;
            }
            else
            {
                // Only the first table of the DataSet is bound.
                dgv_Main.DataSource = ds.Tables[0];
            }

            // For example, three bound rows give "操作员--数量:3".
            txt_合计.Text = _strObjectName + "--数量:" + dgv_Main.RowCount.ToString();
        }
        /// <summary>
        /// 根据界面查询条件,得到SQL语句
        /// </summary>
        /// <returns></returns>
        private string getSQL()
        {
            string strSQL = "";

            // "WHERE 1=1" lets each filter below be appended as " AND ..." without tracking
            // whether it is the first condition. With both boxes empty, every row of y_Operator is
            // returned.
            strSQL = "SELECT * FROM y_Operator WHERE 1=1";

            #region 姓名
            if (txt_姓名.Text.Trim() != "")
            {
                // Input is trimmed and single quotes are doubled inside a contains-match. For
                // example, a'b becomes " AND 姓名 LIKE '%a''b%'". A box holding only spaces adds no
                // filter.
                strSQL = strSQL + " AND 姓名 LIKE '%" + txt_姓名.Text.Trim().Replace("'", "''") + "%'";
            }
            #endregion 姓名

            #region 输入码
            if (txt_输入码.Text.Trim() != "")
            {
                // Same pattern as the name filter, applied to 输入码. When both boxes are filled, the
                // two conditions are combined with AND.
                strSQL = strSQL + " AND 输入码 LIKE '%" + txt_输入码.Text.Trim().Replace("'", "''") + "%'";
            }
            #endregion 输入码

            return strSQL;
        }
        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //双击同修改
            btn_修改.PerformClick();
        }
        #endregion

        #region 图形界面
        /// <summary>
        /// 初始化图形的图片集合
        /// </summary>
        private void InitImageList()
        {
            // Set before any images are added, so the four icons are stored at 32-bit depth.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            //男
            System.Drawing.Image bImgMan = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("_3");
            // The icons are stored under the string keys "man.png", "woman.png", "line.png" and
            // "row.png", each loaded by resource name from the project resources.
            imageListMain.Images.Add("man.png", bImgMan);
            //女
            System.Drawing.Image bImgWoman = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("_4");
            imageListMain.Images.Add("woman.png", bImgWoman);
            //行
            System.Drawing.Image bImgLine = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("_1");
            imageListMain.Images.Add("line.png", bImgLine);
            //列
            System.Drawing.Image bImgRow = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("_2");
            imageListMain.Images.Add("row.png", bImgRow);
        }
        #endregion

        /// <summary>
        /// 表格按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;

            btn_图形.Visible = true;
            btn_表格.Visible = false;

            // Saves the choice under the same "Custom"/"View" key that FrmQ_Operator_Load reads,
            // so the next opening starts in this view.
            CommonX.SaveReg("Custom", "View", "", "TableView");
        }
        /// <summary>
        /// 图形按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;

            btn_图形.Visible = false;
            btn_表格.Visible = true;

            // Any value other than "TableView" makes the load handler open the icon view.
            CommonX.SaveReg("Custom", "View", "", "GraphicalView");
        }
    }
}
