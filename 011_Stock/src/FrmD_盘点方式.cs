/*
 * Lets the user pick a stock-take method and, for 简易盘点, whether counts are split by batch and by
 * supplier. Load preselects the first item, removes the second on an Access database and hides the
 * supplier box when that feature is off; OK copies the choices into the public fields.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Stock.Properties;

namespace Stock
{
    public partial class FrmD_盘点方式 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Stays "" until OK succeeds, so callers should read these fields only after
        /// DialogResult.OK.
        /// </summary>
        public string _Type_盘点方式;
        public int _区分供应商;
        public int _区分批号;

        #region ==========构造===========
        public FrmD_盘点方式()
        {
            InitializeComponent();
            _Type_盘点方式 = "";
        }
        #endregion

        private void FrmD_盘点方式_Load(object sender, EventArgs e)
        {
            this.cb_盘点方式.SelectedIndex = 0;
            if (global_Set.isAccessDatabase)
            {
                if (this.cb_盘点方式.Items.Count > 1) this.cb_盘点方式.Items.RemoveAt(1);
            }
            if (!global_Set.Is_启用库存区分供应商) this.chk_盘点区分供应商.Visible = false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // btn_Ok has DialogResult None, so returning here keeps the dialog open after the
            // message.
            if (global_Set.en_版本名称 == en_软件版本.省级)
            {
                if (this.cb_盘点方式.Text == "手工盘点")
                {
                    MessageBox.Show(Resources.加载一盘点单);
                    return;
                }
            }
            this._Type_盘点方式 = (string)this.cb_盘点方式.Text;
            this._区分供应商 = this.chk_盘点区分供应商.Checked ? 1 : 0;
            this._区分批号 = this.chk_盘点区分批号.Checked ? 1 : 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cb_盘点方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to 0 in Load also runs this, so the panel starts visible.
            if (this.cb_盘点方式.Text != "简易盘点") 
                this.panel_简易盘点.Visible = false;
            else
                this.panel_简易盘点.Visible = true;
        }
    }
}
