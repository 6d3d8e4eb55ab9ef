namespace Stock
{
    partial class Frm_LoadExcel_采购入库商品导入
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
 

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 False。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码
        // Written from this form's code (the region came empty), laid out as the sales-order import
        // beside it: step 1 picks the Excel file and sheet, step 2 matches the rows to goods.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.lb_匹配商品方式 = new System.Windows.Forms.Label();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // step 1: the Excel file and its sheet
            this.label4.Text = "Excel文件";
            this.label4.Location = new System.Drawing.Point(20, 24);
            this.label4.AutoSize = true;
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(100, 20);
            this.txt_Excel文件路径.Size = new System.Drawing.Size(420, 23);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Text = "选择";
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(530, 20);
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(75, 23);
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.label3.Text = "工作表";
            this.label3.Location = new System.Drawing.Point(20, 60);
            this.label3.AutoSize = true;
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(100, 56);
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 23);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Location = new System.Drawing.Point(100, 96);
            this.btn_查看模板.Size = new System.Drawing.Size(90, 23);
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.btn_导入说明.Name = "btn_导入说明";
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.Location = new System.Drawing.Point(200, 96);
            this.btn_导入说明.Size = new System.Drawing.Size(90, 23);
            this.btn_导入说明.Click += new System.EventHandler(this.btn_导入说明_Click);
            this.labelX6.Text = "请选择要导入的Excel文件和工作表";
            this.labelX6.Location = new System.Drawing.Point(20, 140);
            this.labelX6.Size = new System.Drawing.Size(400, 23);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabControlPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label4, this.txt_Excel文件路径, this.btn_选择Excel文件位置,
                this.label3, this.cb_ExcelWorkSheet, this.btn_查看模板, this.btn_导入说明, this.labelX6 });
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步";
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            // step 2: matching and the matched rows
            this.lb_匹配商品方式.Text = "匹配方式";
            this.lb_匹配商品方式.Location = new System.Drawing.Point(8, 8);
            this.lb_匹配商品方式.AutoSize = true;
            this.txt_匹配方式.Name = "txt_匹配方式";
            this.txt_匹配方式.ReadOnly = true;
            this.txt_匹配方式.Location = new System.Drawing.Point(80, 4);
            this.txt_匹配方式.Size = new System.Drawing.Size(260, 23);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            this.btn_修改.Location = new System.Drawing.Point(350, 4);
            this.btn_修改.Size = new System.Drawing.Size(60, 23);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_开始匹配.Name = "btn_开始匹配";
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.Location = new System.Drawing.Point(420, 4);
            this.btn_开始匹配.Size = new System.Drawing.Size(80, 23);
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.lb_提示1.Location = new System.Drawing.Point(510, 2);
            this.lb_提示1.AutoSize = true;
            this.lb_提示2.Location = new System.Drawing.Point(510, 18);
            this.lb_提示2.AutoSize = true;
            this.panel_匹配商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_匹配商品.Height = 36;
            this.panel_匹配商品.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_匹配商品方式, this.txt_匹配方式, this.btn_修改, this.btn_开始匹配,
                this.lb_提示1, this.lb_提示2 });
            this.商品ID.Name = "商品ID"; this.商品ID.HeaderText = "商品ID"; this.商品ID.Visible = false;
            this.匹配.Name = "匹配"; this.匹配.HeaderText = "匹配";
            this.分类.Name = "分类"; this.分类.HeaderText = "分类";
            this.品名.Name = "品名"; this.品名.HeaderText = "品名";
            this.品牌.Name = "品牌"; this.品牌.HeaderText = "品牌";
            this.规格.Name = "规格"; this.规格.HeaderText = "规格";
            this.单位.Name = "单位"; this.单位.HeaderText = "单位";
            this.条码.Name = "条码"; this.条码.HeaderText = "条码";
            this.商家编码.Name = "商家编码"; this.商家编码.HeaderText = "商家编码";
            this.数量.Name = "数量"; this.数量.HeaderText = "数量";
            this.序列号.Name = "序列号"; this.序列号.HeaderText = "序列号";
            this.进价.Name = "进价"; this.进价.HeaderText = "进价";
            this.金额.Name = "金额"; this.金额.HeaderText = "金额";
            this.批号.Name = "批号"; this.批号.HeaderText = "批号";
            this.有效期.Name = "有效期"; this.有效期.HeaderText = "有效期";
            this.备注.Name = "备注"; this.备注.HeaderText = "备注";
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.商品ID, this.匹配, this.分类, this.品名, this.品牌, this.规格,
                this.单位, this.条码, this.商家编码, this.数量, this.序列号, this.进价, this.金额, this.批号, this.有效期, this.备注 });
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步";
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            // the step buttons
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Enabled = false;
            this.btn_上一步.Location = new System.Drawing.Point(420, 8);
            this.btn_上一步.Size = new System.Drawing.Size(80, 26);
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Location = new System.Drawing.Point(510, 8);
            this.btn_下一步.Size = new System.Drawing.Size(80, 26);
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Enabled = false;
            this.btn_导入数据.Location = new System.Drawing.Point(600, 8);
            this.btn_导入数据.Size = new System.Drawing.Size(80, 26);
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Height = 42;
            this.panelEx1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_上一步, this.btn_下一步, this.btn_导入数据 });
            // the form
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm_LoadExcel_采购入库商品导入";
            this.Text = "采购入库商品导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_采购入库商品导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
