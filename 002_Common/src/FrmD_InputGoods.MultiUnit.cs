/*
 * Supports the multi-unit tab of the goods input dialog, where the current goods can be linked to
 * an upper and a lower goods by a split ratio. The duplicate check compares the entered spec and
 * unit with those labels, and the save methods add a link record per direction, creating the
 * partner goods first when needed. The refresh methods fill the tab's labels and rebind the
 * partner combo boxes to goods of the same name. The two save methods read _oGoods and overwrite
 * the shared _oGoodsBili_上级 and _oGoodsBili_下级 fields.
 */
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Common
{
	public partial class FrmD_InputGoods : FrmBaseDialog
	{
		/// <summary>
		/// Values are compared after Trim and ToUpper, so "500g" matches " 500G ", and a blank
		/// label never counts as a match. Each hit adds a line to the message. It returns false
		/// only when the user cancels the prompt, which also switches to the multi-unit tab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
		{
			string msg_上级商品 = "";
			string msg_下级商品 = "";
			string msg_上下级商品 = "";
			string msg;
			if (is_检查上级)
			{
				if ((txt_规格.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper())
							&& (lb_规格_上级商品.Text.Trim() != ""))
				{
					msg_上级商品 = (msg_上级商品 + "规格相同" + (char)10);
				}
				if ((cb_单位.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper())
							&& (lb_单位_上级商品.Text.Trim() != ""))
				{
					msg_上级商品 = (msg_上级商品 + "单位相同" + (char)10);
				}
			}
			if (is_检查下级)
			{
				if ((txt_规格.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
							&& (lb_规格_下级商品.Text.Trim() != ""))
				{
					msg_下级商品 = (msg_下级商品 + "规格相同" + (char)10);
				}
				if ((cb_单位.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
							&& (lb_单位_下级商品.Text.Trim() != ""))
				{
					msg_下级商品 = (msg_下级商品 + "单位相同" + (char)10);
				}
			}
			// This block runs when both flags are equal, including when both are false, and then
			// compares the upper labels with the lower labels.
			if (is_检查下级 == is_检查上级)
			{
				if ((lb_规格_上级商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
							&& (lb_规格_下级商品.Text.Trim() != ""))
				{
					msg_上下级商品 = (msg_上下级商品 + "规格相同" + (char)10);
				}
				if ((lb_单位_上级商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
							&& (lb_单位_下级商品.Text.Trim() != ""))
				{
					msg_上下级商品 = (msg_上下级商品 + "单位相同" + (char)10);
				}
			}
			msg = "";
			if ((msg_上级商品 != ""))
			{
				msg = (msg + "与当前商品对比：" + msg_上级商品 + (char)10);
			}
			if ((msg_下级商品 != ""))
			{
				msg = (msg + "与当前商品对比：" + msg_下级商品 + (char)10);
			}
			if ((msg_上下级商品 != ""))
			{
				msg = (msg + "上级商品与下级商品对比：" + msg_上下级商品 + (char)10);
			}
			if ((msg != ""))
			{
				// Any answer other than OK stops the caller.
				if (MessageBox.Show((msg + (char)10 + (char)10 + "是否继续？"),
							"提醒", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					tabControl1.SelectedTab = tabItem_设置多单位;
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// If no goods exists for the selected ID, a new goods is added first. It copies name,
		/// cost, category and sub-unit from _oGoods, takes unit, spec and price from the upper
		/// fields, and gets its new ID through the ref argument. The link then puts that goods
		/// above the current one. Convert.ToDecimal throws on non-numeric price or ratio text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool save_上级商品拆分比例()
		{
			int select_ID;
			int current_ID;
			o_Goods goods;
			select_ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
			goods = biz_Goods.Query_oByID(select_ID.ToString());
			if (goods == null)
			{
				goods = new o_Goods();
				goods.品名 = this._oGoods.品名;
				goods.默认进价 = this._oGoods.默认进价;
				goods.单位 = cb_单位_上级商品.Text;
				goods.规格 = txt_规格_上级商品.Text;
				goods.零售价 = Convert.ToDecimal(txt_售价_上级商品.Text);
				goods.分类编号 = this._oGoods.分类编号;
				goods.副单位 = this._oGoods.副单位;
				goods.分类1ID = this._oGoods.分类1ID;
				current_ID = 0;

				if (!biz_Goods.Add(goods, ref current_ID))
				{
					MessageBox.Show("新增商品未成功！");
					return false;
				}
				goods.商品ID = current_ID;
			}
			// This looks up an existing link in which the current goods is the lower side.
			_oGoodsBili_上级 = biz_GoodsBili.Query_oByCond(" where 下级ID=" + this._oGoods.商品ID);
			if (_oGoodsBili_上级 != null)
			{
				if (!string.Equals(_oGoodsBili_上级.拆分比例.ToString(), _oGoodsBili_上级.拆分比例.ToString()))
				{
					MessageBox.Show("该商品已设置拆分比例！");
					return false;
				}
			}
			// The field is then replaced by a fresh record, so each successful call adds a new
			// link row.
			_oGoodsBili_上级 = new o_GoodsBili();
			_oGoodsBili_上级.上级ID = goods.商品ID;
			_oGoodsBili_上级.下级ID = this._oGoods.商品ID;
			_oGoodsBili_上级.拆分比例 = Convert.ToDecimal(txt_换算比例_上级商品.Text);
			if (!biz_GoodsBili.Add(_oGoodsBili_上级))
			{
				MessageBox.Show("保存拆分比例未成功！");
				return false;
			}
			return true;
		}
		/// <summary>
		/// This mirrors the upper-side save, except that the current goods becomes the upper side
		/// and the selected or newly added goods the lower side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool save_下级商品拆分比例()
		{
			int select_ID;
			int current_ID;
			o_Goods goods;
			select_ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
			goods = biz_Goods.Query_oByID(select_ID.ToString());
			if (goods == null)
			{
				goods = new o_Goods();
				goods.品名 = this._oGoods.品名;
				goods.默认进价 = this._oGoods.默认进价;
				goods.副单位 = this._oGoods.副单位;
				goods.单位 = cb_单位_下级商品.Text;
				goods.规格 = txt_规格_下级商品.Text;
				goods.零售价 = Convert.ToDecimal(txt_售价_下级商品.Text);
				goods.分类编号 = this._oGoods.分类编号;
				goods.分类1ID = this._oGoods.分类1ID;
				current_ID = 0;

				if (!biz_Goods.Add(goods, ref current_ID))
				{
					MessageBox.Show("新增商品未成功！");
					return false;
				}
				goods.商品ID = current_ID;
			}
			// This looks up an existing link in which the current goods is the upper side.
			_oGoodsBili_下级 = biz_GoodsBili.Query_oByCond(" where 上级ID=" + this._oGoods.商品ID);
			if (_oGoodsBili_下级 != null)
			{
				if (!string.Equals(_oGoodsBili_下级.拆分比例.ToString(), _oGoodsBili_下级.拆分比例.ToString()))
				{
					MessageBox.Show("该商品已设置拆分比例！");
					return false;
				}
			}
			_oGoodsBili_下级 = new o_GoodsBili();
			_oGoodsBili_下级.上级ID = this._oGoods.商品ID;
			_oGoodsBili_下级.下级ID = goods.商品ID;
			_oGoodsBili_下级.拆分比例 = Convert.ToDecimal(txt_换算比例_下级商品.Text);
			if (!biz_GoodsBili.Add(_oGoodsBili_下级))
			{
				MessageBox.Show("保存拆分比例未成功！");
				return false;
			}
			return true;
		}
		/// <summary>
		/// This copies the main tab's name, spec, unit and price into the multi-unit tab's labels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refresh_多单位分页_商品信息显示()
		{
			string str_单位;
			lb_品名_当前商品.Text = txt_品名.Text;
			lb_规格_当前商品.Text = txt_规格.Text;
			str_单位 = cb_单位.Text;
			txt_单位2_当前商品.Text = str_单位;
			lb_单位_当前商品.Text = str_单位;
			lb_售价_当前商品.Text = txt_零售价.Text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refresh_上级品名列表(string str_品名, int int_商品ID)
		{
			int select_ID;
			o_Goods[] goodss;
			o_Goods[] upward_go_arrg;
			// The selection is read before rebinding, because setting DataSource resets it. A null
			// SelectedValue converts to 0.
			select_ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
			goodss = get_同名商品列表(str_品名, int_商品ID);
			upward_go_arrg = new o_Goods[goodss.Length];
			goodss.CopyTo(upward_go_arrg, 0);
			cb_选择上级商品.DataSource = upward_go_arrg;
			cb_选择上级商品.DisplayMember = "显示名";
			cb_选择上级商品.ValueMember = "商品ID";
			// With no earlier selection the last item is chosen. An empty list gives index -1,
			// which clears the selection.
			if (select_ID <= 0)
			{
				cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
			}
			else
			{
				cb_选择上级商品.SelectedValue = select_ID;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refresh_下级品名列表(string str_品名, int int_商品ID)
		{
			int select_ID;
			o_Goods[] goodss;
			o_Goods[] downward_go_arrg;
			// The selection is saved before rebinding, as in the upper list.
			select_ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
			goodss = get_同名商品列表(str_品名, int_商品ID);
			downward_go_arrg = new o_Goods[goodss.Length];
			goodss.CopyTo(downward_go_arrg, 0);
			cb_选择下级商品.DataSource = downward_go_arrg;
			cb_选择下级商品.DisplayMember = "显示名";
			cb_选择下级商品.ValueMember = "商品ID";
			if (select_ID <= 0)
			{
				cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
			}
			else
			{
				cb_选择下级商品.SelectedValue = select_ID;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
		{
			// The counter is reset before each top-level call.
			int_递归循环次数 = 0;
			return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
		}
	}
}
