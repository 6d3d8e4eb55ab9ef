using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Designer half of Frm_InOrder (missing; written with only the controls its code uses, in the style
    /// of Frm_ToLib_Edit.Designer.cs): the order tabs 草稿/已审核/完成 with their lists and the stock-in
    /// bills of the selected order, and the container the editors open in.
    /// </summary>
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx btn_草稿, btn_已审核, btn_已完成;
        private TabControl tab_订单;
        private TabPage tab_草稿, tab_已审核, tab_完成;
        private ListView lstv_草稿, lstv_已审核, lstv_已完成, lstv_入库单_审核订单, lstv_入库单_完成订单;
        private DevComponents.DotNetBar.ButtonX btn_新票, btn_打开草稿, btn_删除草稿, btn_清空草稿, btn_审核;
        private DevComponents.DotNetBar.ButtonX btn_查看已审核, btn_删除已审核, btn_完成, btn_新入库票, btn_反审核, btn_打开入库单, btn_删除草稿入库单;
        private DevComponents.DotNetBar.ButtonX btn_打开已完成, btn_反完成, btn_查询已完成, btn_查看入库单, btn_供应商, btn_已审核订单查询, btn_已全部转化的订单;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商, txt_票号;
        private Panel panel_按钮, panel_编辑窗口容器;

        private static ListView NewList(string name)
        {
            ListView l = new ListView { Name = name, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
            foreach (string c in new[] { "供应商", "", "编号", "", "数量金额" }) l.Columns.Add(c, 120);
            return l;
        }

        private static DevComponents.DotNetBar.ButtonX NewButton(string name, string text, int x, int y, System.EventHandler click)
        {
            DevComponents.DotNetBar.ButtonX b = new DevComponents.DotNetBar.ButtonX { Name = name, Text = text, Location = new Point(x, y), Size = new Size(90, 26) };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // left: the three order states
            this.btn_草稿 = new DevComponents.DotNetBar.PanelEx { Name = "btn_草稿", Text = "草稿", Location = new Point(5, 5), Size = new Size(90, 40) };
            this.btn_已审核 = new DevComponents.DotNetBar.PanelEx { Name = "btn_已审核", Text = "已审核", Location = new Point(5, 50), Size = new Size(90, 40) };
            this.btn_已完成 = new DevComponents.DotNetBar.PanelEx { Name = "btn_已完成", Text = "已完成", Location = new Point(5, 95), Size = new Size(90, 40) };
            this.btn_草稿.Click += new System.EventHandler(this.btn_草稿_Click);
            this.btn_已审核.Click += new System.EventHandler(this.btn_已审核_Click);
            this.btn_已完成.Click += new System.EventHandler(this.btn_已完成_Click);
            this.btn_新票 = NewButton("btn_新票", "新订单", 5, 150, this.btn_新票_Click);
            this.panel_按钮 = new Panel { Name = "panel_按钮", Dock = DockStyle.Left, Width = 100 };
            this.panel_按钮.Controls.AddRange(new Control[] { this.btn_草稿, this.btn_已审核, this.btn_已完成, this.btn_新票 });
            // 草稿
            this.lstv_草稿 = NewList("lstv_草稿");
            this.lstv_草稿.MouseDoubleClick += new MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.KeyDown += new KeyEventHandler(this.lstv_草稿_KeyDown);
            this.lstv_草稿.SelectedIndexChanged += new System.EventHandler(this.lstv_草稿_SelectedIndexChanged);
            this.btn_打开草稿 = NewButton("btn_打开草稿", "打开", 5, 5, this.btn_打开草稿_Click);
            this.btn_审核 = NewButton("btn_审核", "审核", 100, 5, this.btn_审核_Click);
            this.btn_删除草稿 = NewButton("btn_删除草稿", "删除", 195, 5, this.btn_删除草稿_Click);
            this.btn_清空草稿 = NewButton("btn_清空草稿", "清空", 290, 5, null);
            Panel p草稿 = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            p草稿.Controls.AddRange(new Control[] { this.btn_打开草稿, this.btn_审核, this.btn_删除草稿, this.btn_清空草稿 });
            this.tab_草稿 = new TabPage { Name = "tab_草稿", Text = "草稿" };
            this.tab_草稿.Controls.Add(this.lstv_草稿);
            this.tab_草稿.Controls.Add(p草稿);
            // 已审核: the orders, the supplier/number filter and the stock-in bills of the selected order
            this.lstv_已审核 = NewList("lstv_已审核");
            this.lstv_已审核.MouseDoubleClick += new MouseEventHandler(this.lstv_已审核_MouseDoubleClick);
            this.lstv_已审核.KeyDown += new KeyEventHandler(this.lstv_已审核_KeyDown);
            this.lstv_已审核.SelectedIndexChanged += new System.EventHandler(this.lstv_已审核_SelectedIndexChanged);
            this.lstv_入库单_审核订单 = NewList("lstv_入库单_审核订单");
            this.lstv_入库单_审核订单.Dock = DockStyle.Bottom;
            this.lstv_入库单_审核订单.Height = 120;
            this.lstv_入库单_审核订单.MouseDoubleClick += new MouseEventHandler(this.lstv_入库单_审核订单_MouseDoubleClick);
            this.lstv_入库单_审核订单.KeyDown += new KeyEventHandler(this.lstv_入库单_审核订单_KeyDown);
            this.txt_供应商 = new DevComponents.DotNetBar.Controls.TextBoxX { Name = "txt_供应商", ReadOnly = true, Location = new Point(5, 5), Size = new Size(160, 23) };
            this.btn_供应商 = NewButton("btn_供应商", "请选择", 170, 4, this.btn_供应商_Click);
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX { Name = "txt_票号", Location = new Point(270, 5), Size = new Size(120, 23) };
            Panel p筛选 = new Panel { Dock = DockStyle.Top, Height = 32 };
            this.btn_已审核订单查询 = NewButton("btn_已审核订单查询", "查询", 395, 4, this.btn_已审核订单查询_Click);
            this.btn_已全部转化的订单 = NewButton("btn_已全部转化的订单", "已全部转化的订单", 490, 4, this.btn_已全部转化的订单_Click);
            this.btn_已全部转化的订单.Width = 120;
            p筛选.Controls.AddRange(new Control[] { this.txt_供应商, this.btn_供应商, this.txt_票号, this.btn_已审核订单查询, this.btn_已全部转化的订单 });
            this.btn_查看已审核 = NewButton("btn_查看已审核", "查看", 5, 5, this.btn_查看已审核_Click);
            this.btn_删除已审核 = NewButton("btn_删除已审核", "删除", 100, 5, this.btn_删除已审核_Click);
            this.btn_完成 = NewButton("btn_完成", "完成", 195, 5, this.btn_完成_Click);
            this.btn_反审核 = NewButton("btn_反审核", "反审核", 290, 5, this.btn_反审核_Click);
            this.btn_新入库票 = NewButton("btn_新入库票", "生成入库单", 385, 5, this.btn_新入库票_Click);
            this.btn_打开入库单 = NewButton("btn_打开入库单", "打开入库单", 480, 5, this.btn_打开入库单_Click);
            this.btn_删除草稿入库单 = NewButton("btn_删除草稿入库单", "删除入库单", 575, 5, this.btn_删除草稿入库单_Click);
            Panel p已审核 = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            p已审核.Controls.AddRange(new Control[] { this.btn_查看已审核, this.btn_删除已审核, this.btn_完成, this.btn_反审核, this.btn_新入库票,
                this.btn_打开入库单, this.btn_删除草稿入库单 });
            this.tab_已审核 = new TabPage { Name = "tab_已审核", Text = "已审核" };
            this.tab_已审核.Controls.Add(this.lstv_已审核);
            this.tab_已审核.Controls.Add(p筛选);
            this.tab_已审核.Controls.Add(this.lstv_入库单_审核订单);
            this.tab_已审核.Controls.Add(p已审核);
            // 完成
            this.lstv_已完成 = NewList("lstv_已完成");
            this.lstv_已完成.MouseDoubleClick += new MouseEventHandler(this.lstv_已完成_MouseDoubleClick);
            this.lstv_已完成.KeyDown += new KeyEventHandler(this.lstv_已完成_KeyDown);
            this.lstv_已完成.SelectedIndexChanged += new System.EventHandler(this.lstv_已完成_SelectedIndexChanged);
            this.lstv_入库单_完成订单 = NewList("lstv_入库单_完成订单");
            this.lstv_入库单_完成订单.Dock = DockStyle.Bottom;
            this.lstv_入库单_完成订单.Height = 120;
            this.lstv_入库单_完成订单.MouseDoubleClick += new MouseEventHandler(this.lstv_入库单_完成订单_MouseDoubleClick);
            this.lstv_入库单_完成订单.KeyDown += new KeyEventHandler(this.lstv_入库单_完成订单_KeyDown);
            this.btn_打开已完成 = NewButton("btn_打开已完成", "查看", 5, 5, this.btn_打开已完成_Click);
            this.btn_反完成 = NewButton("btn_反完成", "反完成", 100, 5, this.btn_反完成_Click);
            this.btn_查询已完成 = NewButton("btn_查询已完成", "查询", 195, 5, this.btn_查询已完成_Click);
            this.btn_查看入库单 = NewButton("btn_查看入库单", "查看入库单", 290, 5, this.btn_查看入库单_Click);
            Panel p完成 = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            p完成.Controls.AddRange(new Control[] { this.btn_打开已完成, this.btn_反完成, this.btn_查询已完成, this.btn_查看入库单 });
            this.tab_完成 = new TabPage { Name = "tab_完成", Text = "完成" };
            this.tab_完成.Controls.Add(this.lstv_已完成);
            this.tab_完成.Controls.Add(this.lstv_入库单_完成订单);
            this.tab_完成.Controls.Add(p完成);
            this.tab_订单 = new TabControl { Name = "tab_订单", Dock = DockStyle.Fill };
            this.tab_订单.TabPages.AddRange(new TabPage[] { this.tab_草稿, this.tab_已审核, this.tab_完成 });
            // the container the order and stock-in editors open in
            this.panel_编辑窗口容器 = new Panel { Name = "panel_编辑窗口容器", Visible = false };
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_编辑窗口容器_VisibleChanged);
            this.panel_Main.Controls.Add(this.tab_订单);
            this.panel_Main.Controls.Add(this.panel_按钮);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.ClientSize = new Size(860, 520);
            this.Name = "Frm_InOrder";
            this.Text = "采购订单";
            this.Load += new System.EventHandler(this.Frm_InOrder_Load);
            this.FormClosing += new FormClosingEventHandler(this.Frm_InOrder_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
