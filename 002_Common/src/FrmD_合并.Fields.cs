/*
 * Declares the dialog's goods and library fields and releases its designer components when the
 * form is disposed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Frame;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {

        public o_Goods _oGoods_当前商品;

        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili = null;

        o_Goods _oGoods_上级商品;


        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization,
            // and the base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
