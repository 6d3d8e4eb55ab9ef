using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : Frame.FrmBaseFrame
    {
        // Written for the build: the controls, grid columns and handlers the code uses.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_匹配商品 = new System.Windows.Forms.Panel();
            this.txt_匹配方式 = new Frame.TextNumBox();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入说明 = new DevComponents.DotNetBar.ButtonX();
            this.cb_仓库 = new Common.MyComboBox();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.匹配 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            DataGridViewColumn[] cols = { this.商品ID, this.匹配, this.分类, this.品名, this.规格, this.单位, this.条码, this.品牌,
                this.商家编码, this.数量, this.序列号, this.单价, this.金额, this.批号, this.备注 };
            string[] names = { "商品ID", "匹配", "分类", "品名", "规格", "单位", "条码", "品牌", "商家编码", "数量", "序列号", "单价", "金额", "批号", "备注" };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].Name = names[i];
                cols[i].HeaderText = names[i];
            }
            this.dgv_Main.Columns.AddRange(cols);
            // Sheet columns copied into the grid when the sheet has them (AddData).
            foreach (string name in new[] { "商品编号", "单价含税", "折扣率", "计价方式ID", "调整单价", "发货数", "必要数量" })
                this.dgv_Main.Columns.Add(name, name);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = DockStyle.Fill;
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(20, 20);
            this.txt_Excel文件路径.Width = 400;
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Text = "选择Excel文件";
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(430, 20);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(20, 50);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Location = new System.Drawing.Point(430, 50);
            this.tabControlPanel2.Controls.AddRange(new Control[] { this.txt_Excel文件路径, this.btn_选择Excel文件位置, this.cb_ExcelWorkSheet, this.btn_查看模板 });
            this.tabControlPanel2.TabItem = this.tabItem_第一步;
            this.tabItem_第一步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第一步.Text = "第一步";
            this.txt_匹配方式.Name = "txt_匹配方式";
            this.txt_匹配方式.Width = 200;
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            this.btn_修改.Location = new System.Drawing.Point(210, 0);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_仓库.Location = new System.Drawing.Point(300, 0);
            this.btn_开始匹配.Name = "btn_开始匹配";
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.Location = new System.Drawing.Point(460, 0);
            this.btn_导入说明.Name = "btn_导入说明";
            this.btn_导入说明.Text = "导入说明";
            this.btn_导入说明.Location = new System.Drawing.Point(550, 0);
            this.lb_提示1.Name = "lb_提示1";
            this.lb_提示1.AutoSize = true;
            this.lb_提示1.Location = new System.Drawing.Point(0, 30);
            this.lb_提示2.Name = "lb_提示2";
            this.lb_提示2.AutoSize = true;
            this.lb_提示2.Location = new System.Drawing.Point(0, 50);
            this.panel_匹配商品.Dock = DockStyle.Top;
            this.panel_匹配商品.Height = 100;
            this.panel_匹配商品.Controls.AddRange(new Control[] { this.txt_匹配方式, this.btn_修改, this.cb_仓库, this.btn_开始匹配, this.btn_导入说明, this.lb_提示1, this.lb_提示2 });
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Controls.Add(this.panel_匹配商品);
            this.tabControlPanel3.TabItem = this.tabItem_第二步;
            this.tabItem_第二步.AttachedControl = this.tabControlPanel3;
            this.tabItem_第二步.Text = "第二步";
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Enabled = false;
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Text = "下一步";
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Enabled = false;
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            this.btn_上一步.Location = new System.Drawing.Point(300, 6);
            this.btn_下一步.Location = new System.Drawing.Point(400, 6);
            this.btn_导入数据.Location = new System.Drawing.Point(500, 6);
            bottom.Controls.AddRange(new Control[] { this.btn_上一步, this.btn_下一步, this.btn_导入数据 });
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.btn_导入说明.Click += new System.EventHandler(this.btn_导入说明_Click);
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(bottom);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "Frm_LoadExcel_销售出库商品导入";
            this.Text = "销售出库商品导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_销售出库商品导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
