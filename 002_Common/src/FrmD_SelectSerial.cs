/*
 * Lets the user pick serial numbers of one goods item in one warehouse, either by ticking grid
 * rows or by typing one serial per line on a second tab. The caller sets the public fields before
 * showing it. The load handler queries stock serials with them, hides those listed in _str_不显示序列号
 * and ticks those already in _str_序列号s. The OK handler rebuilds _str_序列号s from the active tab,
 * checks typed serials against the grid and a length limit, and returns the list wrapped in
 * commas, so the same string can be passed back in on the next opening.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class FrmD_SelectSerial : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_批量选择序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_选择序列号;
        private System.Windows.Forms.RichTextBox txt_批量选择序列号;
        private Frame.Check_All chk_选中;
        /// <summary>
        /// Grid column names 选中 and 序列号 are used as cell indexers in the handlers, so renaming a
        /// column breaks those lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;

        public int _int_商品ID;
        public int _int_仓库ID;
        /// <summary>
        /// Comma-separated serials: input for pre-ticking rows and, after OK, the result, e.g.
        /// ",A,B,".
        /// </summary>
        public string _str_序列号s = "";
        /// <summary>
        /// Comma-separated serials that are left out of the grid and rejected when typed on the
        /// batch tab.
        /// </summary>
        public string _str_不显示序列号 = "";
        public decimal _deci_商品数量;
        public decimal _deci_进价;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 序列号 column binds to the 序列号 property of the loaded objects, and the batch text box
        /// starts with placeholder text that the Enter and Leave handlers swap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.tabItem_选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_批量选择序列号 = new System.Windows.Forms.RichTextBox();
            this.tabItem_批量选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panel_Top.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
            this.panel_Main.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
            this.panel_Main.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panel_Main.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(478, 40);
            this.lb_Caption.Text = "选择序列号";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.序列号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(476, 254);
            this.dgv_Main.TabIndex = 33;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(478, 283);
            this.tabControl1.Style = (DevComponents.DotNetBar.eTabStripStyle)9;
            this.tabControl1.TabIndex = 34;
            this.tabControl1.TabLayoutType = (DevComponents.DotNetBar.eTabLayoutType)1;
            this.tabControl1.Tabs.Add(this.tabItem_选择序列号);
            this.tabControl1.Tabs.Add(this.tabItem_批量选择序列号);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_选择序列号;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(12, 4);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 34;
            this.chk_选中.UseVisualStyleBackColor = true;
            this.chk_选中.Visible = false;
            // 
            // tabItem_选择序列号
            // 
            this.tabItem_选择序列号.AttachedControl = this.tabControlPanel1;
            this.tabItem_选择序列号.Name = "tabItem_选择序列号";
            this.tabItem_选择序列号.Text = "选择序列号";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_批量选择序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_批量选择序列号;
            // 
            // txt_批量选择序列号
            // 
            this.txt_批量选择序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_批量选择序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_批量选择序列号.Location = new System.Drawing.Point(1, 1);
            this.txt_批量选择序列号.MaxLength = 2000;
            this.txt_批量选择序列号.Name = "txt_批量选择序列号";
            this.txt_批量选择序列号.Size = new System.Drawing.Size(476, 254);
            this.txt_批量选择序列号.TabIndex = 1;
            this.txt_批量选择序列号.Text = "一行一个序列号，格式：序列号：10000001";
            this.txt_批量选择序列号.Enter += new System.EventHandler(this.txt_批量选择序列号_Enter);
            this.txt_批量选择序列号.Leave += new System.EventHandler(this.txt_批量选择序列号_Leave);
            // 
            // tabItem_批量选择序列号
            // 
            this.tabItem_批量选择序列号.AttachedControl = this.tabControlPanel2;
            this.tabItem_批量选择序列号.Name = "tabItem_批量选择序列号";
            this.tabItem_批量选择序列号.Text = "批量选择序列号";
            // 
            // FrmD_SelectSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmD_SelectSerial()
        {
            InitializeComponent();
        }

        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            // Without AutoGenerateColumns off, binding would add a column for every property of
            // the loaded objects.
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.DataSource = null;

            string func;
            // The condition follows "where 1=1" in db_NowLib_serial.SelectByCond: the serials of
            // this goods item held in this warehouse.
            func = " and 商品ID = " + _int_商品ID.ToString() + " and 仓库ID = " + _int_仓库ID.ToString();

            // Under 个别计价法 costing, only the serials received at this purchase price.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                func += " and 进价 = " + _deci_进价.ToString();

            Parameters.os_NowLib_serial Outos = Parameters.biz_NowLib_serial.Query_osByCond(func);

            // A null query result leaves the grid unbound and empty.
            if (null == Outos)
                return;

            List<Parameters.o_NowLib_serial> o = new List<Parameters.o_NowLib_serial>();
            bool bo_Check;

            foreach (Parameters.o_NowLib_serial item in Outos.objs)
            {
                bo_Check = true;

                // Empty pieces from leading, trailing or doubled commas are skipped, so ",A,,B,"
                // excludes only A and B.
                foreach (string str in this._str_不显示序列号.Split(','))
                {
                    if (str == "")
                        continue;

                    if (str == item.序列号)
                    {
                        bo_Check = false;
                        break;
                    }
                }

                if (bo_Check)
                    o.Add(item);
            }

            this.dgv_Main.DataSource = o;

            // Runs after binding because the check cells exist only once rows are generated.
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (Is_选中序列号(this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString()))
                    this.dgv_Main.Rows[i].Cells["选中"].Value = 1;
                else
                    this.dgv_Main.Rows[i].Cells["选中"].Value = 0;
            }
        }

        private bool Is_选中序列号(string str_序列号)
        {
            // Trimming commas first makes ",A,B," split into A and B with no empty entries; an
            // empty or all-comma list ticks nothing.
            if (_str_序列号s.Trim(',') == "")
                return false;

            foreach (string item in _str_序列号s.Trim(',').Split(','))
            {
                if (str_序列号 == item)
                    return true;
            }

            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared first, so the result reflects only the tab active when OK is pressed.
            _str_序列号s = "";

            if (tabControl1.SelectedTab == tabItem_选择序列号)
            {
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    if (Frame.DataType.int_from_obj(this.dgv_Main.Rows[i].Cells["选中"].Value) == 1)
                    {
                        this._str_序列号s = this._str_序列号s + "," + this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
                    }
                }
            }
            else
            {
                // The text still holds the placeholder, so nothing was typed.
                if (this.txt_批量选择序列号.Text.Contains("格式"))
                {
                    // Setting DialogResult to None keeps the dialog open after the message.
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("请输入序列号");
                    return;
                }

                // Blank lines are dropped, so lines " A ", "" and "B" build ",A,B", trimmed below
                // to "A,B".
                foreach (string item in this.txt_批量选择序列号.Lines)
                {
                    string str_选择;
                    str_选择 = item.Trim();

                    if (str_选择 == "")
                        continue;

                    _str_序列号s += "," + str_选择;
                }
            }

            _str_序列号s = _str_序列号s.Trim(',');

            // Typed serials are checked in order: not in the excluded list, present in the grid,
            // then no repeats; the first failing check stops OK.
            if (tabControl1.SelectedTab == tabItem_批量选择序列号)
            {
                string s = "";

                foreach (string item in _str_序列号s.Split(','))
                {
                    if (item == "")
                        continue;

                    foreach (string str in this._str_不显示序列号.Split(','))
                    {
                        if (str == "")
                            continue;

                        if (item == str)
                            s = s + item + ",";
                    }
                }

                if (s != "")
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("序列号被其它商品使用：" + s);
                    return;
                }

                foreach (string item in this.txt_批量选择序列号.Lines)
                {
                    string str_选择 = item.Trim();

                    if (str_选择 == "")
                        continue;

                    // Stock means a row in the grid, which already lacks excluded serials and,
                    // under 个别计价法, serials at other purchase prices.
                    if (!Check_批量选择序列号_存在库存(str_选择))
                        s = s + "," + str_选择;
                }

                if (s != "")
                {
                    this.DialogResult = DialogResult.None;
                    s = "序列号没有库存：" + s;
                    MessageBox.Show(s);
                    return;
                }

                s = Check_批量选择序列号_存在重复();
                if (s != "")
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("序列号存在重复：" + s);
                    return;
                }
            }

            // The limit is 250 characters for that database setting and 4000 otherwise, measured
            // before the wrapping commas are added.
            if (Frame.global_Set.isAccessDatabase && Frame.global_Set.str_单机数据库类型 == "SQL.SQL")
            {
                if (this._str_序列号s.Length > 250)
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("选择批量序列号太多");
                    return;
                }
            }
            else if (this._str_序列号s.Length > 4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("选择批量序列号太多");
                return;
            }

            // Wrapping in commas lets a caller match ",A," without partial hits and lets Is_选中序列号
            // read the value back.
            this._str_序列号s = "," + this._str_序列号s + ",";
        }

        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // Matches exact text only, so case or inner spaces count as different serials.
                if (this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() == str_序列号 && str_序列号 != "")
                    return true;
            }

            return false;
        }

        private string Check_批量选择序列号_存在重复()
        {
            string str_return = "";

            this._str_序列号s = this._str_序列号s.Trim();
            if (this._str_序列号s == "")
                return "";

            // Every pair is compared; the result holds only the last repeat found, e.g. "A,B,A,B"
            // gives ",B".
            string[] strs = this._str_序列号s.Trim().Split(',');

            for (int i = 0; i < strs.Length - 1; i++)
            {
                for (int j = i + 1; j < strs.Length; j++)
                {
                    if (strs[i].ToString() == strs[j].ToString())
                        str_return = "," + strs[i].ToString();
                }
            }

            return str_return;
        }

        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus so typed text does not mix with it.
            if (this.txt_批量选择序列号.Text.Contains("格式"))
                this.txt_批量选择序列号.Text = "";
        }

        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            // An empty or whitespace-only box gets the placeholder back, which OK then treats as
            // no input.
            if (this.txt_批量选择序列号.Text.TrimStart().TrimEnd() == "")
                this.txt_批量选择序列号.Text = "一行一个序列号，格式：序列号：10000001";
        }
    }
}
