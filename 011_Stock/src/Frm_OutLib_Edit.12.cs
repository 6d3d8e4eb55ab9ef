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
			// A null result returns early and leaves whatever rows the grid already holds.
			if (dataSet == null)
			{
				return;
			}
                // Only the first table is read; any other tables are ignored.
                if (dataSet.Tables.Count >= 1)
				{
					// The grid is cleared before reloading so that loading a slip again does not
					// append duplicate rows.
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
			// Rows.Add() inserts above the grid's trailing new-row placeholder, so the row just
			// added is second from last. This index holds only while the grid shows that
			// placeholder; without it, it points one row too high.
			DataGridViewRow dataGridViewRow = this.dgv_Main.Rows[this.dgv_Main.RowCount - 2];
			dataGridViewRow.Cells["No"].Value = DataRow["No"];
			dataGridViewRow.Cells["StocksName"].Value = DataRow["StocksName"];
			dataGridViewRow.Cells["Supplier"].Value = DataRow["Supplier"];
			dataGridViewRow.Cells["ColorId"].Value = DataRow["ColorId"];
			dataGridViewRow.Cells["TypeId"].Value = DataRow["TypeId"];
			dataGridViewRow.Cells["Ord"].Value = DataRow["Ord"];
			dataGridViewRow.Cells["SoldalixTime"].Value = DataRow["SoldalixTime"];
			dataGridViewRow.Cells["Id"].Value = DataRow["Id"];
			dataGridViewRow.Cells["Jin"].Value = DataRow["Jin"];
			dataGridViewRow.Cells["Num"].Value = DataRow["Num"];
			dataGridViewRow.Cells["Price"].Value = DataRow["Price"];
			dataGridViewRow.Cells["Weight"].Value = DataRow["Weight"];
			dataGridViewRow.Cells["ImagesUrl"].Value = DataRow["ImagesUrl"];
			dataGridViewRow.Cells["Ton"].Value = DataRow["Ton"];
			dataGridViewRow.Cells["Customer"].Value = DataRow["Customer"];
			// Grid column names do not always match the source column names, for example Column16
			// reads Source16.
			dataGridViewRow.Cells["Column16"].Value = DataRow["Source16"];
			dataGridViewRow.Cells["Ton2"].Value = DataRow["Ton2"];
			dataGridViewRow.Cells["Style"].Value = DataRow["Style"];
			dataGridViewRow.Cells["Column19"].Value = DataRow["Column19"];
			dataGridViewRow.Cells["Column20"].Value = DataRow["Column20"];
			dataGridViewRow.Cells["Column21"].Value = DataRow["Column21"];
			dataGridViewRow.Cells["Column22"].Value = DataRow["Column22"];
			dataGridViewRow.Cells["Column23"].Value = DataRow["Column23"];
			dataGridViewRow.Cells["Column24"].Value = DataRow["Column24"];
			dataGridViewRow.Cells["Column25"].Value = DataRow["Column25"];
			dataGridViewRow.Cells["Column26"].Value = DataRow["Column26"];
			dataGridViewRow.Cells["Column27"].Value = DataRow["Column27"];
			dataGridViewRow.Cells["Column28"].Value = DataRow["Source28"];
			dataGridViewRow.Cells["Column29"].Value = DataRow["Column29"];
			dataGridViewRow.Cells["Column30"].Value = DataRow["Column30"];
			dataGridViewRow.Cells["Column31"].Value = DataRow["Column31"];
			dataGridViewRow.Cells["Column32"].Value = DataRow["Column32"];
			// Convert.ToInt32 throws on a DBNull or non-numeric ColorId, which stops the loading
			// of all later rows. The goods-type name is looked up by this value with one database
			// call per row.
			int num = Convert.ToInt32(DataRow["ColorId"]);
			dataGridViewRow.Cells["GoodsTypeId"].Value = new db_GoodsType().GetGoodsTypeName(num);
			// Column35 always starts empty.
			dataGridViewRow.Cells["Column35"].Value = "";
		}
	}
}
