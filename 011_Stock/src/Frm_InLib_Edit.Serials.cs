/*
 * Lets the user remove, restore and annotate lines of the entry grid dgv_Main, and keeps a product
 * picture window in step with the selected line. Deleted rows that have a 商品ID are kept in
 * lst_回收项, and a non-empty 入库帐ID is collected in deleted_帐. The 回收站 button lists the kept rows in
 * a menu, and choosing one puts it back into the grid. The serial-number item opens a different
 * dialog depending on _WindowState and _PiaoType. Other menu items set the unit price from an
 * entered amount or show the picture window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Stock
{
	public partial class Frm_InLib_Edit : FrmBaseSizeFrame
	{
		/// <summary>
		/// Only handles clicks on body cells of the btn_删除行 column in committed rows. Header clicks
		/// give negative indices, and the new-row placeholder can't be removed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			if (e.ColumnIndex < 0)
			{
				return;
			}
			if (this.dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
			{
				return;
			}
			if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
			{
				return;
			}
			// Commits any pending edit and moves focus off the grid so the row is not in edit mode
			// when it is removed.
			this.dgv_Main.EndEdit();
			base.btn_Close.Focus();
			Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells["商品ID"].Value);
			// The first kept row turns the 回收站 button red and relabels it. toolStripMenuItem_Click
			// undoes this when the list is empty again.
			if (this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["商品ID"]) != "")
			{
				if (this.lst_回收项.Count == 0)
				{
					this.btn_回收站.ForeColor = Color.FromName("Red");
					this.btn_回收站.Text = "回收站记录";
				}
				this.lst_回收项.Add(this.dgv_Main.Rows[e.RowIndex]);
			}
			// This check is separate from the 商品ID check, so a row can be both kept for restoring
			// and listed in deleted_帐.
			if (this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]) != "")
			{
				this.deleted_帐.Add(this.getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]));
			}
			// After the removal, the totals are recomputed and the product-picker button is
			// repositioned to follow the changed row count.
			this.dgv_Main.Rows.RemoveAt(e.RowIndex);
			this.set_刷新合计();
			this.ReSet_btn_选择商品_position();
			this.dgv_Main.Focus();
		}

		/// <summary>
		/// Rebuilds the menu on every click so it matches lst_回收项. Each item is labelled with 商家编码,
		/// three spaces and 品名, and carries the row object itself in Tag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_回收站_Click(object sender, EventArgs e)
		{
			if (this.lst_回收项.Count < 1)
			{
				return;
			}
			this.contextMenuStrip_回收站.Items.Clear();
			int index = this.dgv_Main.Columns["商家编码"].Index;
			int index2 = this.dgv_Main.Columns["品名"].Index;
			foreach (DataGridViewRow dataGridViewRow in this.lst_回收项)
			{
				ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(dataGridViewRow.Cells[index].Value.ToString() + "   " + dataGridViewRow.Cells[index2].Value.ToString());
				toolStripMenuItem.Click += this.toolStripMenuItem_Click;
				toolStripMenuItem.Tag = dataGridViewRow;
				this.contextMenuStrip_回收站.Items.Add(toolStripMenuItem);
			}
			// Anchors the menu at the button's right edge and opens it upward and to the left.
			this.contextMenuStrip_回收站.Show(this.btn_回收站, new System.Drawing.Point(this.btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void toolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
			// An item without a Tag shows a warning and restores nothing.
			if (toolStripMenuItem.Tag == null)
			{
				MessageBox.Show("你已经清空了回收站，没有商品可供保存，\r\n请按退出按钮返回到入库列表此次入库作废。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			DataGridViewRow dataGridViewRow = (DataGridViewRow)toolStripMenuItem.Tag;
			this.dgv_Main.Rows.Add(dataGridViewRow);
			// The restored row's ID and state are blanked so it is saved as a new line rather than
			// matched to its earlier record, which the save deletes.
			dataGridViewRow.Cells["入库帐ID"].Value = 0;
			dataGridViewRow.Cells["要保存吗"].Value = "";
			this.set_刷新合计();
			// Once the last kept row is restored, the button goes back to black and its plain
			// label.
			this.lst_回收项.Remove(dataGridViewRow);
			if (this.lst_回收项.Count != 0)
			{
				return;
			}
			this.btn_回收站.ForeColor = Color.FromName("Black");
			this.btn_回收站.Text = "回收站";
		}

		/// <summary>
		/// Every path writes to 序列号 only when its dialog returns OK. In the 查看 state, the serials
		/// are only displayed. For the three entry types, serials are typed freely. For 采购退货, they
		/// are picked with the product, quantity, warehouse from cb_仓库 and price passed in. Any
		/// other _PiaoType does nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
		{
			if (this.dgv_Main.CurrentRow == null)
			{
				return;
			}
			int goodsId = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
			decimal quantity = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
			decimal purchasePrice = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["进价"].Value);
			string str = Convert.ToString(this.dgv_Main.CurrentRow.Cells["序列号"].Value);
			// Rows without a product stop here silently. Convert.ToInt32 turns a null cell into 0.
			if (goodsId < 1)
			{
				return;
			}
			Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(goodsId.ToString());
			if (goods == null)
			{
				MessageBox.Show("设置序列号" + goodsId + "失败，找不到该商品");
				return;
			}
			// Products with 启用序列号 equal to 0 get a message instead of a dialog.
			if (goods.启用序列号 == 0)
			{
				MessageBox.Show("此商品不需要设置序列号");
				return;
			}
			if (this._WindowState == "查看")
			{
				Common.FrmD_QuerySerial frmD_QuerySerial = new Common.FrmD_QuerySerial();
				frmD_QuerySerial._str_序列号 = str;
				frmD_QuerySerial.ShowDialog();
				return;
			}
			if (this._PiaoType == "采购入库" || this._PiaoType == "调拨入库" || this._PiaoType == "盘点入库")
			{
				Common.FrmD_InputSerial frmD_InputSerial = new Common.FrmD_InputSerial();
				frmD_InputSerial._str_序列号s = str;
				if (frmD_InputSerial.ShowDialog() == DialogResult.OK)
				{
					this.dgv_Main.CurrentRow.Cells["序列号"].Value = frmD_InputSerial._str_序列号s;
				}
				return;
			}
			if (this._PiaoType == "采购退货")
			{
				Common.FrmD_SelectSerial frmD_SelectSerial = new Common.FrmD_SelectSerial();
				frmD_SelectSerial._int_商品ID = goodsId;
				frmD_SelectSerial._str_序列号s = str;
				frmD_SelectSerial._deci_商品数量 = quantity;
				frmD_SelectSerial._int_仓库ID = Convert.ToInt32(this.cb_仓库.SelectedValue);
				frmD_SelectSerial._deci_进价 = purchasePrice;
				if (frmD_SelectSerial.ShowDialog() == DialogResult.OK)
				{
					this.dgv_Main.CurrentRow.Cells["序列号"].Value = frmD_SelectSerial._str_序列号s;
				}
			}
		}

		/// <summary>
		/// Cancels the menu when the grid is empty, there is no current row, the current row is the
		/// new-row placeholder, or its 商品ID is below 1. This way, the serial item only ever acts on
		/// rows with a product.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
		{
			if (this.dgv_Main.Rows.Count < 1)
			{
				e.Cancel = true;
				return;
			}
			if (this.dgv_Main.CurrentRow != null)
			{
				if (this.dgv_Main.CurrentRow.IsNewRow)
				{
					e.Cancel = true;
					return;
				}
				if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
				{
					e.Cancel = true;
					return;
				}
			}
			else
			{
				e.Cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
		{
			// A zero quantity returns before the dialog opens, which keeps the later division by
			// num defined. Text that does not parse is ignored without a message.
			if (this.dgv_Main.CurrentRow == null)
			{
				return;
			}
			decimal num = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
			if (num == 0m)
			{
				return;
			}
			Frame.Frm_InputDialog frm_InputDialog = new Frame.Frm_InputDialog();
			frm_InputDialog.CaptionText = "请输入此商品的金额";
			if (frm_InputDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Unit price = amount / quantity, e.g. an amount of 150 over 4 units gives 37.5; the
			// entered amount is also stored in 金额.
			decimal num2;
			if (!decimal.TryParse(frm_InputDialog.returnText, out num2))
			{
				return;
			}
			if (num2 == 0m)
			{
				MessageBox.Show("不允许除以0...");
				return;
			}
			decimal num3 = num2 / num;
			this.dgv_Main.CurrentRow.Cells["进价"].Value = num3;
			this.dgv_Main.CurrentRow.Cells["金额"].Value = num2;
			this.set_刷新合计();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
		{
			this.Show_图片();
		}

		/// <summary>
		/// The picture window is created once on demand, owned by this form and grouped under this
		/// form type's full name. Each call shows the current row's 商品ID, or an empty string when
		/// there is no current row, and then reactivates this form so input stays on the grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Show_图片()
		{
			if (this._FrmD_商品图片 == null)
			{
				this._FrmD_商品图片 = new Common.FrmD_商品图片();
				this._FrmD_商品图片._groupName = base.GetType().FullName;
				base.AddOwnedForm(this._FrmD_商品图片);
			}
			Common.FrmD_商品图片 frmD_商品图片 = this._FrmD_商品图片;
			string text;
			if (this.dgv_Main.CurrentRow == null)
			{
				text = "";
			}
			else
			{
				text = this.getCellText(this.dgv_Main.CurrentRow.Cells["商品ID"]);
			}
			frmD_商品图片.Show_图片(text);
			this._FrmD_商品图片.Visible = true;
			this.Activate();
		}

		/// <summary>
		/// Refreshes only while the window exists and is visible, so the picture follows the
		/// selected row without reopening a window the user has hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			if (this._FrmD_商品图片 != null && this._FrmD_商品图片.Visible)
			{
				this.Show_图片();
			}
		}
	}
}
