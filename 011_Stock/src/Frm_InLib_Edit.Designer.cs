namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private System.Windows.Forms.Label lb_采购员;
        private Frame.MyControls.LableLine lb_单据号;
        private Frame.MyControls.LableLine txt_供应商;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_采购员;
        private Frame.MyControls.LableLine txt_采购员;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_新单;
        private DevComponents.DotNetBar.ButtonX btn_调单;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        private System.Collections.ArrayList deleted_帐;
        public string _PiaoType;
        public string _WindowState;
        public string _PiaoInID;
        public bool _is_进行了直接开新单操作;
        private Parameters.o_Piao_In _oPiaoIn;
        private Parameters.o_Supplier _oSupplier;
        private bool _isDel;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        private bool _Is_InitOk;
        private Parameters.My_System.BusyState_功能 _myBusyState;
        private int _iCurrentEditRowIndex;
        private System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow> lst_回收项;
        private Common.FrmD_商品图片 _FrmD_商品图片;

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
