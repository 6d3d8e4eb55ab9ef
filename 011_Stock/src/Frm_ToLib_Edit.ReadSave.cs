using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>
    /// The transfer editor's loading and saving of its bill and lines, which the other pieces call.
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 读取调库帐到表格
        /// </summary>
        private void Read_Soldalix_To_Dgv(int piaoToID)
        {
            os_Soldalix_To os帐 = biz_Soldalix_To.Query_osByCond(" where 调库票ID=" + piaoToID.ToString() + " order by 序号");
            if (os帐 == null || os帐.objs == null) return;
            foreach (o_Soldalix_To o in os帐.objs)
            {
                DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
                row.Cells["调库帐ID"].Value = o.调库帐ID;
                row.Cells["调库票ID"].Value = o.调库票ID;
                row.Cells["商品ID"].Value = o.商品ID;
                row.Cells["仓库ID"].Value = _oPiaoTo.从仓库ID;
                row.Cells["数量"].Value = o.数量;
                row.Cells["进价"].Value = o.进价;
                row.Cells["金额"].Value = o.金额;
                row.Cells["副数量"].Value = o.副数量;
                row.Cells["批号"].Value = o.批号;
                row.Cells["序列号"].Value = o.序列号;
                row.Cells["帐供应商ID"].Value = o.帐供应商ID;
                row.Cells["序号"].Value = o.序号;
                row.Cells["时间"].Value = o.时间;
                row.Cells["要保存吗"].Value = "已保存";
                o_Goods oGoods = biz_Goods.Query_oByID(o.商品ID.ToString());
                if (oGoods == null) continue;
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
                row.Cells["副单位"].Value = oGoods.副单位;
                row.Cells["商家编码"].Value = oGoods.商家编码;
                row.Cells["拼音码"].Value = oGoods.拼音码;
                row.Cells["条码"].Value = oGoods.条码;
                row.Cells["品牌"].Value = oGoods.品牌;
                row.Cells["商品备注"].Value = oGoods.商品备注;
            }
        }

        /// <summary>
        /// 保存调库票及其帐，返回错误说明（空为成功）
        /// </summary>
        private string Save_PiaoSoldalix_调库(o_Piao_To oPiaoTo, string windowState)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoTo.调库票ID == 0)
                {
                    int id = 0;
                    oPiaoTo.时间 = DateTime.Now;
                    if (!biz_Piao_To.Add(oPiaoTo, ref id)) throw new Exception("保存调库票失败！");
                    oPiaoTo.调库票ID = id;
                }
                else if (!biz_Piao_To.Modify(oPiaoTo))
                {
                    throw new Exception("修改调库票失败！");
                }
                foreach (object id帐 in deleted_帐)
                {
                    if (!biz_Soldalix_To.Delete(id帐.ToString())) throw new Exception("删除调库帐失败！");
                }
                int i序号 = 0;
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    row.Cells["调库票ID"].Value = oPiaoTo.调库票ID;
                    row.Cells["序号"].Value = ++i序号;
                    string editType = Convert.ToInt32(row.Cells["调库帐ID"].Value) > 0 ? "修改" : "增加";
                    // saveRow reads the line's ID as a number, so a new line carries 0.
                    if (editType == "增加") row.Cells["调库帐ID"].Value = 0;
                    if (!saveRow(row, editType)) throw new Exception("保存调库帐失败！");
                }
                Frame.Database.base_db.dbFunction.Commit();
                deleted_帐.Clear();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 检查一行的数量是否超出调出仓库的库存，返回说明（空为足够）
        /// </summary>
        private string check_行库存(string 商品ID, string 品名, string 规格, string 单位, string 进价, string 数量)
        {
            o_NowLib oNowLib = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = Convert.ToInt32(商品ID), 仓库ID = _oLibFrom.仓库ID, 进价 = Convert.ToDecimal(进价) });
            decimal 库存 = oNowLib == null ? 0 : oNowLib.数量;
            if (Convert.ToDecimal(数量) <= 库存) return "";
            return 品名 + " " + 规格 + " 库存" + 库存.ToString("0.##") + 单位;
        }

        /// <summary>
        /// 让当前行显示在表格中间
        /// </summary>
        private void F_居中滚动条(DataGridView dgv)
        {
            if (dgv.CurrentRow == null) return;
            dgv.FirstDisplayedScrollingRowIndex = Math.Max(0, dgv.CurrentRow.Index - dgv.DisplayedRowCount(false) / 2);
        }
    }
}
