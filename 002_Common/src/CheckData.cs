/*
 * Checks stock, supplier and customer balances, serial numbers and bills by comparing a stored
 * figure from the caller with a figure recomputed through a database helper class. The Get_
 * methods return the first table of a helper's DataSet, or null when the helper returns none, so a
 * caller can load the rows to check and then call the matching Check_ method for each row. Each
 * Check_ method writes the recomputed figure into a ref parameter before it compares, so the
 * caller has that figure whether the check passes or fails. Check_票据 instead accumulates error
 * counts in a shared array over a sequence of calls.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
	public static class CheckData
	{
		/// <summary>
		/// Returns the first table of the goods-with-stock query, or null if the helper gave no
		/// DataSet.
		/// </summary>
		public static DataTable Get_当前商品库存()
		{
            db_Goods db_goods = new db_Goods();
            DataSet ds = db_goods.Select_带库存信息的单品明细();
            if (ds == null)
			{
				return null;
			}
			return ds.Tables[0];
		}
		/// <summary>
		/// 检查当前商品的库存金额与库存数量统计金额与统计数量
		/// </summary>
		/// <param name="str_商品ID"></param>
		/// <param name="deci_统计数量"></param>
		/// <param name="deci_统计金额"></param>
		/// <returns>不等返回false</returns>
		public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额,
																ref decimal deci_统计数量, ref decimal deci_统计金额)
		{
			//检查统计库存
			deci_统计数量 = 0;
			// Both outputs are zeroed first, so they read 0 when the query returns nothing.
			deci_统计金额 = 0;
            db_Goods db_goods = new db_Goods();
            DataSet ds = db_goods.Select_单品进销(str_商品ID);
			if (ds != null)
			{
				// Only the first row is read. With no DataSet the recomputed quantity stays 0 and
				// is compared as 0.
				deci_统计数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
			}
            // Which comparison runs depends on the global costing mode: 个别计价法 compares quantity
            // only, 移动加权平均法 compares quantity and amount, and any other mode always returns true.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价法.ToString())
            {
                //明显有误，求得的数量与库存不一致
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
            }
            else if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                //库存核算下需要重新计算 //周二 2021-10-26
                if (ds != null)
                {
                    // The amount is read only in this mode, so under 个别计价法 deci_统计金额 comes back as
                    // 0.
                    deci_统计金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0]["金额"]);
                }
                // Absolute gap, e.g. recomputed 100.20 against stored 100.00 gives 0.20 whichever
                // is larger.
                decimal 差异金额 = Math.Abs(deci_统计金额 - deci_库存金额);
                //明显有误，求得的金额与数量与库存不一致
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
				// Quantity must match exactly, but the amount fails only when the gap exceeds the
				// tolerance that DataType.strToDecimal returns for this key string.
				if (差异金额 > DataType.strToDecimal("金额差异"))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// 供应商
		/// </summary>
		/// <returns></returns>
        public static DataTable Get_所有供应商()
		{
            db_Supplier db_Supplier = new db_Supplier();
            // An empty condition is passed to SelectByCond. A null DataSet gives null.
            DataSet ds = db_Supplier.SelectByCond("");
            if (ds == null)
			{
				return null;
			}
			return ds.Tables[0];
		}
        #region 应付检查
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            deci_统计金额 = db_YingSF_rec.Select_供应商应付额(str_供应商ID);
			// The opening payable is added to the recomputed total before an exact comparison: 300
			// from records plus 50 opening must equal a stored payable of 350.
			deci_统计金额 += deci_期初应付额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;

        }
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            // Same as Check_应付_By付款记录, but the total comes from the second payable query and the
            // opening value is the opening debt.
            deci_统计金额 = db_YingSF_rec.Select_供应商应付额2(str_供应商ID);

            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }
        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            deci_统计金额 = db_YingSF_rec.Select_预付款(str_供应商ID);
            // Here the opening prepayment is subtracted from the stored figure instead of added to
            // the recomputed one: stored 500 with opening 200 needs a recomputed 300.
            if (deci_统计金额 != deci_预付款 - deci_期初预付额)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 应收检查
        public static DataTable Get_全部顾客()
        {
            db_Customer db_Customer = new db_Customer();
            // Same pattern as Get_所有供应商: empty condition, null when no DataSet comes back.
            DataSet ds = db_Customer.SelectByCond("");
            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }
        #endregion
        /// <summary>
        /// 商品
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            db_Goods db_Goods = new db_Goods();
            DataSet ds = db_Goods.Select_全部启用了序列号管理且有库存的商品();
            if (ds == null)
            {
                return null;
            }
            return ds.Tables[0];
        }
        /// <summary>
        /// 商品库存与序列号数量
        /// </summary>
        /// <returns></returns>
        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            db_NowLib_serial db_NowLib_serial = new db_NowLib_serial();
            // Passes only when the serial-number count equals the stored stock quantity exactly.
            dec_序列号数 = db_NowLib_serial.Select_商品序列号数(str_商品ID);
            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 顾客应收检查
        /// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_顾客应收"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            deci_统计金额 = db_YingSF_rec.Select_顾客应收额(str_顾客ID);
			// Same rule as the payable check: recomputed receivable plus opening receivable must
			// equal the stored figure.
			deci_统计金额 += deci_期初应收额;
			if (deci_统计金额 != deci_顾客应收)
			{
				return false;
			}
			return true;
		}
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            deci_统计金额 = db_YingSF_rec.Select_顾客应收额2(str_顾客ID);

            deci_统计金额 += deci_期初欠款额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }
		/// <summary>
        /// 顾客预收检查
		/// </summary>
        /// <param name="str_顾客ID"></param>
        /// <param name="deci_预收款"></param>
        /// <param name="deci_统计金额"></param>
        /// <returns></returns>
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            db_YingSF_rec db_YingSF_rec = new db_YingSF_rec();
            deci_统计金额 = db_YingSF_rec.Select_预收款(str_顾客ID);
            // As in Check_预付, the opening amount is subtracted from the stored prepayment before
            // comparing.
            if (deci_统计金额 != deci_预收款 - deci_期初预收款)
            {
                return false;
            }
            return true;
        }
        #region 检查票据
		/// <summary>
		/// Runs the check chosen by i (1 to 9), stores its count in Array_错误 and returns it. Slots
		/// 0 to 5 are used, so the array needs at least six elements.
		/// </summary>
		public static int Check_票据(int i, ref int[] Array_错误)
		{
            int n = 0;
			switch (i)
			{
				// Cases 1, 4, 6, 7, 8 and 9 overwrite their slot, while 2, 3 and 5 add to it. Case
				// 1 must therefore run before 2 and 3, and case 4 before 5. Counts 2, 1 and 3 from
				// cases 1, 2 and 3 leave Array_错误[0] at 6.
				case 1:
					n = new db_Piao_In().Select_空票_采购票();
					Array_错误[0] = n;
					break;
                case 2:
					n = new db_Piao_In().Select_空票_采购票_新商品入库草稿();
					Array_错误[0] = Array_错误[0] + n;
					break;
                case 3:
					n = new db_Piao_In().Select_票金额错误();
					Array_错误[0] = Array_错误[0] + n;
					break;
				case 4:
					n = new db_Piao_Out().Select_空票();
					Array_错误[1] = n;
					break;
				case 5:
					n = new db_Piao_Out().Select_票金额错误();
					Array_错误[1] = Array_错误[1] + n;
					break;
				case 6:
					n = new db_Piao_To().Select_空票();
					Array_错误[2] = n;
					break;
				case 7:
					n = new db_Piao_Change().Select_空票();
					Array_错误[3] = n;
					break;
				case 8:
					n = new db_Piao_In_Order().Select_空票();
					Array_错误[4] = n;
					break;
				case 9:
					n = new db_Piao_Out_Order().Select_空票();
					Array_错误[5] = n;
					break;
				// Any other i returns 0 and leaves the array unchanged.
				default:
					n = 0;
					break;
			}
			return n;
		}
		#endregion
    }
}
