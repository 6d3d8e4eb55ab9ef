/*
 * Checks whether stock lots are unique and whether quantities exceed stock, both for bill-entry
 * grids and for saved bills. A lot is matched on goods ID and batch number. The last inbound price
 * is added to the match only under 个别计价法 costing, and the supplier ID only when 启用库存区分供应商 is on;
 * the row-number lookup also matches the warehouse. The grid methods scan DataGridView rows and
 * skip the new-row placeholder. The bill methods load a DataSet of problem items, show it in
 * FrmD_整单提示, and return whether submission may continue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// 检查是否有相同的批次
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static string Check_HasSameLibs(DataGridView dgv)
        {
            // Collects one message line for each row that has later duplicates.
            string str_result = "";
            for (int i = 0; i < dgv.RowCount; i++)
            {
                //新行跳过
                if (dgv.Rows[i].IsNewRow)
                    continue;

                string str_rows = "";
                // Each row is compared only with later rows, so every pair is found once, from its
                // earlier row. For example, if rows 1, 3 and 5 match, this gives "第1,3,1,5行…" for
                // row 1 and "第3,5行…" for row 3.
                for (int a = i + 1; a < dgv.RowCount; a++)
                {
                    if (dgv.Rows[a].IsNewRow)
                        continue;

                    // Each key check moves on to the next candidate as soon as one key differs;
                    // cells are converted with int_from_obj so they compare as numbers.
                    if (Frame.DataType.int_from_obj(dgv.Rows[i].Cells["GoodsID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[a].Cells["GoodsID"].Value))
                        continue;

                    // Price counts as part of the lot only under 个别计价法 costing.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                    {
                        if (Frame.DataType.decimal_from_obj(dgv.Rows[i].Cells["LastIn_PriceIn"].Value) != Frame.DataType.decimal_from_obj(dgv.Rows[a].Cells["LastIn_PriceIn"].Value))
                            continue;
                    }

                    if (Frame.DataType.string_from_obj(dgv.Rows[i].Cells["批号"].Value) != Frame.DataType.string_from_obj(dgv.Rows[a].Cells["批号"].Value))
                        continue;

                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        if (Frame.DataType.int_from_obj(dgv.Rows[i].Cells["供应商ID"].Value) != Frame.DataType.int_from_obj(dgv.Rows[a].Cells["供应商ID"].Value))
                            continue;
                    }

                    // Appends the pair as 1-based grid row numbers, each pair starting with a
                    // comma.
                    object[] vs = new object[5];
                    vs[0] = str_rows;
                    vs[1] = ",";
                    vs[2] = i + 1;
                    vs[3] = ",";
                    vs[4] = a + 1;
                    str_rows = string.Concat(vs);
                }

                // Substring(1) drops the leading comma.
                if (str_rows != "")
                    str_result = str_result + "第" + str_rows.Substring(1) + "行批次相同，是否单价也相同!\n";
            }
            return str_result;
        }

        /// <summary>
        /// 检查超库存数量
        /// </summary>
        /// <param name="strGoodsID"></param>
        /// <param name="strLibID"></param>
        /// <param name="str批号"></param>
        /// <param name="str_供应商ID"></param>
        /// <param name="decPrice"></param>
        /// <param name="d填写数量"></param>
        /// <returns></returns>
        public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
        {
            // Only the empty string is tested here; an empty goods ID and an empty warehouse ID
            // give the same message.
            if (strGoodsID == "")
                return "没有注册此商品！";

            if (strLibID == "")
                return "没有注册此商品！";

            Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
            if (o_Goods == null)
                return "没有注册此商品！";

            // Goods flagged 不计算库存 = 1 skip the check entirely.
            if (o_Goods.不计算库存 == 1)
                return "";

            // A blank or whitespace supplier ID is matched as the literal "wu".
            if (str_供应商ID.Trim().Length < 1)
                str_供应商ID = "wu";

            // The statement is left with the lib value's quote open. Each optional clause first
            // closes the previous quote, and the batch branch or the final else must close the
            // last one. To_SqlText keeps embedded quotes inside the literal.
            string sql = "select sum(shuliang) from [now库存库存表] where GoodsID='" + To_SqlText(strGoodsID) + "' and lib='" + To_SqlText(strLibID);

            if (global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                sql = sql + "' and lastin_pricein='" + decPrice.ToString();
            }

            if (global_Set.Is_启用库存区分供应商)
            {
                sql = sql + "' and gys='" + To_SqlText(str_供应商ID);
            }

            // A null or empty batch adds no batch filter, so all batches for the goods are summed.
            if (str批号 != "" && str批号 != null)
            {
                sql = sql + "' and 批号='" + To_SqlText(str批号) + "'";
            }
            else
            {
                sql = sql + "'";
            }

            decimal decNum = Parameters.biz_NowLib.QueryShuLiang_ByCond(sql);

            // Only a strictly smaller stock fails, and an equal quantity passes. For example,
            // stock 3 against an entry of 5 returns "品名 规格 库存不足！ 填写数量：5.00 可用库存：3.00" plus a
            // newline.
            if (decNum < d填写数量)
            {
                string[] s = new string[8];

                s[0] = o_Goods.品名;
                s[1] = " ";
                s[2] = o_Goods.规格;
                s[3] = " 库存不足！ 填写数量：";
                s[4] = d填写数量.ToString("0.00");
                s[5] = " 可用库存：";
                s[6] = decNum.ToString("0.00");
                s[7] = "\n";
                return string.Concat(s);
            }

            return "";
        }

        private static string To_SqlText(string str)
        {
            // Doubles single quotes so the value stays within its quoted SQL literal; null is
            // returned unchanged.
            return str == null ? str : str.Replace("'", "''");
        }

        /// <summary>
        /// 获取相同批次的行号
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_供应商ID"></param>
        /// <param name="deci_进价"></param>
        /// <param name="str_批号"></param>
        /// <returns></returns>
        public static int Get_存在相同批次的行号(System.Windows.Forms.DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
        {
            // Stays -1 when no row matches.
            int int_result = -1;

            // Returns the 0-based index of the first matching row, unlike the 1-based numbers in
            // Check_HasSameLibs.
            foreach (System.Windows.Forms.DataGridViewRow dr in dgv.Rows)
            {
                if (dr.IsNewRow)
                    continue;

                if (Frame.DataType.strToInt(Convert.ToString(dr.Cells["GoodsID"].Value)) != int_商品ID)
                    continue;

                if (Frame.DataType.int_from_obj(dr.Cells["Lib"].Value) != int_仓库ID)
                    continue;

                // The cell is trimmed but str_批号 is not, so callers must pass a trimmed batch
                // number to get a match.
                if (Convert.ToString(dr.Cells["批号"].Value).Trim() != str_批号)
                    continue;

                if (global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                {
                    if (Frame.DataType.strToDecimal(Convert.ToString(dr.Cells["LastIn_PriceIn"].Value)) != deci_进价)
                        continue;
                }

                if (global_Set.Is_启用库存区分供应商)
                {
                    if (Frame.DataType.strToInt(Convert.ToString(dr.Cells["供应商ID"].Value)) != int_供应商ID)
                        continue;
                }

                int_result = dr.Index;
                break;
            }

            return int_result;
        }

        #region 销售票

        /// <summary>
        /// 销售票数量是否超库
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns></returns>
        public static bool Check销售票_数量超过库存(string piaoID)
        {
            DataSet ds = new Parameters.db_Piao_Out().Select负库存商品(piaoID);
            // A null result is treated as nothing to report, and submission may continue.
            if (ds == null)
                return true;

            if (Frame.global_Set.Is_启用库存区分供应商 == false)
            {
                // Hides the supplier column from the dialog when stock is not split by supplier.
                if (ds.Tables[0].Columns.Contains("供应商ID"))
                    ds.Tables[0].Columns.Remove("供应商ID");
            }

            FrmD_整单提示 frm = new FrmD_整单提示();
            frm._dt = ds.Tables[0].Copy();

            bool b = false;
            DataView dv = ds.Tables[0].DefaultView;
            // The filter only drives the flag; the dialog already holds a copy of every row. Any
            // row whose 进价 equals lastin_price sets b.
            dv.RowFilter = "进价=lastin_price";

            DataTable table = dv.ToTable();
            if (table != null && table.Rows.Count != 0)
                b = true;

            // When negative stock is allowed and b is set, the dialog only informs, and the method
            // returns false whatever the user clicks. Without b it asks, returning false on Cancel
            // and true otherwise.
            if (Frame.global_Set.Allow产生负库存)
            {
                if (b)
                {
                    frm._str_提示 = "下列商品库存发生更改请重新定账！";
                    frm._is_询问 = false;
                }
                else
                {
                    frm._str_提示 = "是否强制提交票据？";
                    frm._is_询问 = true;
                }

                if (frm.ShowDialog() == DialogResult.Cancel)
                    return false;

                return !b;
            }

            // When negative stock is not allowed, any listed item blocks the bill.
            frm._str_提示 = "下列商品库存即将变成负库存,已禁止提交票据";
            frm._is_询问 = false;
            frm.ShowDialog();
            return false;
        }

        #endregion

        #region 入库票

        /// <summary>
        /// 入库票数量是否超库
        /// </summary>
        /// <param name="str_入库票ID"></param>
        /// <param name="str_仓库ID"></param>
        /// <param name="str_操作"></param>
        /// <returns></returns>
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
        {
            // A null DataSet means submission may continue; any non-null result is shown with
            // str_操作 appended to the message and always returns false.
            DataSet ds = new Parameters.db_Piao_In().Select负库存商品(str_入库票ID, str_仓库ID);
            if (ds == null)
                return true;

            FrmD_整单提示 frm = new FrmD_整单提示();

            frm._dt = ds.Tables[0];

            frm._str_提示 = "超出库存" + str_操作;
            frm._is_询问 = false;
            frm.ShowDialog();

            return false;
        }

        #endregion
    }
}
