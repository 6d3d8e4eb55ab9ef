/*
 * Maps stock transfer grid rows to and from records. saveRow reads one row's cells into an
 * o_Soldalix_To and sends it to biz_Soldalix_To, either to add it or to modify it depending on
 * editType, then marks the row as saved. Add_一行商品 fills the current row from a goods record and a
 * stock record, adding a row first if the cursor sits on the placeholder row. getCellText turns a
 * missing cell or value into an empty string.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 根据行类别 保存
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_To oZaR = new o_Soldalix_To();
            oZaR.调库帐ID = Convert.ToInt32(getCellText(row.Cells["调库帐ID"]));
            oZaR.调库票ID = Convert.ToInt32(getCellText(row.Cells["调库票ID"]));
            oZaR.商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
            // Decimal cells go straight through Convert.ToDecimal, so an empty (null) value
            // becomes 0.
            oZaR.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            oZaR.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            oZaR.金额 = Convert.ToDecimal(row.Cells["金额"].Value);
            oZaR.批号 = getCellText(row.Cells["批号"]);
            oZaR.副数量 = Convert.ToDecimal(row.Cells["副数量"].Value);
            oZaR.帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value);
            oZaR.序列号 = getCellText(row.Cells["序列号"]);
            // The timestamp is taken at save time, not from the grid.
            oZaR.时间 = DateTime.Now;
            oZaR.序号 = Convert.ToInt32(row.Cells["序号"].Value);
            bool result = false;
            // If editType is neither "增加" nor "修改", no store call runs, and the row is still
            // marked "已保存" and true is returned.
            if (editType == "增加")
            {
                int Id = 0;
                result = biz_Soldalix_To.Add(oZaR, ref Id);
                // The new ID from the ref parameter is written back into the row before result is
                // checked.
                row.Cells["调库帐ID"].Value = Id;
                if (!result) return false;
            }
            if (editType == "修改")
            {
                result = Parameters.biz_Soldalix_To.Modify(oZaR);
                if (!result) return false;
            }
            row.Cells["要保存吗"].Value = "已保存";
            return true;
        }

        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }

        /// <summary>
        /// 添加列表数据
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null) return;
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                // Rows.Add inserts just above the placeholder row, so RowCount - 2 is the added
                // row. For example, one data row plus the placeholder gives RowCount 3 after the
                // add, and index 1 is the new row.
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }
            //获得商品属性
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            // Stored as text such as "12.50"; saveRow converts it back with Convert.ToDecimal.
            dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价.ToString("#0.00");
            dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
            dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
            dgv_Main.CurrentRow.Cells["仓库ID"].Value = oNowLib.仓库ID;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to the
            // even number: 2.6 becomes 3 and 2.5 becomes 2.
            dgv_Main.CurrentRow.Cells["数量"].Value = Convert.ToInt32(Convert.ToDecimal(oNowLib.数量.ToString()));
            dgv_Main.CurrentRow.Cells["副数量"].Value = oNowLib.副数量;
        }
    }
}
