using System;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    // Written from the code of FrmD_工艺模板编辑 (no designer file came with it): only the controls
    // and members its code uses.
    public partial class FrmD_工艺模板编辑
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private ContextMenuStrip contextMenuStrip_加工前右键菜单;
        private ToolStripMenuItem ToolStripMenuItem_删除;
        private ToolStripMenuItem ToolStripMenuItem_设置仓库;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_工艺名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private CheckBox chk_停用;
        private DevComponents.DotNetBar.ButtonX btn_设置;
        private DevComponents.DotNetBar.ButtonX btn_增加原料;
        private DevComponents.DotNetBar.ButtonX bnt_增加产品;

        public string _str_新增或修改 = Biz_Operation.const_str_Add;
        public int _Int_工艺ID;
        public bool _bl_删除;
        private o_Gongyi _oGongyi;
        // 工艺明细ID of saved lines removed from the grids; Save deletes them.
        private System.Collections.Generic.List<int> _lst_删除明细ID = new System.Collections.Generic.List<int>();

        public FrmD_工艺模板编辑()
        {
            InitializeComponent();
        }

        /// <summary>Editing a recipe shows its stored material and product lines; "复制新增" (copy as new,
        /// from the list) shows them as new lines of a new recipe.</summary>
        private void FrmD_工艺模板编辑_Load(object sender, EventArgs e)
        {
            if (_str_新增或修改 != Biz_Operation.const_str_Modify && _str_新增或修改 != "复制新增") return;
            _oGongyi = biz_Gongyi.Query_oByID(_Int_工艺ID.ToString());
            if (_oGongyi == null) return;
            txt_工艺名称.Text = _oGongyi.工艺名称;
            txt_备注.Text = _oGongyi.备注;
            chk_停用.Checked = _oGongyi.是否停用 == Biz_Operation.const_str_Yes;
            os_GongYi_Detail os = biz_GongYi_Detail.Query_osByCond(" where 工艺ID=" + _oGongyi.工艺ID);
            if (os == null) return;
            foreach (o_GongYi_Detail o in os.objs)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                if (oGoods == null) continue;
                DevComponents.DotNetBar.Controls.DataGridViewX dgv = o.原料或产品 == Biz_Operation.const_str_ChanPin ? dgv_产品 : dgv_原料;
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                Add_新行(row, oGoods, o.原料或产品, o.仓库ID > 0 ? new o_NowLib { 仓库ID = o.仓库ID } : null);
                row.Cells[Package_Operation.Gy_dgvColumn_数量 + o.原料或产品].Value = o.数量;
                row.Cells["单据_" + o.原料或产品].Value = "";
                row.Tag = o.工艺明细ID;
                row.Cells[Package_Operation.Gy_dgvColumn_状态 + o.原料或产品].Value = _str_新增或修改 == Biz_Operation.const_str_Modify ? Biz_Operation.const_str_NoChange : Biz_Operation.const_str_Add;
            }
            if (_str_新增或修改 != Biz_Operation.const_str_Modify) _str_新增或修改 = Biz_Operation.const_str_Add;
        }

        private void btn_增加原料_Click(object sender, EventArgs e)
        {
            Add_商品(Biz_Operation.const_str_YuanLiao);
        }

        /// <summary>Picks a goods item and adds it as a new material or product line.</summary>
        private void Add_商品(string str_原料或产品)
        {
            Common.FrmD_SelectGoodsX frm = new Common.FrmD_SelectGoodsX();
            frm.set_窗口功能类型(Common.enum_选择商品类型.加工模板);
            if (frm.ShowDialog() != DialogResult.OK || frm._oGoods == null) return;
            DevComponents.DotNetBar.Controls.DataGridViewX dgv = str_原料或产品 == Biz_Operation.const_str_YuanLiao ? dgv_原料 : dgv_产品;
            if (!Check_检查是否存在商品(dgv, frm._oGoods, str_原料或产品)) return;
            Add_新行(dgv.Rows[dgv.Rows.Add()], frm._oGoods, str_原料或产品, frm._oNowLib);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_原料 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_产品 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_工艺名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_停用 = new CheckBox();
            this.btn_设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_增加原料 = new DevComponents.DotNetBar.ButtonX();
            this.bnt_增加产品 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_加工前右键菜单 = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem_删除 = new ToolStripMenuItem();
            this.ToolStripMenuItem_设置仓库 = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).BeginInit();
            this.SuspendLayout();
            this.ToolStripMenuItem_删除.Text = "删除";
            this.ToolStripMenuItem_删除.Click += new EventHandler(this.ToolStripMenuItem_删除_Click);
            this.ToolStripMenuItem_设置仓库.Text = "设置仓库";
            this.ToolStripMenuItem_设置仓库.Click += new EventHandler(this.ToolStripMenuItem_设置仓库_Click);
            this.contextMenuStrip_加工前右键菜单.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_删除, this.ToolStripMenuItem_设置仓库 });
            this.contextMenuStrip_加工前右键菜单.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_加工前右键菜单_Opening);
            this.dgv_原料.Name = "dgv_原料";
            this.dgv_原料.AllowUserToAddRows = false;
            this.dgv_原料.Location = new System.Drawing.Point(5, 40);
            this.dgv_原料.Size = new System.Drawing.Size(640, 150);
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "编号_原料", HeaderText = "编号", Visible = false, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "名称_原料", HeaderText = "名称", Visible = true, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "型号_原料", HeaderText = "型号", Visible = true, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "规格_原料", HeaderText = "规格", Visible = true, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "库存_原料", HeaderText = "库存", Visible = false, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "存品_原料", HeaderText = "存品", Visible = true, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "数量_原料", HeaderText = "数量", Visible = true, ReadOnly = false });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "备注_原料", HeaderText = "备注", Visible = true, ReadOnly = false });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "状态_原料", HeaderText = "状态", Visible = false, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "类别_原料", HeaderText = "类别", Visible = false, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewTextBoxColumn { Name = "单据_原料", HeaderText = "单据", Visible = false, ReadOnly = true });
            this.dgv_原料.Columns.Add(new DataGridViewButtonColumn { Name = "删除_原料", HeaderText = "", Text = "删除", UseColumnTextForButtonValue = true });
            this.dgv_原料.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_原料_CellValueChanged);
            this.dgv_原料.DataError += new DataGridViewDataErrorEventHandler(this.dgv_原料_DataError);
            this.dgv_产品.Name = "dgv_产品";
            this.dgv_产品.AllowUserToAddRows = false;
            this.dgv_产品.Location = new System.Drawing.Point(5, 200);
            this.dgv_产品.Size = new System.Drawing.Size(640, 150);
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "编号_产品", HeaderText = "编号", Visible = false, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "名称_产品", HeaderText = "名称", Visible = true, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "型号_产品", HeaderText = "型号", Visible = true, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "规格_产品", HeaderText = "规格", Visible = true, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "数量_产品", HeaderText = "数量", Visible = true, ReadOnly = false });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "备注_产品", HeaderText = "备注", Visible = true, ReadOnly = false });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "状态_产品", HeaderText = "状态", Visible = false, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "类别_产品", HeaderText = "类别", Visible = false, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewTextBoxColumn { Name = "单据_产品", HeaderText = "单据", Visible = false, ReadOnly = true });
            this.dgv_产品.Columns.Add(new DataGridViewButtonColumn { Name = "删除_产品", HeaderText = "", Text = "删除", UseColumnTextForButtonValue = true });
            this.dgv_产品.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_产品_CellValueChanged);
            this.dgv_产品.DataError += new DataGridViewDataErrorEventHandler(this.dgv_产品_DataError);
            this.dgv_原料.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgv_原料_CellMouseDown);
            this.dgv_原料.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_DeleteRowForMouse);
            this.dgv_产品.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_产品_CellMouseUp);
            this.txt_工艺名称.Name = "txt_工艺名称";
            this.txt_工艺名称.Location = new System.Drawing.Point(5, 8);
            this.txt_工艺名称.Size = new System.Drawing.Size(100, 23);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Location = new System.Drawing.Point(110, 8);
            this.txt_备注.Size = new System.Drawing.Size(100, 23);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Location = new System.Drawing.Point(215, 8);
            this.chk_停用.Size = new System.Drawing.Size(100, 23);
            this.chk_停用.Text = "停用";
            this.btn_增加原料.Name = "btn_增加原料";
            this.btn_增加原料.Location = new System.Drawing.Point(320, 8);
            this.btn_增加原料.Size = new System.Drawing.Size(100, 23);
            this.btn_增加原料.Text = "增加原料";
            this.bnt_增加产品.Name = "bnt_增加产品";
            this.bnt_增加产品.Location = new System.Drawing.Point(425, 8);
            this.bnt_增加产品.Size = new System.Drawing.Size(100, 23);
            this.bnt_增加产品.Text = "增加产品";
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Location = new System.Drawing.Point(530, 8);
            this.btn_设置.Size = new System.Drawing.Size(100, 23);
            this.btn_设置.Text = "设置";
            this.btn_增加原料.Click += new EventHandler(this.btn_增加原料_Click);
            this.bnt_增加产品.Click += new EventHandler(this.bnt_增加产品_Click);
            this.btn_设置.Click += new EventHandler(this.btn_设置_Click);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Main.Controls.Add(this.dgv_原料);
            this.panel_Main.Controls.Add(this.dgv_产品);
            this.panel_Main.Controls.Add(this.txt_工艺名称);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.btn_设置);
            this.panel_Main.Controls.Add(this.btn_增加原料);
            this.panel_Main.Controls.Add(this.bnt_增加产品);
            this.ClientSize = new System.Drawing.Size(650, 460);
            this.Name = "FrmD_工艺模板编辑";
            this.Load += new EventHandler(this.FrmD_工艺模板编辑_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_原料)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_产品)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
