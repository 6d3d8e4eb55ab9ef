namespace ItemsSetting
{
    partial class Frm_提成设置
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvToolButton2 = new global::Frame.MyControls.dgvToolButton();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tab_Main = new global::DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new global::DevComponents.DotNetBar.TabControlPanel();
            this.tab_商品 = new global::DevComponents.DotNetBar.TabItem();
            this.tab_折扣分类 = new global::DevComponents.DotNetBar.TabItem();
            this.lb_顾客名称 = new global::System.Windows.Forms.Label();
            this.lb_拼音码 = new global::System.Windows.Forms.Label();
            this.tabControlPanel2 = new global::DevComponents.DotNetBar.TabControlPanel();
            this.tab_业务员 = new global::DevComponents.DotNetBar.TabItem();
            this.dgvToolButton1 = new global::Frame.MyControls.dgvToolButton();
            this.label1 = new global::System.Windows.Forms.Label();
            this.txt_业务员合计 = new global::Frame.TextBoxLine();
            this.btn_保存业务员提成 = new global::DevComponents.DotNetBar.ButtonX();
            this.label3 = new global::System.Windows.Forms.Label();
            this.txt_姓名 = new global::Frame.TextNumBox();
            this.员工ID = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.职务 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.提成比例 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标记_业务员 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.百分比提成 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单品提成 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改标记 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.Controls.Add(this.dgvToolButton2);
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            this.Controls.Add(this.label2);
            this.tab_Main.Name = "tab_Main";
            this.Controls.Add(this.tab_Main);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_商品.Name = "tab_商品";
            this.tab_Main.Tabs.Add(this.tab_商品);
            this.tab_商品.Text = "商品";
            this.tab_折扣分类.Name = "tab_折扣分类";
            this.tab_Main.Tabs.Add(this.tab_折扣分类);
            this.tab_折扣分类.Text = "折扣分类";
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Text = "顾客名称";
            this.Controls.Add(this.lb_顾客名称);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            this.Controls.Add(this.lb_拼音码);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_业务员.Name = "tab_业务员";
            this.tab_Main.Tabs.Add(this.tab_业务员);
            this.tab_业务员.Text = "业务员";
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.Controls.Add(this.dgvToolButton1);
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            this.Controls.Add(this.label1);
            this.txt_业务员合计.Name = "txt_业务员合计";
            this.Controls.Add(this.txt_业务员合计);
            this.btn_保存业务员提成.Name = "btn_保存业务员提成";
            this.btn_保存业务员提成.Text = "保存业务员提成";
            this.Controls.Add(this.btn_保存业务员提成);
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            this.Controls.Add(this.label3);
            this.txt_姓名.Name = "txt_姓名";
            this.Controls.Add(this.txt_姓名);
            this.tabControlPanel1.TabItem = this.tab_商品;
            this.tab_商品.AttachedControl = this.tabControlPanel1;
            this.tabControlPanel2.TabItem = this.tab_折扣分类;
            this.tab_折扣分类.AttachedControl = this.tabControlPanel2;
            this.btn_保存业务员提成.Click += new System.EventHandler(this.btn_保存业务员提成_Click);
            this.GoodsTypeTree = new Common.GoodsTree();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_查询 = new Common.MagicQuery();
            this.txt_合计 = new Frame.TextBoxLine();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.txt_品名 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.chk_仅显示设置商品 = new System.Windows.Forms.CheckBox();
            this.dgv_业务员 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_查询业务员 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).BeginInit();
            this.SuspendLayout();
            // 
            // GoodsTypeTree
            // 
            this.GoodsTypeTree.Location = new System.Drawing.Point(0, 61);
            this.GoodsTypeTree.Margin = new System.Windows.Forms.Padding(2);
            this.GoodsTypeTree.Name = "GoodsTypeTree";
            this.GoodsTypeTree.Size = new System.Drawing.Size(138, 627);
            this.GoodsTypeTree.TabIndex = 15;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.EnableHeadersVisualStyles = false;
            this.dgv_Main.Location = new System.Drawing.Point(137, 16);
            this.dgv_Main.Margin = new System.Windows.Forms.Padding(2);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Main.RowTemplate.Height = 27;
            this.dgv_Main.Size = new System.Drawing.Size(581, 562);
            this.dgv_Main.TabIndex = 117;
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            // 
            // btn_查询
            // 
            this.btn_查询.BackColor = System.Drawing.Color.Transparent;
            this.btn_查询.Location = new System.Drawing.Point(695, 36);
            this.btn_查询.Margin = new System.Windows.Forms.Padding(2);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(23, 19);
            this.btn_查询.TabIndex = 116;
            this.btn_查询.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.btn_查询_MagicQuery查询事件);
            // 
            // txt_合计
            // 
            this.txt_合计.Enabled = false;
            this.txt_合计.Location = new System.Drawing.Point(732, 36);
            this.txt_合计.Margin = new System.Windows.Forms.Padding(2);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(129, 19);
            this.txt_合计.TabIndex = 115;
            this.txt_合计.Text = "0";
            this.txt_合计.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_保存
            // 
            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.AutoSizeMode = DevComponents.DotNetBar.eButtonAutoSizeMode.WidthAndHeight;
            this.btn_保存.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_保存.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_保存.ForeColor = System.Drawing.Color.Blue;
            this.btn_保存.Location = new System.Drawing.Point(879, 28);
            this.btn_保存.Margin = new System.Windows.Forms.Padding(2);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(72, 35);
            this.btn_保存.TabIndex = 120;
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);
            // 
            // txt_品名
            // 
            this.txt_品名.DecimalPlaces = 0;
            this.txt_品名.Location = new System.Drawing.Point(279, 36);
            this.txt_品名.Margin = new System.Windows.Forms.Padding(2);
            this.txt_品名.Multiline = false;
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(122, 19);
            this.txt_品名.TabIndex = 124;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.Location = new System.Drawing.Point(137, 36);
            this.txt_拼音码.Margin = new System.Windows.Forms.Padding(2);
            this.txt_拼音码.Multiline = false;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(138, 19);
            this.txt_拼音码.TabIndex = 125;
            // 
            // chk_仅显示设置商品
            // 
            this.chk_仅显示设置商品.AutoSize = true;
            this.chk_仅显示设置商品.Checked = true;
            this.chk_仅显示设置商品.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_仅显示设置商品.Location = new System.Drawing.Point(413, 37);
            this.chk_仅显示设置商品.Name = "chk_仅显示设置商品";
            this.chk_仅显示设置商品.Size = new System.Drawing.Size(120, 16);
            this.chk_仅显示设置商品.TabIndex = 126;
            this.chk_仅显示设置商品.Text = "仅显示设置过的商品";
            this.chk_仅显示设置商品.UseVisualStyleBackColor = true;
            // 
            // dgv_业务员
            // 
            this.dgv_业务员.AllowUserToAddRows = false;
            this.dgv_业务员.AllowUserToDeleteRows = false;
            this.dgv_业务员.BackgroundColor = System.Drawing.Color.White;
            this.dgv_业务员.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_业务员.EnableHeadersVisualStyles = false;
            this.dgv_业务员.Location = new System.Drawing.Point(720, 16);
            this.dgv_业务员.Margin = new System.Windows.Forms.Padding(2);
            this.dgv_业务员.MultiSelect = false;
            this.dgv_业务员.Name = "dgv_业务员";
            this.dgv_业务员.ReadOnly = true;
            this.dgv_业务员.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_业务员.RowTemplate.Height = 27;
            this.dgv_业务员.Size = new System.Drawing.Size(141, 64);
            this.dgv_业务员.TabIndex = 127;
            // 
            // btn_查询业务员
            // 
            this.btn_查询业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询业务员.AutoSizeMode = DevComponents.DotNetBar.eButtonAutoSizeMode.WidthAndHeight;
            this.btn_查询业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_查询业务员.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_查询业务员.ForeColor = System.Drawing.Color.Blue;
            this.btn_查询业务员.Location = new System.Drawing.Point(863, 28);
            this.btn_查询业务员.Margin = new System.Windows.Forms.Padding(2);
            this.btn_查询业务员.Name = "btn_查询业务员";
            this.btn_查询业务员.Size = new System.Drawing.Size(13, 35);
            this.btn_查询业务员.TabIndex = 128;
            this.btn_查询业务员.Text = "↑";
            this.btn_查询业务员.Click += new System.EventHandler(this.btn_查询业务员_Click);
            // 
            // Frm_提成设置
            // 
            this.AcceptButton = this.btn_查询;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btn_查询;
            this.ClientSize = new System.Drawing.Size(995, 664);
            this.Controls.Add(this.btn_查询业务员);
            this.Controls.Add(this.dgv_业务员);
            this.Controls.Add(this.chk_仅显示设置商品);
            this.Controls.Add(this.txt_拼音码);
            this.Controls.Add(this.txt_品名);
            this.Controls.Add(this.btn_保存);
            this.Controls.Add(this.GoodsTypeTree);
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.btn_查询);
            this.Controls.Add(this.txt_合计);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Frm_提成设置";
            this.Text = "提成设置";
            this.Load += new System.EventHandler(this.Frm_提成设置_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务员)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.chk_仅显示设置商品.CheckedChanged += new System.EventHandler(this.chk_仅显示设置商品_CheckedChanged);
            this.GoodsTypeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.GoodsTypeTree_AfterSelect);
            this.dgv_业务员.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_业务员_CellValueChanged);
            this.dgv_业务员.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_业务员_DataError);
            this.员工ID.Name = "员工ID";
            this.员工ID.DataPropertyName = "员工ID";
            this.员工ID.HeaderText = "员工ID";
            this.dgv_业务员.Columns.Add(this.员工ID);
            this.姓名.Name = "姓名";
            this.姓名.DataPropertyName = "姓名";
            this.姓名.HeaderText = "姓名";
            this.dgv_业务员.Columns.Add(this.姓名);
            this.性别.Name = "性别";
            this.性别.DataPropertyName = "性别";
            this.性别.HeaderText = "性别";
            this.dgv_业务员.Columns.Add(this.性别);
            this.职务.Name = "职务";
            this.职务.DataPropertyName = "职务";
            this.职务.HeaderText = "职务";
            this.dgv_业务员.Columns.Add(this.职务);
            this.提成比例.Name = "提成比例";
            this.提成比例.DataPropertyName = "提成比例";
            this.提成比例.HeaderText = "提成比例";
            this.dgv_业务员.Columns.Add(this.提成比例);
            this.修改标记_业务员.Name = "修改标记_业务员";
            this.修改标记_业务员.DataPropertyName = "修改标记_业务员";
            this.修改标记_业务员.HeaderText = "修改标记_业务员";
            this.dgv_业务员.Columns.Add(this.修改标记_业务员);
            this.商品ID.Name = "商品ID";
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.dgv_Main.Columns.Add(this.商品ID);
            this.品名.Name = "品名";
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.dgv_Main.Columns.Add(this.品名);
            this.规格.Name = "规格";
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.dgv_Main.Columns.Add(this.规格);
            this.单位.Name = "单位";
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.dgv_Main.Columns.Add(this.单位);
            this.品牌.Name = "品牌";
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.dgv_Main.Columns.Add(this.品牌);
            this.售价.Name = "售价";
            this.售价.DataPropertyName = "售价";
            this.售价.HeaderText = "售价";
            this.dgv_Main.Columns.Add(this.售价);
            this.百分比提成.Name = "百分比提成";
            this.百分比提成.DataPropertyName = "百分比提成";
            this.百分比提成.HeaderText = "百分比提成";
            this.dgv_Main.Columns.Add(this.百分比提成);
            this.单品提成.Name = "单品提成";
            this.单品提成.DataPropertyName = "单品提成";
            this.单品提成.HeaderText = "单品提成";
            this.dgv_Main.Columns.Add(this.单品提成);
            this.备注.Name = "备注";
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.dgv_Main.Columns.Add(this.备注);
            this.修改标记.Name = "修改标记";
            this.修改标记.DataPropertyName = "修改标记";
            this.修改标记.HeaderText = "修改标记";
            this.dgv_Main.Columns.Add(this.修改标记);
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "PDID", DataPropertyName = "PDID", HeaderText = "PDID" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "GoodsNumber", DataPropertyName = "GoodsNumber", HeaderText = "GoodsNumber" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "GoodsSize", DataPropertyName = "GoodsSize", HeaderText = "GoodsSize" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Place", DataPropertyName = "Place", HeaderText = "Place" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "GoodsName", DataPropertyName = "GoodsName", HeaderText = "GoodsName" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "零售价", DataPropertyName = "零售价", HeaderText = "零售价" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "一级提成", DataPropertyName = "一级提成", HeaderText = "一级提成" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "提成", DataPropertyName = "提成", HeaderText = "提成" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "BH", DataPropertyName = "BH", HeaderText = "BH" });
            this.dgv_Main.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "隐藏", DataPropertyName = "隐藏", HeaderText = "隐藏" });
            this.dgv_业务员.Columns.Add(new global::System.Windows.Forms.DataGridViewTextBoxColumn { Name = "业务员修改标记", DataPropertyName = "业务员修改标记", HeaderText = "业务员修改标记" });

        }

        #endregion


    }
}
