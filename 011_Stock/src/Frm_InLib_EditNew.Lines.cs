using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// The new-goods receipt's checks, totals and line saving that its other pieces call. Its lines
    /// are new goods (o_Soldalix_InNew); a line whose goods already exist carries their 商品ID.
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        private string getCellText(DataGridViewCell cell)
        {
            return cell == null || cell.Value == null ? "" : cell.Value.ToString();
        }

        private void set_刷新合计()
        {
            txt_品种.Text = (dgv_Main.Rows.Count - (dgv_Main.AllowUserToAddRows ? 1 : 0)).ToString();
            txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.##");
            txt_金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("0.00");
        }

        /// <summary>The warehouse and buyer lines show what their combos hold.</summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e) { txt_仓库.Text = cb_仓库.Text; }
        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e) { txt_采购员.Text = cb_采购员.Text; }

        /// <summary>选择商品 shows only while the grid can be edited.</summary>
        private void ReSet_btn_选择商品_position()
        {
            btn_选择商品.Visible = !dgv_Main.ReadOnly;
        }

        /// <summary>票头：要有仓库；新商品入库要有供应商。返回说明（空为通过）</summary>
        private string check_PiaoInfo()
        {
            if (_enum_库存初始化方式 == Enum_库存初始化方式.新商品入库 && (_oSupplier == null || _oSupplier.供应商ID < 1 || txt_供应商.Text == ""))
                return "请选择供应商";
            if (cb_仓库.GetInt() < 1 || txt_仓库.Text == "")
                return "请选择仓库";
            return "";
        }

        /// <summary>
        /// 每行要有品名、单位、数量。全对时返回 "OK"，iTotal 为行数；否则 iPiaoID 为第一错行（从1起）
        /// </summary>
        private string check_SoldalixInfo(ref int iPiaoID, ref int iTotal)
        {
            iTotal = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                iTotal++;
                if (getCellText(row.Cells["品名"]) == "" || getCellText(row.Cells["单位"]) == "" || getCellText(row.Cells["数量"]) == "")
                {
                    iPiaoID = iTotal;
                    return "";
                }
            }
            return "OK";
        }

        /// <summary>表格中重复的商家编码，形如 'A';'B';（空为没有重复）</summary>
        private string check_条码重复()
        {
            string str = "";
            List<string> seen = new List<string>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                string code = getCellText(row.Cells["商家编码"]);
                if (row.IsNewRow || code == "") continue;
                if (seen.Contains(code)) str += "'" + code + "';";
                else seen.Add(code);
            }
            return str;
        }

        /// <summary>
        /// 行的商品已在商品资料中（按商品重复检测的条码或商家编码）时，填入其商品ID
        /// </summary>
        private void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
        {
            string col = Frame.global_Set.str_商品重复检测 == "条码" ? "条码" : "商家编码";
            string code = getCellText(row.Cells[col]);
            if (code == "") return;
            if (dt_商品资料缓存 != null)
            {
                foreach (DataRow dr in dt_商品资料缓存.Rows)
                {
                    if (Convert.ToString(dr[col]) != code) continue;
                    row.Cells["商品ID"].Value = dr["商品ID"];
                    return;
                }
                return;
            }
            o_Goods oGoods = biz_Goods.Query_oByCond(" where " + col + " = '" + code.Replace("'", "''") + "'");
            if (oGoods != null)
                row.Cells["商品ID"].Value = oGoods.商品ID;
        }

        /// <summary>导入的一行新商品加到表格，分类由分类编号对回分类名</summary>
        private void Add_新增一行商品(o_Soldalix_InNew o, Dictionary<string, string> dic_类型对照)
        {
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
            row.Cells["品名"].Value = o.品名;
            row.Cells["规格"].Value = o.规格;
            row.Cells["单位"].Value = o.单位;
            row.Cells["副单位"].Value = o.副单位;
            row.Cells["数量"].Value = o.数量;
            row.Cells["副数量"].Value = o.副数量;
            row.Cells["进价"].Value = o.进价;
            row.Cells["金额"].Value = o.金额;
            row.Cells["零售价"].Value = o.零售价;
            row.Cells["品牌"].Value = o.品牌;
            row.Cells["批号"].Value = o.批号;
            row.Cells["条码"].Value = o.条码;
            row.Cells["商家编码"].Value = o.商家编码;
            row.Cells["商品备注"].Value = o.备注;
            row.Cells["预警下限"].Value = o.预警下限;
            row.Cells["默认进价"].Value = o.默认进价;
            row.Cells["最低限价"].Value = o.最低限价;
            row.Cells["分类编号"].Value = o.分类编号;
            foreach (KeyValuePair<string, string> kv in dic_类型对照)
                if (kv.Value == o.分类编号) row.Cells["分类"].Value = kv.Key;
        }

        /// <summary>
        /// 保存所有帐（新商品入库帐）：已有帐ID的行修改，其余新增；删除记下的帐。返回说明（空为成功）
        /// </summary>
        private string save_all_soldalix()
        {
            foreach (object id in deleted_帐)
            {
                if (!biz_Soldalix_InNew.Delete(id.ToString())) return "删除帐" + id + "失败";
            }
            deleted_帐.Clear();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                o_Soldalix_InNew o = new o_Soldalix_InNew();
                o.入库帐ID = Frame.DataType.strToInt(getCellText(row.Cells["入库帐ID"]));
                o.入库票ID = Frame.DataType.strToInt(getCellText(row.Cells["入库票ID"]));
                o.商品ID = Frame.DataType.strToInt(getCellText(row.Cells["商品ID"]));
                o.序号 = Frame.DataType.strToInt(getCellText(row.Cells["序号"]));
                o.时间 = DateTime.Now;
                o.数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["数量"]));
                o.副数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["副数量"]));
                o.进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["进价"]));
                o.金额 = Math.Round(o.数量 * o.进价, 2);
                o.品名 = getCellText(row.Cells["品名"]);
                o.规格 = getCellText(row.Cells["规格"]);
                o.单位 = getCellText(row.Cells["单位"]);
                o.副单位 = getCellText(row.Cells["副单位"]);
                o.零售价 = Frame.DataType.strToDecimal(getCellText(row.Cells["零售价"]));
                o.分类编号 = getCellText(row.Cells["分类编号"]);
                o.条码 = getCellText(row.Cells["条码"]);
                o.批号 = getCellText(row.Cells["批号"]);
                o.备注 = getCellText(row.Cells["商品备注"]);
                o.品牌 = getCellText(row.Cells["品牌"]);
                o.序列号 = getCellText(row.Cells["序列号"]);
                o.帐备注 = getCellText(row.Cells["备注"]);
                o.商家编码 = getCellText(row.Cells["商家编码"]);
                o.预警下限 = Frame.DataType.strToDecimal(getCellText(row.Cells["预警下限"]));
                o.默认进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["默认进价"]));
                o.参考售价1 = Frame.DataType.strToDecimal(getCellText(row.Cells["参考售价1"]));
                o.参考售价2 = Frame.DataType.strToDecimal(getCellText(row.Cells["参考售价2"]));
                o.参考售价3 = Frame.DataType.strToDecimal(getCellText(row.Cells["参考售价3"]));
                o.最低限价 = Frame.DataType.strToDecimal(getCellText(row.Cells["最低限价"]));
                if (o.入库帐ID > 0)
                {
                    if (!biz_Soldalix_InNew.Modify(o)) return "第" + o.序号 + "行保存失败";
                    continue;
                }
                int id = 0;
                if (!biz_Soldalix_InNew.Add(o, ref id)) return "第" + o.序号 + "行保存失败";
                row.Cells["入库帐ID"].Value = id;
            }
            return "";
        }
    }
}
