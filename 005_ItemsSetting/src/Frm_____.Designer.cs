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
            this.GoodsTypeTree.Appearance = System.Windows.Forms.TreeViewAppearance.Minimal;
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
            this.btn_查询.MagicQuery查询事件 += new Common.MagicQueryHandle(this.btn_查询_MagicQuery查询事件);
            // 
            // txt_合计
            // 
            this.txt_合计.bl_仅接收数值 = true;
            this.txt_合计.Enabled = false;
            this.txt_合计.i_小数位数 = 0;
            this.txt_合计.ky_回车键 = System.Windows.Forms.Keys.None;
            this.txt_合计.Location = new System.Drawing.Point(732, 36);
            this.txt_合计.Margin = new System.Windows.Forms.Padding(2);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Os_焦点跳转模式 = Frame.Dorlavio.焦点跳转模式.自动;
            this.txt_合计.Size = new System.Drawing.Size(129, 19);
            this.txt_合计.TabIndex = 115;
            this.txt_合计.Text = "0";
            this.txt_合计.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_合计.txt_对齐方式 = Frame.Dorlavio.字段对齐方式.右对齐;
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
            this.txt_品名.bl_仅接收数值 = false;
            this.txt_品名.i_小数位数 = 0;
            this.txt_品名.ky_回车键 = System.Windows.Forms.Keys.None;
            this.txt_品名.Location = new System.Drawing.Point(279, 36);
            this.txt_品名.Margin = new System.Windows.Forms.Padding(2);
            this.txt_品名.Multiline = false;
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Os_焦点跳转模式 = Frame.Dorlavio.焦点跳转模式.自动;
            this.txt_品名.Size = new System.Drawing.Size(122, 19);
            this.txt_品名.TabIndex = 124;
            this.txt_品名.txt_对齐方式 = Frame.Dorlavio.字段对齐方式.左对齐;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.bl_仅接收数值 = false;
            this.txt_拼音码.i_小数位数 = 0;
            this.txt_拼音码.ky_回车键 = System.Windows.Forms.Keys.None;
            this.txt_拼音码.Location = new System.Drawing.Point(137, 36);
            this.txt_拼音码.Margin = new System.Windows.Forms.Padding(2);
            this.txt_拼音码.Multiline = false;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Os_焦点跳转模式 = Frame.Dorlavio.焦点跳转模式.自动;
            this.txt_拼音码.Size = new System.Drawing.Size(138, 19);
            this.txt_拼音码.TabIndex = 125;
            this.txt_拼音码.txt_对齐方式 = Frame.Dorlavio.字段对齐方式.左对齐;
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

        }

        #endregion


    }
}
