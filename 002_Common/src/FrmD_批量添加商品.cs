/*
 * Backs a dialog that gathers quantity, batch number, cost and price for adding a goods item to a
 * stock, sales or order document. Callers hand over the target grid through Set_Dgv and set the
 * operation type, goods, stock batch and customer fields before the form loads, because the Load
 * handler reads them only once. On load the form checks the gift-sale right, defaults every
 * quantity box to 1 and calls do_初始化窗口显示. That method shows tabs, enables fields, pre-fills prices
 * and sets focus by operation type. checkValue_批量添加商品 then validates the entry and reports every
 * problem it finds in one message box.
 */
namespace Common
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Frame;
	using Parameters;
	using RightManage;

	public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
	{
		/// <summary>
		/// Keeps the grid object in _dgv_Main; later reassigning the caller's variable does not
		/// change the stored reference.
		/// </summary>
		public void Set_Dgv(ref DataGridView dgv)
		{
			_dgv_Main = dgv;
		}

		/// <summary>
		/// Also stores the customer object, but leaves _sCustomerID, which controls customer
		/// pricing, unchanged.
		/// </summary>
		public void Set_Dgv(ref DataGridView dgv, Parameters.o_Customer oCustomer)
		{
			_dgv_Main = dgv;
			_oCustomer = oCustomer;
		}

		/// <summary>
		/// An empty _sCustomerID makes do_初始化窗口显示 use the goods' retail price instead of computing
		/// a customer price.
		/// </summary>
		public FrmD_批量添加商品()
		{
			_strType = en_操作类型.采购入库;
			_sCustomerID = "";

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			_IS清空商品ID为空 = true;
		}

		private void FrmD_批量添加商品_Load(object sender, System.EventArgs e)
		{
			// Without current operator rights, _IsHave_赠品销售权 keeps whatever value it already had.
			if (Parameters.biz_Right.os_NowOperatorRights != null)
			{
                _IsHave_赠品销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("Frame.global_Right.const_String_Other.const_String_车间赠品销售", "Frame.global_Right.const_String_Other.const_String_车间赠品销售");
			}
			tab_Main.Size = new Size(1, 1);
			// The form narrows by exactly the width of the outgoing unit-price box.
			this.Width = this.Width - txt_单价_出库.Width;
 
			// Quantities start at 1, so the "quantity must be greater than 0" checks pass unless
			// the user changes them.
			txt_数量_出库.Text = txt_数量_调库.Text = txt_数量_入库.Text = txt_数量_订单.Text = "1";

			do_初始化窗口显示();
		}

		/// <summary>
		/// Works in two passes: the first chain hides tabs by type, the second pre-fills and
		/// focuses. Several branches return early and skip the tail that reads _oNowLib.进价: 销售退货,
		/// 订单入库 and 销售订单 always return, and 采购退货, 报溢 and the final else return when _oNowLib is
		/// null.
		/// </summary>
		private void do_初始化窗口显示()
		{
			//从调库入库单过来，需要隐藏入库、出库和销售
			if (_sCustomerID != "")
			{
				// With a customer ID set, 报损 returns here, so no tab is hidden and focus is not
				// moved.
				if (_strType == en_操作类型.报损)
				{
					return;
				}
				tabItem_采购入库.Visible = false;
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
			}

			if (_strType == en_操作类型.报损)
			{
				tabItem_采购入库.Visible = false;
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
			}

			// The batch and cost fields end up enabled only when the global type_入库价格输入 equals
			// 属性_入库价不输入, compared case-insensitively.
			if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.报损)
			{
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;

				txt_批号_入库.Enabled = false;
				txt_进价_入库.Enabled = false;
				lb_批号_入库.Enabled = false;
				lb_进价_入库.Enabled = false;

				//输入采购入库或调商品价格
				txt_批号_入库.Enabled =
				lb_批号_入库.Enabled =
				txt_进价_入库.Enabled =
				lb_进价_入库.Enabled = Frame.global_Set.type_入库价格输入.Equals(属性_入库价不输入, StringComparison.CurrentCultureIgnoreCase);
			}
			else if (_strType == en_操作类型.调库)
			{
				tabItem_采购入库.Visible = false;
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
			}
			else if (_strType == en_操作类型.加工模板)
			{
				tabItem_订单.Visible = false;
			}
			else if (_strType == en_操作类型.采购订单)
			{
				tabItem_采购入库.Visible = false;
				tabItem_订单.Visible = false;
				txt_批号_入库.Enabled = false;
				txt_进价_入库.Enabled = false;
				lb_批号_入库.Enabled = false;
				lb_进价_入库.Enabled = false;
			}
			else if (_strType == en_操作类型.销售出库)
			{
				tabItem_销售出库.Visible = false;
			}
			else if (_strType == en_操作类型.销售订单)
			{
				tabItem_采购入库.Visible = false;
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
			}

			// sName is the price lookup key: the barcode for retail pricing, or the goods ID text
			// when a customer price is computed.
			string sName = "";
            decimal dec价格 = 0;
			if (_strType == en_操作类型.采购入库)
			{
				//「新出库」增加「赠品出库」模块时，采购入库时是不能出现“赠品销售”的选项的
				rb_赠品销售.Enabled = rb_正常销售.Enabled = false;
			}
			else if (_strType == en_操作类型.销售出库)
			{
				tabItem_销售出库.Visible = true;
				tabItem_订单.Visible = false;
				if (_oGoods != null)
				{
					sName = _oGoods.条码;
                    dec价格 = _oGoods.零售价;
					if (_sCustomerID != "")
					{
						sName = _oGoods.商品ID.ToString();
						dec价格 = Parameters.ShangPin.售价.Compute_销售价格(_sCustomerID, sName);
					}
				}
				// A price of 0 or less leaves the box empty, and checkValue then rejects it as an
				// empty sale price.
				txt_单价_出库.Text = dec价格 <= 0 ? "" : dec价格.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
			}
			else if (_strType == en_操作类型.订单出库)
			{
				tabItem_销售出库.Visible = true;
				tabItem_采购入库.Visible = true;
				tabItem_订单.Visible = false;
			}
			else if (_strType == en_操作类型.销售退货)
			{
				tabItem_销售出库.Visible = true;
				tabItem_订单.Visible = false;

				if (_sCustomerID == "")
				{
					sName = _oGoods.条码;
					dec价格 = _oGoods.零售价;
				}
				else
				{
					sName = _oGoods.商品ID.ToString();
					dec价格 = Parameters.ShangPin.售价.Compute_销售价格(_sCustomerID, sName);
				}

				txt_单价_出库.Text = dec价格 <= 0 ? "" : dec价格.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
				// A gift-attribute value of 1, or no gift right, forces a normal sale and locks
				// both radios. A value such as 2 with the right preselects gift sale and lets the
				// user switch.
				if (_oGoods.是否特价商品 > 0)
				{
					//存在赠品属性
					dec价格 = _oGoods.是否特价商品;
					if (dec价格 == 1 || !_IsHave_赠品销售权)
					{
						rb_赠品销售.Checked = false;
						rb_正常销售.Checked = true;
						rb_赠品销售.Enabled = rb_正常销售.Enabled = false;
						txt_单价_出库.Enabled = true;
					}
					else
					{
						rb_赠品销售.Checked = true;
						rb_正常销售.Checked = false;
						rb_赠品销售.Enabled = rb_正常销售.Enabled = true;
					}
				}
				txt_数量_出库.Focus();
				return;
			}
			else if (_strType == en_操作类型.采购退货)
			{
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;

				txt_进价_入库.Enabled = true;
				txt_单价_出库.Enabled = true;

				// With a known batch, its number is copied and the cost is locked; control then
				// continues into the shared tail.
				if (_oNowLib != null)
				{
					txt_批号_入库.Text = _oNowLib.批号;
					txt_进价_入库.Enabled = false;
					txt_数量_出库.Focus();
				}
				else
				{
					txt_数量_入库.Focus(); 
					return;
				}
			}
			else if (_strType == en_操作类型.订单入库)
			{
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
				tabItem_采购入库.Visible = true;

				if (_IsHave_修改销售价权)
					txt_进价_入库.Focus();
				else
					txt_数量_入库.Focus();
				return;
			}
			else if (_strType == en_操作类型.销售订单)
			{
				tabItem_销售出库.Visible = false;
				tabItem_采购入库.Visible = false;
				tabItem_订单.Visible = true;
				if (_oGoods == null)
					txt_价格_订单.Text = "";
				else
				{
					dec价格 = _oGoods.零售价;
					sName = _oGoods.商品ID.ToString();

					if (_sCustomerID != "")
						dec价格 = Parameters.ShangPin.售价.Compute_销售价格(_sCustomerID, sName);

					// Shown with "0.##", so 12.50 displays as "12.5" and 0 displays as "0" instead
					// of an empty box.
					txt_价格_订单.Text = dec价格.ToString("0.##");
					txt_数量_订单.Focus();
				}
				return;
			}
			else if (_strType == en_操作类型.报溢)
			{
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;

				txt_进价_入库.Enabled = true;
				txt_单价_出库.Enabled = true;

				if (_oNowLib != null)
				{
					txt_批号_入库.Text = _oNowLib.批号;
					txt_进价_入库.Enabled = false;
					txt_数量_出库.Focus();
				}
				else
				{
					txt_数量_入库.Focus(); 
					return;
				}
			}
			else
			{
				tabItem_销售出库.Visible = false;
				tabItem_订单.Visible = false;
				if (_oNowLib != null)
				{
					txt_批号_入库.Text = _oNowLib.批号;
				}
				else
				{
					txt_数量_入库.Focus(); 
					return;
				}
			}

			// Only types that did not return above reach this point, and each of them has a
			// non-null _oNowLib or is 销售出库.
			txt_进价_入库.Text = _oNowLib.进价.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
			txt_单价_出库.Enabled = false;

			if (_strType == en_操作类型.报损)
			{
				txt_进价_入库.Enabled =
				lb_进价_入库.Enabled = false;
			}

			// A nonzero dec_折扣 scales the cost; for example, 0.9 × 10.00 gives 9.00, while 0
			// leaves the cost unchanged.
			if (0 != dec_折扣)
				txt_进价_入库.Text = (dec_折扣 * Frame.Numbers.GetDec(txt_进价_入库.Text)).ToString(Frame.Numbers.SetSecondDecimalPointZeros);

			if (_strType == en_操作类型.加工模板)
			{
				txt_单价_出库.ReadOnly = true;
				// Replaces the cost set above, including any discount, with the goods' default
				// cost.
				txt_进价_入库.Text = _oGoods.默认进价.ToString();
			}
			else if (_strType == en_操作类型.调库)
			{
				txt_单价_出库.ReadOnly = true;
				if ((_IsHave_低于进价销售权))
				{
					// On the 调库 path dec价格 is still 0, so any positive batch cost is what gets
					// shown.
					if (Math.Abs(dec价格) < _oNowLib.进价)
						txt_单价_出库.Text = _oNowLib.进价.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
					else
						txt_单价_出库.Text = Math.Abs(dec价格).ToString(Frame.Numbers.SetSecondDecimalPointZeros);
				}
				else
				{
					txt_单价_出库.Text = _oNowLib.进价.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
				}
			}
			else if (_strType == en_操作类型.采购退货)
			{
				txt_进价_入库.Enabled = false;
			}
			else if ((_strType == en_操作类型.报溢) && (Frame.global_Set.Is_入库窗口禁止修改成本价))
			{
				txt_进价_入库.Enabled =
				lb_进价_入库.Enabled = false;
				txt_进价_入库.Text = _oNowLib.进价.ToString(Frame.Numbers.SetSecondDecimalPointZeros);
			}

			if (_strType == en_操作类型.采购入库)
			{
				txt_进价_入库.Focus();
			}
			else if (_strType == en_操作类型.销售出库)
			{
				txt_单价_出库.Focus();
			}
			else
			{
				txt_数量_出库.Focus();
			}
		}

		//检查明细窗口提交的数据是否正确
		private bool checkValue_批量添加商品(en_操作类型 strType)
		{
			// Messages accumulate in sName so that all problems appear in one box at the end; a
			// few cases return false at once. Some checks test the strType argument and others the
			// _strType field.
			string sName = "";

			if ((_strType == en_操作类型.销售退货) && (_oNowLib == null) && (!_IsHave_赠品销售权))
			{
				sName += "『销售退货』失败，" + txt_数量_出库.Text + " 商品存在赠品属性，请联系管理员！\r\n";
				MessageBox.Show(sName);
				txt_数量_出库.Focus();
				return false;
			}

			// This returns before the final MessageBox, so only the focus change is visible to the
			// user.
			if (_oGoods == null)
			{
				sName += "请选择需要添加的商品！\r\n";
                txt_数量_出库.Focus();
				return false;
			}

			if ((strType == en_操作类型.采购入库) || (strType == en_操作类型.报溢) || (strType == en_操作类型.调库))
			{
				if (strType == en_操作类型.调库)
				{
					// The stock-quantity comparisons apply only when negative stock is disallowed;
					// the below-cost transfer price check applies either way.
					if (!Frame.global_Set.Allow产生负库存)
					{
						if (Frame.Numbers.GetDec(txt_数量_调库.Text) > _oNowLib.数量)
						{
							sName += _oGoods.条码 + "：" + _oGoods.商家编码 + " 调货数量大于库存数量！\r\n";
						}

						if (Frame.Numbers.GetDec(txt_数量_调库.Text) > _oNowLib.数量)
						{
							sName += _oGoods.条码 + "：" + _oGoods.商家编码 + " 出库数量大于库存数量！\r\n";
						}
						if (Frame.Numbers.GetDec(txt_数量_出库.Text) > _oNowLib.数量)
						{
							sName += _oGoods.条码 + "：" + _oGoods.商家编码 + " 出库数量大于库存数量！\r\n";
						}
					}
					//出库价格小于成本价则提示
					if (Frame.Numbers.GetDec(txt_单价_出库.Text) < _oNowLib.进价)
					{
						sName += _oGoods.条码 + "：" + _oGoods.商家编码 + " 调出价格小于成本价！\r\n";
					}
				}
				if ((_strType == en_操作类型.报损) && (Frame.Numbers.GetDec(txt_数量_出库.Text) > _oNowLib.数量))
				{
					sName += _oGoods.商家编码 + " 报损数量大于库存数量，多余出库子单据将取消！\r\n";
					return false;
				}
			}

			if (_strType == en_操作类型.调库)
			{
				if (Frame.Numbers.GetDec(txt_数量_调库.Text) <= 0)
				{
					sName += "调货【数量】需大于0！" + Environment.NewLine;
					txt_数量_调库.Focus();
				}
			}
			else if (_strType == en_操作类型.采购退货)
			{
				if (txt_进价_入库.Text == "")
				{
					sName += "进价不允许为空！" + Environment.NewLine;
					txt_进价_入库.Focus();
				}
				if (Frame.Numbers.GetDec(txt_数量_出库.Text) <= 0)
				{
					sName += "出库【数量】需大于0！" + Environment.NewLine;
					txt_数量_出库.Focus();
				}
			}
			else if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.报损)
			{
				// A cost of exactly 0 is accepted; only negative costs are rejected.
				if (Frame.Numbers.GetDec(txt_进价_入库.Text) < 0)
				{
					sName += "入库【进价】不能小于零！" + Environment.NewLine;
					txt_进价_入库.Focus();
				}

				if (Frame.Numbers.GetDec(txt_数量_入库.Text) <= 0)
				{
					sName += "入库【数量】需大于0！" + Environment.NewLine;
					txt_数量_入库.Focus();
				}
			}
			else if (_strType == en_操作类型.报溢)
			{
				if (Frame.Numbers.GetDec(txt_进价_入库.Text) < 0)
				{
					sName += "入库【进价】不能小于零！" + Environment.NewLine;
					txt_进价_入库.Focus();
				}

				if (Frame.Numbers.GetDec(txt_数量_出库.Text) <= 0)
				{
					sName += "报溢【数量】需大于0！" + Environment.NewLine;
					txt_数量_出库.Focus();
				}
			}
			else
			{
				if (txt_单价_出库.Text == "")
				{
					sName += "出库【销售单价】不能为空！" + Environment.NewLine;
					txt_单价_出库.Focus();
				}

				if (Frame.Numbers.GetDec(txt_数量_出库.Text) <= 0)
				{
					sName += "出库【数量】需大于0！" + Environment.NewLine;
					txt_数量_出库.Focus();
				}

				if (strType == en_操作类型.销售出库)
				{
					// Users with the below-cost right skip the comparison of the sale price
					// against the batch cost.
					if (!_IsHave_低于进价销售权)
						if (_oNowLib.进价 > Frame.Numbers.GetDec(txt_单价_出库.Text))
						{
							sName += "『" + _oGoods.条码 + "』" + "价格低于进价，请输入更大的价格！\r\n";
							txt_单价_出库.Focus();
						}

					if (_oGoods.是否特价商品 >= 1)
					{
						if (rb_赠品销售.Checked)
						{
							if (!_IsHave_赠品销售权)
							{
								sName += "『" + _oGoods.条码 + "』" + "存在赠品出售属性，您没有权限出售赠品！\r\n";
								txt_数量_出库.Focus();
							}
						}
					}
				}
				else if (strType == en_操作类型.销售退货)
				{
					if (txt_进价_入库.Text == "")
					{
						sName += "进价【进价】不能为空！" + Environment.NewLine;
						txt_进价_入库.Focus();
					}
				}
				else if (strType == en_操作类型.订单出库)
				{
					//这种情况下不能卖赠品
					if (rb_赠品销售.Checked)
						return false;
				}
			}

			// Trim removes the trailing line break; an empty result means every check passed.
			sName = sName.Trim();

			if (sName != "")
			{
				MessageBox.Show(sName);
				return false;
			}
			return true;
		}

	}
}
