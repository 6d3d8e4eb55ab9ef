/*
 * Keeps the supplier running account of a stock transfer in step with its goods rows: one method
 * deletes entries by code, the other copies a row's quantities, amounts, batch and identifiers
 * into a new record and saves it through Modify.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 删除往来帐
        /// </summary>
        private bool DeleteZW(string CodeRemove)
        {
            return biz_Soldalix_To.Delete(CodeRemove);
        }


        /// <summary>
        /// 修改往来帐
        /// </summary>
        private bool UpdateZW(l_Goods_WCF Stock)
        {
            #region 往来帐

            o_Soldalix_To To = new o_Soldalix_To();
            To.数量 = Stock.数量;
            To.副数量 = Stock.副数量;
            To.金额 = Stock.金额;
            To.进价 = Stock.进价;
            To.批号 = Stock.NowBatch;
            // IndexID fills both 序号 and 调库帐ID below, so the entry is keyed by the transfer row's
            // own index.
            To.序号 = Stock.IndexID;
            To.序列号 = Stock.Syn;
            To.时间 = Stock.CreateTime;
            To.商品ID = Stock.GoodID;
            To.调库票ID = Stock.FromID;
            To.调库帐ID = Stock.IndexID;
            To.帐供应商ID = Stock.SupplyID;
            if (!biz_Soldalix_To.Modify(To))
            {
                // The user sees the warning here, so callers only check the false result.
                Msg.Warning("修改供应商往来帐出错！");
                return false;
            }
            return true;
            #endregion
        }//End 修改往来帐
    }
}
