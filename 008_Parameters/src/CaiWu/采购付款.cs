/*
 * Records a payment to a supplier against one or more approved purchase receipts inside one
 * database transaction. It first adds a header payment record, then for each receipt lowers its
 * outstanding balance, raises its paid and discount totals, and adds a detail row tied to the
 * header's ID. It then updates the supplier with a text summary, checking prepayment cover when
 * asked, and saves a finance entry. Any exception rolls everything back and returns its message in
 * strMsg.
 */
using System;
using Frame;
using Parameters.KuCun;
using Parameters.ZiLiao;

namespace Parameters.CaiWu
{
	public static class 采购付款
	{
		/// <summary>
		/// 供应商->票，交易保存 供应商付款信息
		/// </summary>
		/// <param name="stru_收款信息">结构-付款参数</param>
		/// <returns>代码-付款返回</returns>
		public static stru_付款返回 Save_Transact_供应商_对采购票收款(stru_付款参数集 stru_收款信息)
		{
			stru_付款返回 stru_return = new stru_付款返回();
			int i_保存返回;
			stru_单票付款信息 stru_piaoinfo;
			o_Piao_In o_piao;
			o_YingSF_rec_detail _o_rec_detail;
			string str_sqlinsert = "";
			string str_tipmsg = "";
			
			Frame.Database.base_db.dbFunction.BeginTransaction();
			
			try
			{ 
				o_YingSF_rec o_无详细点款记录 = 库存管理.get_YingSF_rec(stru_收款信息);
				
				// 1。添加无详细点款付款记录
				i_保存返回 = 0;
				// i_保存返回 starts at 0 and is filled by Add through ref; the detail rows, the
				// finance record and the return value all reuse it, so the header must be added
				// before the loop.
				if(!biz_YingSF_rec.Add(o_无详细点款记录, ref i_保存返回))
					throw new Exception("无详细点款记录_添加更新出错！");
				// An empty detail list throws after the header insert, and the rollback in the
				// catch undoes that header.
				if(stru_收款信息.票付款明细.Length < 1)
				{
					throw new Exception("出错！要往哪一笔付款？");
				}
				// 2。单票交易型更新
				stru_单票付款信息[] stru_pays = stru_收款信息.票付款明细;
				for(int i = 0; i < stru_pays.Length; i ++)
				{
					stru_piaoinfo = stru_pays[i];
					// 2-1。采购入库票据修改
					o_piao = (o_Piao_In)biz_Piao_In.Query_oByID(stru_piaoinfo.票ID.ToString());
					if(o_piao.票状态 != "已审核")
						throw new Exception(o_piao.票号 + " 票状态异常！");
					if(o_piao.供应商ID != stru_收款信息.顾客或供应商ID)
					{
						throw new Exception(o_piao.票号 + " 出错！票-供应商ID与更新供应商ID不符！");
					}
					// Example: balance 1000, payment 300, discount 50 leaves a balance of 650,
					// while the paid total rises by 300 and the discount total by 50.
					o_piao.欠款额 -= stru_piaoinfo.付款额 + stru_piaoinfo.优惠额;
					o_piao.付款额 += stru_piaoinfo.付款额;
					o_piao.优惠额 += stru_piaoinfo.优惠额;
					if(!biz_Piao_In.Modify(o_piao, o_piao.票号))
					{
						throw new Exception("回写修改订单信息失败！");
					}
					#region 2-2→添加付款对应明细记录
					_o_rec_detail = new o_YingSF_rec_detail();
					_o_rec_detail.付款记录ID = i_保存返回;
					_o_rec_detail.关联票ID = stru_piaoinfo.票ID;
					_o_rec_detail.修改金额 = stru_piaoinfo.付款额;
					_o_rec_detail.修改优惠额 = stru_piaoinfo.优惠额;
					if(!biz_YingSF_rec_detail.Add(_o_rec_detail))
					{
						throw new Exception("出错！添加付款明细对应记录失败！");
					}
					#endregion
				}
				// 3。更新供应商付款信息
				str_sqlinsert = "付款金额：" + stru_收款信息.金额.ToString() + "，优惠额：" + stru_收款信息.优惠额.ToString();
				if(stru_收款信息.使用预付款)
				{
					// 如果使用预付款，检查供应商预付款是否满足使用
					str_tipmsg = 供应商.Check_供应商预付款满足使用(stru_收款信息.顾客或供应商ID.ToString(), stru_收款信息.金额);
					// An empty string means the prepayment covers 金额; any other text becomes the
					// error message and rolls the transaction back.
					if(str_tipmsg != "")
					{
						throw new NoSendMessageException(str_tipmsg);
					}
					str_sqlinsert = str_sqlinsert + "__使用预付款" + stru_收款信息.金额.ToString();
				}
				if(!biz_Supplier.Update_供应商(str_sqlinsert, stru_收款信息.顾客或供应商ID.ToString()))
				{
					throw new Exception("出错！更新供应商信息失败！");
				}
				#region 4。添加财务流水帐
				Biz_Finance.Save_FinanceRecord(stru_收款信息, i_保存返回);
				#endregion
				
				stru_return.Int_付款记录ID = i_保存返回;
				stru_return.strMsg = "";        // 如果返回消息为""，则自动返回报保存成功信息
				
				// 如果正常，则直接提交事务，以免下次DBConnect出错
				Frame.Database.base_db.dbFunction.Commit();
				
				return stru_return;
			}
			catch(Exception exp)
			{
				Frame.Database.base_db.dbFunction.RollBack(exp);
                stru_return.strMsg = exp.Message;
				return stru_return;
			}
		}
	}
}
