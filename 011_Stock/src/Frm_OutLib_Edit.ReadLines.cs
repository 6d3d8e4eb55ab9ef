/*
 * Fills the out-stock edit grid with a saved outbound slip's lines. Read_Soldalix_To_Dgv queries
 * the lines by slip ID and passes each row of the first result table to Add_NewRow. Add_NewRow
 * appends a grid row, copies the line's columns into it, then looks up the goods record and
 * goods-type name to fill the descriptive cells. The grid is cleared before loading, so loading
 * again replaces the lines rather than appending to them.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Stock
{
	public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
	{
        /// <summary>
        /// 读取出库单
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void Read_Soldalix_To_Dgv(int outPiaoID)
		{
			DataSet dataSet = new db_Soldalix_Out().SelectBy_OutPiaoID(outPiaoID.ToString());
			if (dataSet == null)
			{
				// A null result returns early and leaves whatever rows the grid already holds.
				return;
			}
                if (dataSet.Tables.Count >= 1)
				{
					// Rows are cleared only once a result table exists; if the first table is
					// empty, the grid ends up empty.
					dgv_Main.Rows.Clear();
					for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
					{
						this.Add_NewRow(dataSet.Tables[0].Rows[i]);
					}
				}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Add_NewRow(DataRow DataRow)
		{
			this.dgv_Main.Rows.Add();
			// Rows.Add inserts the new row before the grid's trailing new-row placeholder, so the
			// added row is at RowCount - 2. For example, 3 lines plus the placeholder give
			// RowCount 4; after the add it is 5, and index 3 is the new row.
			DataGridViewRow dataGridViewRow = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2];
			// The grid's columns carry hg_Soldalix_Out's names, so each line column is filled
			// from its own column; the goods' own fields come from the goods.
			dataGridViewRow.Cells["序号"].Value = DataRow["序号"];
			dataGridViewRow.Cells["仓库ID"].Value = DataRow["仓库ID"];
			dataGridViewRow.Cells["帐供应商ID"].Value = DataRow["帐供应商ID"];
			dataGridViewRow.Cells["商品ID"].Value = DataRow["商品ID"];
			dataGridViewRow.Cells["销售票ID"].Value = DataRow["销售票ID"];
			dataGridViewRow.Cells["序列号"].Value = DataRow["序列号"];
			dataGridViewRow.Cells["有效期"].Value = DataRow["有效期"];
			dataGridViewRow.Cells["销售帐ID"].Value = DataRow["销售帐ID"];
			dataGridViewRow.Cells["进价"].Value = DataRow["进价"];
			dataGridViewRow.Cells["数量"].Value = DataRow["数量"];
			dataGridViewRow.Cells["卖价"].Value = DataRow["卖价"];
			dataGridViewRow.Cells["副数量"].Value = DataRow["副数量"];
			dataGridViewRow.Cells["批号"].Value = DataRow["批号"];
			dataGridViewRow.Cells["成本金额"].Value = DataRow["成本金额"];
			dataGridViewRow.Cells["销售金额"].Value = DataRow["销售金额"];
			dataGridViewRow.Cells["利润"].Value = DataRow["利润"];
			dataGridViewRow.Cells["折扣"].Value = DataRow["折扣"];
			dataGridViewRow.Cells["赠品标志"].Value = DataRow["赠品标志"];
			// Two cells read columns with different names: the remark comes from 帐备注 and the
			// retail price from 折前售价.
			dataGridViewRow.Cells["备注"].Value = DataRow["帐备注"];
			dataGridViewRow.Cells["零售价"].Value = DataRow["折前售价"];
			// When no goods record is found, a new o_Goods takes its place, so the goods cells get
			// its default values instead of failing on null.
			o_Goods oGoods = biz_Goods.Query_oByID(DataRow["商品ID"].ToString()) ?? new o_Goods();
			dataGridViewRow.Cells["品名"].Value = oGoods.品名;
			dataGridViewRow.Cells["规格"].Value = oGoods.规格;
			dataGridViewRow.Cells["单位"].Value = oGoods.单位;
			dataGridViewRow.Cells["条码"].Value = oGoods.条码;
			dataGridViewRow.Cells["商家编码"].Value = oGoods.商家编码;
			dataGridViewRow.Cells["品牌"].Value = oGoods.品牌;
			dataGridViewRow.Cells["副单位"].Value = oGoods.副单位;
			dataGridViewRow.Cells["普通限价"].Value = oGoods.普通限价;
			dataGridViewRow.Cells["最低限价"].Value = oGoods.最低限价;
			dataGridViewRow.Cells["不计算库存"].Value = oGoods.不计算库存;
			dataGridViewRow.Cells["商品备注"].Value = oGoods.商品备注;
			dataGridViewRow.Cells["拼音码"].Value = oGoods.拼音码;
			// The goods-type name is looked up by the goods' type with one database call per row.
			int num = oGoods.分类1ID;
			dataGridViewRow.Cells["分类"].Value = new db_GoodsType().GetGoodsTypeName(num);
			// A line read from the database is a saved line (GlobalNames.RowState), so a later
			// save modifies it instead of adding it again.
			dataGridViewRow.Cells[GlobalNames.RowState].Value = GlobalNames.State_Saved;
		}
	}
}
