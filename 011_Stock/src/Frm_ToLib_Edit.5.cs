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
            // getCellText gives "" for an empty cell, and Convert.ToInt32("") throws. Id, BillId
            // and GoodsId must therefore hold numbers. The decimal cells below turn a null Value
            // into 0.
            oZaR.Id = Convert.ToInt32(getCellText(row.Cells["Id"]));
            oZaR.BillId = Convert.ToInt32(getCellText(row.Cells["BillId"]));
            oZaR.GoodsId = Convert.ToInt32(getCellText(row.Cells["GoodsId"]));
            oZaR.UnitPrice = Convert.ToDecimal(row.Cells["UnitPrice"].Value);
            oZaR.ToNum = Convert.ToDecimal(row.Cells["ToNum"].Value);
            oZaR.TotalPrice = Convert.ToDecimal(row.Cells["TotalPrice"].Value);
            oZaR.Company = getCellText(row.Cells["Company"]);
            oZaR.ToMoney = Convert.ToDecimal(row.Cells["ToMoney"].Value);
            oZaR.ToLibId = Convert.ToInt32(row.Cells["ToLibId"].Value);
            oZaR.GoodsCode = getCellText(row.Cells["GoodsCode"]);
            oZaR.EditTime = DateTime.Now;
            oZaR.SHB_ = Convert.ToInt32(row.Cells["SHB_"].Value);
            bool result = false;
            if (editType == "增加")
            {
                int Id = 0;
                result = biz_Soldalix_To.Add(oZaR, ref Id);
                // The id is written to the row before the result is checked. A failed Add still
                // leaves whatever value Add returned in Id, starting from 0.
                row.Cells["Id"].Value = Id;
                if (!result) return false;
            }
            if (editType == "修改")
            {
                result = Parameters.biz_Soldalix_To.Update(oZaR);
            }
            // This is reached for any edit type, including one matching neither branch.
            row.Cells["State"].Value = "已保存";
            return true;
        }

        private string getCellText(DataGridViewCell cell)
        {
            // A missing cell or a null value both yield an empty string.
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
                dgv_Main.Rows.Add();
                // Rows.Add appends above the blank new row, so the added row sits at RowCount - 2.
                // Moving the current cell there makes CurrentRow the added row, and the lines
                // below fill it.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["GoodsName"];
            }
            //获得商品属性
            dgv_Main.CurrentRow.Cells["GoodsId"].Value = oGoods.GoodsId;
            dgv_Main.CurrentRow.Cells["GoodsName"].Value = oGoods.GoodsName;
            dgv_Main.CurrentRow.Cells["GoodsModel"].Value = oGoods.GoodsModel;
            dgv_Main.CurrentRow.Cells["Unit"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["LibCode"].Value = oGoods.LibCode;
            dgv_Main.CurrentRow.Cells["GoodsType"].Value = oGoods.GoodsType;
            dgv_Main.CurrentRow.Cells["Brand"].Value = oGoods.Brand;
            dgv_Main.CurrentRow.Cells["Spec"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["Color"].Value = oGoods.Color;
            dgv_Main.CurrentRow.Cells["Remark"].Value = oGoods.Remark;
            // The unit price is stored as text with two decimals, so 5 becomes "5.00". saveRow
            // parses it back with Convert.ToDecimal.
            dgv_Main.CurrentRow.Cells["TotalPrice"].Value = oNowLib.UnitPrice.ToString("#0.00");
            dgv_Main.CurrentRow.Cells["Company"].Value = oNowLib.CompanyName;
            dgv_Main.CurrentRow.Cells["GoodsCode"].Value = oNowLib.GoodsCode;
            dgv_Main.CurrentRow.Cells["LibNum"].Value = oNowLib.GoodsNum;
            // Convert.ToInt32 on a decimal rounds half to even: 12.7 gives 13 and 12.5 gives 12.
            dgv_Main.CurrentRow.Cells["GoodsNum"].Value = Convert.ToInt32(Convert.ToDecimal(oNowLib.GoodsNum.ToString()));
            dgv_Main.CurrentRow.Cells["SHB_"].Value = oNowLib.SHB_;
        }
    }
}
