using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        // Written for the build: the controls, grid columns and menu items the code uses.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.cb_业务员 = new Common.MyComboBox();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_销售金额 = new Frame.MyControls.LableLine();
            this.txt_数量 = new Frame.MyControls.LableLine();
            this.txt_品种 = new Frame.MyControls.LableLine();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票号 = new Frame.MyControls.LableLine();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务员 = new Frame.MyControls.LableLine();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_日期 = new Frame.MyControls.LableLine();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.帐供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卖价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.ToolStripMenuItem_赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_非赠品 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号 = new Frame.MyControls.LableLine();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.不计算库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_显示图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_订单无批次单品 = new DevComponents.DotNetBar.ButtonX();
            this.MenuItem_售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考售价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_特价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_普通限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_最低限价 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_按统一单价类型销售 = new DevComponents.DotNetBar.ButtonX();
            this.btn_调单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新单 = new DevComponents.DotNetBar.ButtonX();
            this.MenuItem_选择销售价格 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_参考价3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_用序列号选商品 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.cb_仓库 = new Common.MyComboBox();
            this.txt_仓库 = new Frame.MyControls.LableLine();
            this.MenuItem_上移 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_下移 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_标识订单未完成 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            this.拼音码.Name = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.销售帐ID.Name = "销售帐ID";
            this.销售帐ID.HeaderText = "销售帐ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.品名.Name = "品名";
            this.品名.HeaderText = "品名";
            this.分类.Name = "分类";
            this.分类.HeaderText = "分类";
            this.规格.Name = "规格";
            this.规格.HeaderText = "规格";
            this.帐供应商ID.Name = "帐供应商ID";
            this.帐供应商ID.HeaderText = "帐供应商ID";
            this.单位.Name = "单位";
            this.单位.HeaderText = "单位";
            this.零售价.Name = "零售价";
            this.零售价.HeaderText = "零售价";
            this.数量.Name = "数量";
            this.数量.HeaderText = "数量";
            this.卖价.Name = "卖价";
            this.卖价.HeaderText = "卖价";
            this.折扣.Name = "折扣";
            this.折扣.HeaderText = "折扣";
            this.销售金额.Name = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.副数量.Name = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副单位.Name = "副单位";
            this.副单位.HeaderText = "副单位";
            this.条码.Name = "条码";
            this.条码.HeaderText = "条码";
            this.批号.Name = "批号";
            this.批号.HeaderText = "批号";
            this.序列号.Name = "序列号";
            this.序列号.HeaderText = "序列号";
            this.仓库.Name = "仓库";
            this.仓库.HeaderText = "仓库";
            this.品牌.Name = "品牌";
            this.品牌.HeaderText = "品牌";
            this.有效期.Name = "有效期";
            this.有效期.HeaderText = "有效期";
            this.商品备注.Name = "商品备注";
            this.商品备注.HeaderText = "商品备注";
            this.备注.Name = "备注";
            this.备注.HeaderText = "备注";
            this.进价.Name = "进价";
            this.进价.HeaderText = "进价";
            this.最低限价.Name = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.成本金额.Name = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.利润.Name = "利润";
            this.利润.HeaderText = "利润";
            this.赠品标志.Name = "赠品标志";
            this.赠品标志.HeaderText = "赠品标志";
            this.序号.Name = "序号";
            this.序号.HeaderText = "序号";
            this.商家编码.Name = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.空白.Name = "空白";
            this.空白.HeaderText = "空白";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.HeaderText = "btn_删除行";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.不计算库存.Name = "不计算库存";
            this.不计算库存.HeaderText = "不计算库存";
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拼音码,
            this.销售帐ID,
            this.销售票ID,
            this.商品ID,
            this.仓库ID,
            this.品名,
            this.分类,
            this.规格,
            this.帐供应商ID,
            this.单位,
            this.零售价,
            this.数量,
            this.卖价,
            this.折扣,
            this.销售金额,
            this.副数量,
            this.副单位,
            this.条码,
            this.批号,
            this.序列号,
            this.仓库,
            this.品牌,
            this.有效期,
            this.商品备注,
            this.备注,
            this.进价,
            this.最低限价,
            this.普通限价,
            this.成本金额,
            this.利润,
            this.赠品标志,
            this.序号,
            this.商家编码,
            this.空白,
            this.btn_删除行,
            this.要保存吗,
            this.不计算库存});
            this.dgv_Main.Columns.Add("单价折让", "单价折让");
            this.dgv_Main.Columns.Add("库存量", "库存量");
            this.dgv_Main.Columns.Add("bulk_price", "bulk_price");
            this.dgv_Main.Columns["bulk_price"].Visible = false;
            this.dgv_Main.Columns.Add("折让金额", "折让金额");
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_业务员.ContentType = Common.EnumContentType.业务员;
            this.contextMenuStrip_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_赠品,
            this.ToolStripMenuItem_非赠品,
            this.ToolStripMenuItem_序列号,
            this.ToolStripMenuItem_显示图片,
            this.MenuItem_售价,
            this.MenuItem_参考售价,
            this.MenuItem_特价,
            this.MenuItem_普通限价,
            this.MenuItem_最低限价,
            this.MenuItem_选择销售价格,
            this.MenuItem_参考价2,
            this.MenuItem_参考价3,
            this.MenuItem_上移,
            this.MenuItem_下移});
            this.ToolStripMenuItem_赠品.Name = "ToolStripMenuItem_赠品";
            this.ToolStripMenuItem_非赠品.Name = "ToolStripMenuItem_非赠品";
            this.ToolStripMenuItem_序列号.Name = "ToolStripMenuItem_序列号";
            this.ToolStripMenuItem_显示图片.Name = "ToolStripMenuItem_显示图片";
            this.MenuItem_售价.Name = "MenuItem_售价";
            this.MenuItem_参考售价.Name = "MenuItem_参考售价";
            this.MenuItem_特价.Name = "MenuItem_特价";
            this.MenuItem_普通限价.Name = "MenuItem_普通限价";
            this.MenuItem_最低限价.Name = "MenuItem_最低限价";
            this.MenuItem_选择销售价格.Name = "MenuItem_选择销售价格";
            this.MenuItem_参考价2.Name = "MenuItem_参考价2";
            this.MenuItem_参考价3.Name = "MenuItem_参考价3";
            this.MenuItem_上移.Name = "MenuItem_上移";
            this.MenuItem_下移.Name = "MenuItem_下移";
            this.btn_删除单据.Name = "btn_删除单据";
            this.cb_业务员.Name = "cb_业务员";
            this.txt_顾客.Name = "txt_顾客";
            this.btn_顾客.Name = "btn_顾客";
            this.txt_顾客IME.Name = "txt_顾客IME";
            this.txt_销售金额.Name = "txt_销售金额";
            this.txt_数量.Name = "txt_数量";
            this.txt_品种.Name = "txt_品种";
            this.btn_选择商品.Name = "btn_选择商品";
            this.txt_票号.Name = "txt_票号";
            this.btn_打印销售单.Name = "btn_打印销售单";
            this.txt_业务员.Name = "txt_业务员";
            this.dtp_日期.Name = "dtp_日期";
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.btn_回收站.Name = "btn_回收站";
            this.cb_备注.Name = "cb_备注";
            this.txt_备注.Name = "txt_备注";
            this.txt_日期.Name = "txt_日期";
            this.btn_销售收款.Name = "btn_销售收款";
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_小资料.Name = "btn_小资料";
            this.txt_单据号.Name = "txt_单据号";
            this.lb_单据号.Name = "lb_单据号";
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.btn_订单无批次单品.Name = "btn_订单无批次单品";
            this.btn_按统一单价类型销售.Name = "btn_按统一单价类型销售";
            this.btn_调单.Name = "btn_调单";
            this.btn_新单.Name = "btn_新单";
            this.btn_用序列号选商品.Name = "btn_用序列号选商品";
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.cb_仓库.Name = "cb_仓库";
            this.txt_仓库.Name = "txt_仓库";
            this.btn_标识订单未完成.Name = "btn_标识订单未完成";
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.CurrentCellChanged += new System.EventHandler(this.dgv_Main_CurrentCellChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Main_Scroll);
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            this.txt_顾客.MouseEnter += new System.EventHandler(this.txt_顾客_MouseEnter);
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.btn_选择商品.Enter += new System.EventHandler(this.btn_选择商品_Enter);
            this.btn_打印销售单.Click += new System.EventHandler(this.btn_打印销售单_Click);
            this.btn_销售收款.Click += new System.EventHandler(this.btn_销售收款_Click);
            this.ToolStripMenuItem_赠品.Click += new System.EventHandler(this.ToolStripMenuItem_赠品_Click);
            this.ToolStripMenuItem_非赠品.Click += new System.EventHandler(this.ToolStripMenuItem_非赠品_Click);
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            this.ToolStripMenuItem_序列号.Click += new System.EventHandler(this.ToolStripMenuItem_序列号_Click);
            this.ToolStripMenuItem_显示图片.Click += new System.EventHandler(this.ToolStripMenuItem_显示图片_Click);
            this.btn_按统一单价类型销售.Click += new System.EventHandler(this.btn_按统一单价类型销售_Click);
            this.btn_调单.Click += new System.EventHandler(this.btn_调单_Click);
            this.btn_新单.Click += new System.EventHandler(this.btn_新单_Click);
            this.btn_用序列号选商品.Click += new System.EventHandler(this.btn_用序列号选商品_Click);
            this.MenuItem_售价.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_参考售价.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_特价.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_普通限价.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_最低限价.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_参考价2.Click += new System.EventHandler(this.set_卖价);
            this.MenuItem_参考价3.Click += new System.EventHandler(this.set_卖价);
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            this.contextMenuStrip_商品菜单.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_设置赠品_Opening);
            this.dgv_Main.Name = "dgv_Main";
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.btn_删除单据);
            this.Controls.Add(this.cb_业务员);
            this.Controls.Add(this.txt_顾客);
            this.Controls.Add(this.btn_顾客);
            this.Controls.Add(this.txt_顾客IME);
            this.Controls.Add(this.txt_销售金额);
            this.Controls.Add(this.txt_数量);
            this.Controls.Add(this.txt_品种);
            this.Controls.Add(this.btn_选择商品);
            this.Controls.Add(this.txt_票号);
            this.Controls.Add(this.btn_打印销售单);
            this.Controls.Add(this.txt_业务员);
            this.Controls.Add(this.dtp_日期);
            this.Controls.Add(this.ImgPanel_Center);
            this.Controls.Add(this.btn_回收站);
            this.Controls.Add(this.cb_备注);
            this.Controls.Add(this.txt_备注);
            this.Controls.Add(this.txt_日期);
            this.Controls.Add(this.btn_销售收款);
            this.Controls.Add(this.btn_商品菜单);
            this.Controls.Add(this.btn_小资料);
            this.Controls.Add(this.txt_单据号);
            this.Controls.Add(this.lb_单据号);
            this.Controls.Add(this.lb_PiaoTitle);
            this.Controls.Add(this.dgvToolButton_表格设置);
            this.Controls.Add(this.btn_订单无批次单品);
            this.Controls.Add(this.btn_按统一单价类型销售);
            this.Controls.Add(this.btn_调单);
            this.Controls.Add(this.btn_新单);
            this.Controls.Add(this.btn_用序列号选商品);
            this.Controls.Add(this.btn_从Excel导入);
            this.Controls.Add(this.cb_仓库);
            this.Controls.Add(this.txt_仓库);
            this.Controls.Add(this.btn_标识订单未完成);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "Frm_OutLib_Edit";
            this.Text = "销售出库";
            this.Load += new System.EventHandler(this.Frm_OutLib_Edit_Load);
            this.Shown += new System.EventHandler(this.Frm_OutLib_Edit_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutLib_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_OutLib_Edit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
