/*
 * Builds a SQL WHERE or HAVING clause from conditions the user picks on the columns of a linked
 * DataGridView. Conditions are started from the add-condition button's menu, which refresh_Dgv所有列
 * fills, or from the grid's right-click menu on a cell. Both paths fill the shared Frm_添加条件 dialog
 * and, on OK, call Add_新条件, which stacks a MagicCond box in Panel_Conds and enlarges the control
 * if needed. getWhere and getHaving walk those boxes to assemble the clause, and MagicQuery查询事件
 * tells the host when the conditions change or a query is requested.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Common
{
    public partial class MagicQuery : UserControl
    {
        DataGridView _dgv_Using = null;         ///查询所需列的数据源
        private Frm_添加条件 _Frm_新条件 = null;//查询条件窗口
        /// <summary>
        /// True lays condition boxes out left to right with the buttons on the right; false stacks
        /// them top to bottom with the buttons underneath.
        /// </summary>
        bool _is横向;
        bool _is显示查询按钮 = true;
        string _NoShowColumns = "";//需要避免查询的固定列
        bool _is显示鼠标右键菜单 = true;
        /// <summary>
        /// Each entry is one string of the form "column|old|new", added by Add_列值转换 and read by
        /// fun_检查值转换表.
        /// </summary>
        System.Collections.ArrayList _ColumnValChange = new System.Collections.ArrayList();//列值转换表
        /// <summary>
        /// Running total of width added by condition boxes, so removals can shrink the control by
        /// no more than was added.
        /// </summary>
        int _宽度增长量 = 0;//添加条件时控件增加的宽度
        /// <summary>
        /// Running total of height added by condition boxes; plays the same role as _宽度增长量 for the
        /// vertical layout.
        /// </summary>
        int _高度增长量 = 0;//添加条件时控件增加的高度

        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(true)]
        [Description("是否显示查询按钮")]
        public bool is显示查询按钮
        {
            get
            {
                return _is显示查询按钮;
            }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // These widths match the ones the horizontal branch of is横向 uses: 170 leaves room
                // for the query button and 63 only for the add button.
                panel_Right.Width = (_is显示查询按钮 ? 170 : 53+10);
            }

        }
        /// <summary>
        /// Switches between the two layouts by moving both buttons into panel_Right or panel_Bottom
        /// and resizing the panel that is not in use to zero.
        /// </summary>
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get
            {
                return _is横向;
            }
            set
            {
                int height = 24;
                _is横向 = value;
                //调整按钮的停靠
                if (_is横向)
                {
                    panel_Bottom.Height = 0;
                    panel_Right.Width = (_is显示查询按钮 ? 170 : 63); //恢复查询按钮的显示
                    // Chained assignment: both buttons move into the right panel.
                    btn_添加条件.Parent = btn_查询.Parent = panel_Right;
                    this.Height = height;
                    btn_查询.Left = 67;
                }
                else
                {
                    panel_Right.Width = 0;    //查询按钮置空
                    panel_Bottom.Height = height;
                    btn_添加条件.Parent = btn_查询.Parent = panel_Bottom;
                    // Centres the query button; with the designer's width of 269 and button width
                    // 95 this gives (269 - 95) / 2 = 87.
                    btn_查询.Left = (this.Width - btn_查询.Width - 0) / 2;
                }
            }
        }
        /// <summary>
        /// Comma-separated column names left out of the add-condition menu; IsCanEditColumn
        /// compares them exactly, so spaces around a name become part of it.
        /// </summary>
        [Category("自定义属性")]
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue(null)]
        public string NoShowColumns
        {
            get
            {
                return _NoShowColumns;
            }
            set
            {
                _NoShowColumns = value;
            }
        }

        /// <summary>
        /// 查询控件关联的DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get
            {
                return _dgv_Using;
            }
            set
            {
                // Besides storing the grid, hooks the right-click menu and the CellMouseDown
                // handler that decides which operator items that menu shows.
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += dgv_CellMouseDown;
                    _dgv_Using.ShowCellToolTips = false;//取消提示
                }
            }
        }

        /// <summary>
        /// 是否显示鼠标右键菜单
        /// </summary>
        [Description("显示鼠标右键菜单")]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get
            {
                return _is显示鼠标右键菜单;
            }
            set
            {
                _is显示鼠标右键菜单 = value;
                if (_dgv_Using != null)
                {
                    // Turning the option off detaches the menu from the grid; dgv_CellMouseDown
                    // also returns early while it is off.
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
                }
            }
        }

        /// <summary>
        /// 查询条件改变事件
        /// </summary>
        [Category("行为")]
        [Description("用户更改查询条件产生的事件"), DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// Raised after a condition is added or removed, on Enter in a condition's value box, and
        /// on the query button.
        /// </summary>
        private void NewCondQuery_Active()
        {
            if (MagicQuery查询事件 != null)
                MagicQuery查询事件();
        }

        public MagicQuery()
        {
            InitializeComponent();
            // Runs the is横向 setter so the vertical layout is applied right after the designer
            // layout.
            is横向 = false;
            // One dialog instance is reused for every new condition; dgv_CellMouseDown also stores
            // the clicked row and column on it.
            _Frm_新条件 = new Frm_添加条件();
        }

        /// <summary>
        /// 获得查询的Where语句,提供给其它窗口调用
        /// </summary>
        /// <returns></returns>
        public string getWhere()
        {
            return getWhereOrHaving(false);
        }

        /// <summary>
        /// 获得查询的Having语句,提供给其它窗口调用
        /// </summary>
        /// <returns></returns>
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }

        /// <summary>
        /// 获得查询的where语句或者having语句
        /// </summary>
        /// <param name="isHaving">是否返回having语句</param>
        /// <returns></returns>
        private string getWhereOrHaving(bool isHaving)
        {
            // Starting with 1=1 means every condition can be joined with " and ", and no
            // conditions yields " 1=1 ".
            string sql_where = "1=1";
            string quote = "";
            string other_name = "";
            string column_name = "";
            string value = "";
            MagicCond tmp取值条件 = null;
            int i = this.Panel_Conds.Controls.Count - 1;
            columnMsg myCol;
            // BringToFront puts each new box at index 0, so counting down from the last index
            // visits boxes from the oldest to the newest.
            for (; i >= 0; i--)//所有添加的条件控件的循环，由结尾开始
            {
                tmp取值条件 = (MagicCond)this.Panel_Conds.Controls[i];
                // An OR box adds " or " once; the next condition then skips " and ". Boxes A, OR,
                // B give "1=1 and A or B".
                if (tmp取值条件.is_OR)
                {
                    if (!sql_where.EndsWith(" or "))
                        sql_where = sql_where + " or ";
                    continue;
                }
                myCol = tmp取值条件.columnMsg;
                // A WHERE call skips HAVING columns and a HAVING call skips the rest; OR boxes
                // were already handled above, whichever is asked for.
                if (isHaving != myCol.is_HavingSql) continue;
                // A value that does not fit the column type is blanked in its box and the
                // condition is left out rather than reported.
                if (!get验证数据结果(myCol.data_Type, tmp取值条件.txt_条件值.Text, myCol.format))
                {
                    tmp取值条件.txt_条件值.Text = "";
                    continue;
                }
                quote = "";
                // Only the seven numeric types go unquoted; strings, dates and columns with no
                // known type are quoted.
                if (!is数值类型(myCol.data_Type))//数值类型以外的值按字符串处理
                    quote = "'";
                if (myCol.data_Type == typeof(DateTime))
                {
                    quote = "'";
                    if (myCol.format == "D" || myCol.format == "yyyy年MM月dd日" || myCol.format == "{0:yyyy年MM月dd日}")
                        quote = "'";
                }
                // The tooltip text overrides the data property name. A tooltip of " HAVING" alone
                // leaves an empty alias, so db_name is used instead.
                other_name = myCol.other_name;
                if (other_name.StartsWith(" HAVING"))//如果dgvcol的tooltip文本值定义时含有 having
                    other_name = other_name.Substring(" HAVING".Length);
                column_name = (other_name == "" ? myCol.db_name : other_name);
                if (!sql_where.EndsWith(" or "))
                    sql_where = sql_where + " and ";
                // The conversion table is keyed on the SQL column name, not the header, and only
                // an exact match on the full value text is replaced.
                value = fun_检查值转换表(column_name, tmp取值条件.txt_条件值.Text);
                if (myCol.data_Type == typeof(DateTime) && (myCol.format == "D" || myCol.format == "yyyy年MM月dd日" || myCol.format == "{0:yyyy年MM月dd日}"))
                    value = DateTime.ParseExact(value, "yyyy年M月d日", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (tmp取值条件.cb_符号.Text == "包含")
                {
                    // Contains becomes like '%value%', with single quotes doubled.
                    sql_where = sql_where + column_name + " like '%" + value.Replace("'", "''") + "%'";
                }
                else if (tmp取值条件.cb_符号.Text == "开头")
                {
                    // Starts-with becomes like 'value%', with single quotes doubled.
                    sql_where = sql_where + column_name + " like '" + value.Replace("'", "''") + "%'";
                }
                else
                {
                    if (quote != "")
                        value = value.Replace("'", "''");
                    // The box shows the operator as a word (等于, 大于...); the SQL takes its sign.
                    int k = Array.IndexOf(new[] { "等于", "不等于", "大于", "大于等于", "小于", "小于等于", "相似" }, tmp取值条件.cb_符号.Text);
                    // Maps the word in the box to its SQL sign by position, so 大于等于 at index 3
                    // gives ">=" and a numeric column yields "price >= 10"; text not in the list,
                    // such as "=", is used as it stands.
                    sql_where = sql_where + column_name + " " + (k < 0 ? tmp取值条件.cb_符号.Text : new[] { "=", "<>", ">", ">=", "<", "<=", "like" }[k]) + " " + quote + value + quote;
                }
            }//-----------for------
            // Removes a trailing " or " left by an OR box with no condition after it; 4 is the
            // length of " or ".
            if (sql_where.EndsWith(" or "))
                sql_where = sql_where.Substring(0, sql_where.Length - 4);
            return " " + sql_where + " ";
        }

        /// <summary>
        /// 验证输入的条件值是否符合列的数据类型
        /// </summary>
        private bool get验证数据结果(Type dataType, string value, string format)
        {
            // Numeric columns need text that decimal.Parse accepts in the current culture.
            if (is数值类型(dataType))
            {
                try
                {
                    decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            if (dataType == typeof(DateTime))
            {
                try
                {
                    // Columns shown in long date format need text like yyyy年M月d日; all other date
                    // columns need yyyy-M-d with one or two digit month and day. Either way the
                    // text must also parse as a date.
                    if (format == "D" || format == "yyyy年MM月dd日" || format == "{0:yyyy年MM月dd日}")
                    {
                        if (!Regex.IsMatch(value, @"^\d{4}年\d{1,2}月\d{1,2}日$"))
                            return false;
                    }
                    else if (!Regex.IsMatch(value, @"^\d{4}-\d{1,2}-\d{1,2}$"))
                    {
                        return false;
                    }
                    DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            // Types other than numeric and DateTime accept any text.
            return true;
        }

        /// <summary>
        /// 判断列的数据类型是否为数值类型
        /// </summary>
        private static bool is数值类型(Type dataType)
        {
            return dataType == typeof(decimal) || dataType == typeof(int) || dataType == typeof(long)
                || dataType == typeof(short) || dataType == typeof(byte)
                || dataType == typeof(double) || dataType == typeof(float);
        }

        /// <summary>
        /// 检查值是否被转换
        /// </summary>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            // The first entry whose column and old value both match wins; with no entries the
            // value is returned unchanged.
            if (_ColumnValChange.Count < 1)
                return oldVal;
            string newVal = "";
            string val = "";
            string columnNames = "";
            foreach (string s in _ColumnValChange)
            {
                columnNames = s.Split('|')[0];
                val = s.Split('|')[1];
                newVal = s.Split('|')[2];
                if (columnName == columnNames && oldVal == val)
                    return newVal;
            }
            return oldVal;
        }

        /// <summary>
        ///填充当前DataGridView关联的数据源的所有列  
        /// </summary>
        public void refresh_Dgv所有列()
        {
            columnMsg myCol;
            System.Windows.Forms.DataGridViewCellStyle myStyle;
            // Needs dgv_Using set first; without a grid the menu is left as it is.
            if (_dgv_Using == null) return;

            btn_查询.SubItems.Clear();

            //增加条件ToolStripMenuItems中的明细ToolStripMenuItem
            ToolStripMenuItem tempTxt;
            DataGridViewColumn col;
            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                col = _dgv_Using.Columns[i];
                // A column is offered only if it is not in NoShowColumns, is visible and its
                // tooltip does not contain 不可查询.
                if (IsCanEditColumn(col.Name) == false) continue;
                if (!col.Visible) continue;
                myCol = getColumnMsg(col);
                if (col.ToolTipText.Contains("不可查询")) continue;
                // With no ValueType the type is guessed from the display format: a format
                // containing yyyy-, yyyy/, yyyy年 or D means a date, any other non-empty format
                // such as N2 means decimal, and no format means string.
                if (myCol.data_Type == null)
                {
                    myStyle = col.DefaultCellStyle;
                    if (myStyle != null)
                    {
                        if (myStyle.Format.Contains("yyyy-") || myStyle.Format.Contains("yyyy/")
                            || myStyle.Format.Contains("yyyy年") || myStyle.Format.Contains("D"))
                            myCol.data_Type = typeof(DateTime);//如果是时间型的话
                        else if (myStyle.Format.Length > 0)
                            myCol.data_Type = typeof(decimal);
                        else
                            myCol.data_Type = typeof(string);//如果没有规定格式的话，取值为string
                    }
                }
                tempTxt = new ToolStripMenuItem();
                tempTxt.Name = "menu_条件" + i.ToString();
                // The space after 添加条件 matters: menu_添加动态条件_Click takes the text after the first
                // space as the column label.
                tempTxt.Text = "添加条件 " + col.HeaderText;
                tempTxt.Click += menu_添加动态条件_Click;
                // The column description rides on the item's Tag so the click handler can build
                // the condition from it.
                tempTxt.Tag = myCol;
                menu_增加条件.Items.Add(tempTxt);
            }
            // A separator and an OR item always end the menu, after the column items.
            ToolStripSeparator line = new ToolStripSeparator();
            menu_增加条件.Items.Add(line);
            ToolStripMenuItem or = new ToolStripMenuItem();
            or.Name = "menu_或条件";
            or.Text = "加入\"或\"条件";
            or.Click += menu_添加分隔_或_Click;
            menu_增加条件.Items.Add(or);
        }

        /// <summary>
        /// 根据列名判断该列是否可作为查询条件  false为不可 true为可
        /// </summary>
        private bool IsCanEditColumn(string columnName)
        {
            string name = "";
            // Starts false and ends as the result of the last comparison, so a match breaks out
            // with false and a full pass without a match returns true.
            bool flag = new bool();
            string[] noNeedColumns = _NoShowColumns.Split(new char[] { ',' });
            for (int i = 0; i < noNeedColumns.Length; i++)
            {
                name = noNeedColumns[i];
                if (name == columnName)
                {
                    flag = false;
                    break;
                }
                else
                {
                    flag = true;
                }
            }
            return flag;
        }
        /// <summary>
        /// 新增列值转换
        /// </summary>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Values containing '|' would shift the fields when fun_检查值转换表 splits the entry.
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }
        #region --事件区[菜单]--
        /// <summary>
        /// 添加动态条件菜单，右键菜单,增加菜单点击事件
        /// </summary>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem select_menu_项TextBox = (ToolStripMenuItem)sender;
            _Frm_新条件.DataType = ((columnMsg)select_menu_项TextBox.Tag).data_Type;
            // Takes the header text from "添加条件 header" and presets the operator to "=" with an
            // empty value.
            _Frm_新条件.lb_列名.Text = select_menu_项TextBox.Text.Substring(select_menu_项TextBox.Text.IndexOf(" ") + 1);
            _Frm_新条件.cb_符号.Text = "=";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();
            _Frm_新条件.format = ((columnMsg)select_menu_项TextBox.Tag).format;
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // The Tag's description carries the type guessed by refresh_Dgv所有列, unlike the
                // right-click path, which rebuilds it from the column.
                Add_新条件((columnMsg)select_menu_项TextBox.Tag);
            }
        }
        /// <summary>
        /// 添加加号或or,右键菜单,增加菜单点击事件
        /// </summary>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // An OR box gets an empty column description and is_OR set; getWhereOrHaving only
            // reads its is_OR flag.
            Common.MagicCond myValBox = new Common.MagicCond();
            int width = myValBox.lb_列名.Width;
            myValBox.columnMsg = new columnMsg();
            myValBox.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            myValBox.is_OR = true;
            if (_is横向)
            {
                // Horizontally the box is narrowed to its label width, since it holds no value.
                myValBox.Width = width;
            }
            else
            {
                myValBox.lb_列名.Width = width;
            }
            this.Panel_Conds.Controls.Add(myValBox);
            myValBox.BringToFront();
            if (_is横向)
            {
                // Same growth rule as in Add_新条件; unlike that method, adding an OR box does not
                // raise the query event.
                if ((myValBox.Left + myValBox.Width) > this.Panel_Conds.Width)
                {
                    int oldWidth = this.Width;
                    this.Width = myValBox.Left + myValBox.Width + this.panel_Right.Width + 4;
                    _宽度增长量 += this.Width - oldWidth;
                }
            }
            else
            {
                if ((myValBox.Top + myValBox.Height) > this.Panel_Conds.Height)
                {
                    int oldHeight = this.Height;
                    this.Height = myValBox.Top + myValBox.Height + this.panel_Bottom.Height + 4;
                    _高度增长量 += this.Height - oldHeight;
                }
            }
        }

        /// <summary>
        /// DGV单元格点击事件
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;
            if (is显示鼠标右键菜单 == false)
                return;
            // The menu is reattached on every mouse down while this control is visible and removed
            // while it is hidden, so a hidden query control adds no menu to the grid.
            if (this.Visible)
            {
                _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
            }
            else
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }

            // Only a right click on a data cell goes on; header clicks have index -1.
            if (e.Button != MouseButtons.Right) return;//右单击表格
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The clicked cell is stored on the dialog, and 本列查询等于_Click reads it back from there.
            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            //查看列类型是否为字符串，如果是，则可以选择Like、开头、包含，否则可以选择大于、小于
            bool flag_IsString = (_dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string));

            本列查询大于.Visible = !flag_IsString;
            本列查询大于等于.Visible = !flag_IsString;
            本列查询小于.Visible = !flag_IsString;
            本列查询小于等于.Visible = !flag_IsString;
            本列查询Like.Visible = flag_IsString;
            本列查询开头.Visible = flag_IsString;
            本列查询包含.Visible = flag_IsString;
        }

        /// <summary>
        /// Shared by all nine operator items in the grid menu, which differ only in their text.
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;
            // The shown item texts have no space, so IndexOf returns -1 and the whole text goes to
            // the dialog's operator box.
            string operator_Str = ((ToolStripMenuItem)sender).Text;

            int _iDgv当前行;
            _iDgv当前行 = _Frm_新条件._iDgv当前行;
            int _iDgv当前列;
            _iDgv当前列 = _Frm_新条件._iDgv当前列;
            DataGridViewColumn dgvCol = _dgv_Using.Columns[_iDgv当前列];

            if (dgvCol.ToolTipText.Contains("不可查询"))
            {
                MessageBox.Show((dgvCol.HeaderText == "" ? "此列" : dgvCol.HeaderText) + "不能作为查询条件");
                return;
            }
            object cellValue = _dgv_Using.Rows[_iDgv当前行].Cells[_iDgv当前列].Value;
            // A cell with no value opens no dialog.
            if (cellValue == null) return;

            _Frm_新条件.DataType = dgvCol.ValueType;//设置Frm新条件窗口的列类型属性
            _Frm_新条件.cb_符号.Text = operator_Str.Substring(operator_Str.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = dgvCol.HeaderText;
            _Frm_新条件.txt_dgv列名.Text = dgvCol.Name;//获得DataGridView列的名字
            _Frm_新条件.format = dgvCol.DefaultCellStyle.Format;

            string tmp = cellValue.ToString();
            // A formatted decimal is shown in its display format without group separators, so
            // 1234.5 with N2 becomes 1234.50, which decimal.Parse accepts.
            if (_Frm_新条件.DataType == typeof(decimal) && _Frm_新条件.format != "")
                tmp = Frame.DataType.decimal_from_obj(tmp).ToString(_Frm_新条件.format).Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
            _Frm_新条件.txt_条件值.Text = tmp;

            //是否是时间类型
            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                // Dates use yyyy-MM-dd unless the column has another format, in which case the
                // long form that get验证数据结果 expects is used; a failed cast is ignored and the plain
                // text stays.
                try
                {
                    string tmp2 = "yyyy-MM-dd";
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd")
                        tmp2 = "yyyy年MM月dd日";
                    _Frm_新条件.txt_条件值.Text = ((DateTime)cellValue).ToString(tmp2);
                }
                catch
                {
                }
            }
            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // Builds the condition from the column itself, so its type is the column's
                // ValueType, with no guessing from the format.
                Add_新条件(getColumnMsg(dgvCol));
            }
        }
        /// <summary>
        /// 在新条件容器panel中添加条件
        /// </summary>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            //点击按钮下拉菜单显示
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);

        }
        #endregion

        /// <summary>
        /// 添加条件
        /// </summary>
        /// <param name="myCol">要添加的的列条件</param>
        private void Add_新条件(columnMsg myCol)
        {
            /*--添加条件框--*/
            MagicCond myValBox = new MagicCond();

            // Copies the dialog's column label, operator and value after it closes with OK.
            myValBox.columnMsg = myCol;
            myValBox.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            myValBox.lb_列名.Text = _Frm_新条件.lb_列名.Text;
            myValBox.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            
            myValBox.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            // Enter in the value box re-runs the query without the query button.
            myValBox.txt_条件值.KeyPress += magicCond_KeyPress;
            this.Panel_Conds.Controls.Add(myValBox);
            myValBox.BringToFront();

            if (_is横向)
            {
                // Grows the control only when the new box extends past the panel. Vertically, with
                // a panel height of 87, a box at Top 87 with height 25 makes the height 87 + 25 +
                // 24 + 4 = 140, adding 29 to _高度增长量.
                if ((myValBox.Left + myValBox.Width) > this.Panel_Conds.Width)
                {
                    int oldWidth = this.Width;
                    this.Width = myValBox.Left + myValBox.Width + this.panel_Right.Width + 4; ;
                    _宽度增长量 += this.Width - oldWidth;
                }
            }
            else
            {
                if ((myValBox.Top + myValBox.Height) > this.Panel_Conds.Height)
                {
                    int oldHeight = this.Height;
                    this.Height = myValBox.Top + myValBox.Height + this.panel_Bottom.Height + 4;
                    _高度增长量 += this.Height - oldHeight;
                }
            }
            NewCondQuery_Active();
        }

        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Shrinks by the removed box's size but no more than the growth left, so the control
            // never gets smaller than its starting size. With 29 recorded and a box of 25 removed,
            // it shrinks by 25 and 4 stays.
            if (_is横向)
            {
                int shrink = Math.Min(e.Control.Width, _宽度增长量);
                this.Width = this.Width - shrink;
                _宽度增长量 -= shrink;
            }
            else
            {
                int shrink = Math.Min(e.Control.Height, _高度增长量);
                this.Height = this.Height - shrink;
                _高度增长量 -= shrink;
            }
            NewCondQuery_Active();
        }
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        /// <summary>
        /// 得到列描述对象
        /// </summary>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg _colMsg = new columnMsg();

            // The leading space is required: only a tooltip starting with " HAVING" marks the
            // column as a HAVING condition, and the whole tooltip becomes other_name.
            _colMsg.is_HavingSql = dgvCol.ToolTipText.StartsWith(" HAVING");
            _colMsg.db_name = dgvCol.DataPropertyName;
            _colMsg.show_name = dgvCol.HeaderText;
            _colMsg.other_name = dgvCol.ToolTipText;
            _colMsg.data_Type = dgvCol.ValueType;
            _colMsg.format = dgvCol.DefaultCellStyle.Format;
            return _colMsg;
        }
    }
}
