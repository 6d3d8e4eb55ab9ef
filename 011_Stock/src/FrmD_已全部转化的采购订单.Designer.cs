namespace Stock
{
    // Designer half (missing; only the list its code fills), in the style of FrmD_选择商品匹配方式.
    partial class FrmD_已全部转化的采购订单
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgv_main = new Frame.DataGridViewEx();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "已全部转化的采购订单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_main);
            this.panel_Main.Controls.SetChildIndex(this.dgv_main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // dgv_main
            // 
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.ReadOnly = true;
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.RowHeadersVisible = false;
            this.dgv_main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // FrmD_已全部转化的采购订单
            // 
            this.Name = "FrmD_已全部转化的采购订单";
            this.Text = "已全部转化的采购订单";
            this.Load += new System.EventHandler(this.FrmD_已全部转化的采购订单_Load);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            this.ResumeLayout(false);
        }

        private Frame.DataGridViewEx dgv_main;
    }
}
