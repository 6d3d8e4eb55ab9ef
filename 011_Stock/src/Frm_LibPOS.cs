/*
 * Handles saving for a point-of-sale sales form. Saved ticket lines are loaded into the main grid,
 * and a whole sales-out ticket is written back inside one database transaction.
 * Save_PiaoSoldalix_销售出库 writes or replaces the ticket header, stamps its ticket ID onto each grid
 * row, then calls save_all_soldalix. That method saves each row according to its 要保存吗 marker and
 * deletes the line IDs queued in deleted_帐. Rows loaded by Add_NewRow carry the marker 否, so they
 * are skipped unless an edit changes it, and failures come back as message text, with an empty
 * string meaning success.
 */
using Frame;
using Parameters;
using Stock;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Common;

namespace Stock
{
	public partial class Frm_LibPOS : FrmBaseFrame
	{
		private IContainer components;

		/// <summary>
		/// IDs of saved ticket lines queued for deletion. save_all_soldalix casts each entry to a
		/// string ID, deletes it and then clears the list. It reads Count directly, so a list has
		/// to be assigned here before a save runs.
		/// </summary>
		private ArrayList deleted_帐 = null;

		private DevComponents.DotNetBar.LabelX labelX1;

		private DataGridViewX dgv_Goods;

		private Frame.MyControls.LableLine txt_单号;

		private DevComponents.DotNetBar.ButtonX btn_改单价;

		private DevComponents.DotNetBar.ButtonX btn_改数量;

		private DevComponents.DotNetBar.ButtonX btn_钱箱;

		private DevComponents.DotNetBar.ButtonX btn_收款;

		private DevComponents.DotNetBar.ButtonX btn_调单;

		private DevComponents.DotNetBar.ButtonX btn_挂单;

		private Frame.MyControls.LableLine txt_顾客;

		private DevComponents.DotNetBar.LabelX labelX4;

		private DevComponents.DotNetBar.LabelX labelX3;

		private DevComponents.DotNetBar.LabelX labelX2;

		private MyComboBox cb_仓库;

		private DevComponents.DotNetBar.ButtonX btn_删除;

		private MyComboBox cb_业务员;

		private Frame.MyControls.LableLine txt_积分;

		private DevComponents.DotNetBar.LabelX labelX6;

		private Frame.MyControls.LableLine txt_折扣;

		private DevComponents.DotNetBar.LabelX lb_折扣;

		private TextBoxX txt_商品编码;

		private DataGridView dgv_Main;

		private DevComponents.DotNetBar.PanelEx panel_Title;

		private DevComponents.DotNetBar.ButtonX btn_顾客;

		private DevComponents.DotNetBar.PanelEx panel_Buttons;

		private DevComponents.DotNetBar.PanelEx panel_Input;

		private Panel panel_SellList;

		private Panel panel_GoodsList;

		private CheckBox chk_显示提示;

		private DevComponents.DotNetBar.ButtonX btn_退出;

		private DevComponents.DotNetBar.ButtonX btn_全清;

		private DevComponents.DotNetBar.ButtonX btn_重打;

		private DevComponents.DotNetBar.ButtonX btn_POS设置;

		private Frame.MyControls.LableLine txt_仓库;

		private DevComponents.DotNetBar.ButtonX btn_赠品;

		private DevComponents.DotNetBar.ButtonX btn_反审核;

		private Label lb_状态;

		private DevComponents.DotNetBar.ButtonX btn_切换退货状态;

		private DevComponents.DotNetBar.LabelX labelX12;

		private DevComponents.DotNetBar.LabelX lb_总数量;

		private Frame.MyControls.LableLine txt_总数量;

		private Frame.MyControls.LableLine txt_总金额;

		private DevComponents.DotNetBar.LabelX lb_应收额;

		private Label label1;

		private TextBoxX txt_备注;

		private DevComponents.DotNetBar.ButtonX btn_查询;

		private Label lb_电子称模式;

		private DataGridViewTextBoxColumn 拼音码;

		private DataGridViewTextBoxColumn 帐供应商ID;

		private DataGridViewTextBoxColumn 销售帐ID;

		private DataGridViewTextBoxColumn 销售票ID;

		private DataGridViewTextBoxColumn 商品ID;

		private DataGridViewTextBoxColumn 仓库ID;

		private DataGridViewTextBoxColumn 品名;

		private DataGridViewTextBoxColumn 规格;

		private DataGridViewTextBoxColumn 单位;

		private DataGridViewTextBoxColumn 零售价;

		private DataGridViewTextBoxColumn 单价;

		private DataGridViewTextBoxColumn 数量;

		private DataGridViewTextBoxColumn 金额;

		private DataGridViewTextBoxColumn 批号;

		private DataGridViewTextBoxColumn 条码;

		private DataGridViewTextBoxColumn 仓库;

		private DataGridViewTextBoxColumn 进价;

		private DataGridViewTextBoxColumn 成本金额;

		private DataGridViewTextBoxColumn 利润;

		private DataGridViewTextBoxColumn 有效期;

		private DataGridViewTextBoxColumn 赠品标志;

		private DataGridViewTextBoxColumn 空白;

		private DataGridViewTextBoxColumn 要保存吗;

		private DataGridViewTextBoxColumn 不计算库存;

		private Label label2;

		private DataGridViewTextBoxColumn _库存ID;

		private DataGridViewTextBoxColumn _商品ID;

		private DataGridViewTextBoxColumn _仓库ID;

		private DataGridViewTextBoxColumn _编码;

		private DataGridViewTextBoxColumn _品名;

		private DataGridViewTextBoxColumn _规格;

		private DataGridViewTextBoxColumn 进价_选择;

		private DataGridViewTextBoxColumn _单位;

		private DataGridViewTextBoxColumn _数量;

		private DataGridViewTextBoxColumn _零售价;

		private DataGridViewTextBoxColumn _批号;

		private DataGridViewTextBoxColumn 品牌;

		private DataGridViewTextBoxColumn 是否特价商品;

		private string _WindowState = "init";

		private Parameters.o_Piao_Out _oPiaoOut = new Parameters.o_Piao_Out();

		private Parameters.o_Customer _oCustomer = new Parameters.o_Customer();

		private bool _IsHave_低于进价销售权 = false;

		private bool _IsHave_低于普通限价销售权 = false;

		private bool _IsHave_赠品销售权 = false;

		private bool _IsHave_修改销售价权 = false;

		private bool _IsHave_反审核权 = false;

		private bool _IsHave_重复打印 = false;

		private POSGlobalKey _postKey = new POSGlobalKey();

		private string _str_隐藏列 = "";

		private bool _is_电子秤商品_当前商品 = false;

		private decimal _deci_电子称总金额_当前商品 = -1M;

		private decimal _deci_电子称单价_当前商品 = 0M;

		private PrintDocument _printDoc = null;

		private void Read_Soldalix_To_Dgv(int outPiaoID)
		{
			// The ticket ID is passed as text. A null result or a DataSet with no tables leaves
			// the grid unchanged.
			DataSet dataSet = new Parameters.db_Soldalix_Out().Get_DataSet_ByOutPiaoID(outPiaoID.ToString());
			int num = 0;
			if (dataSet != null)
			{
				if (dataSet.Tables.Count >= 1)
				{
					// Only the first table is read, and each of its rows becomes one grid row, in
					// order.
					while (num < dataSet.Tables[0].Rows.Count)
					{
						this.Add_NewRow(dataSet.Tables[0].Rows[num]);
						num++;
					}
				}
			}
		}

		/// <summary>
		/// Copies one saved ticket line into a new grid row. The row is marked "否" (not to save),
		/// so save_all_soldalix skips it until an edit changes that marker.
		/// </summary>
		private void Add_NewRow(DataRow DataRow)
		{
			this.dgv_Main.Rows.Add();
			DataGridViewRow dataGridViewRow = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1];
			dataGridViewRow.Cells["_库存ID"].Value = DataRow["库存ID"];
			dataGridViewRow.Cells["拼音码"].Value = DataRow["拼音码"];
			dataGridViewRow.Cells["帐供应商ID"].Value = DataRow["帐供应商ID"];
			dataGridViewRow.Cells["销售帐ID"].Value = DataRow["销售帐ID"];
			dataGridViewRow.Cells["销售票ID"].Value = DataRow["销售票ID"];
			dataGridViewRow.Cells["商品ID"].Value = DataRow["商品ID"];
			dataGridViewRow.Cells["仓库ID"].Value = DataRow["仓库ID"];
			dataGridViewRow.Cells["品名"].Value = DataRow["品名"];
			dataGridViewRow.Cells["规格"].Value = DataRow["规格"];
			dataGridViewRow.Cells["单位"].Value = DataRow["单位"];
			dataGridViewRow.Cells["零售价"].Value = DataRow["零售价"];
			dataGridViewRow.Cells["单价"].Value = DataRow["单价"];
			dataGridViewRow.Cells["数量"].Value = DataRow["数量"];
			dataGridViewRow.Cells["金额"].Value = DataRow["金额"];
			dataGridViewRow.Cells["批号"].Value = DataRow["批号"];
			// The stored barcode fills the _编码 column rather than the 条码 column.
			dataGridViewRow.Cells["_编码"].Value = DataRow["条码"];
			dataGridViewRow.Cells["仓库"].Value = DataRow["仓库"];
			// The cost is stored as 成本价 but shown in the 进价 column.
			dataGridViewRow.Cells["进价"].Value = DataRow["成本价"];
			dataGridViewRow.Cells["成本金额"].Value = DataRow["成本金额"];
			dataGridViewRow.Cells["要保存吗"].Value = "否";
		}

		/// <summary>
		/// Saves a whole sales-out ticket in one transaction. It returns an empty string on
		/// success, or the error message after rolling back. SaveState "插入" creates a new header,
		/// "保存" deletes the existing ticket before its lines are rewritten, and any other value
		/// goes straight to writing the lines.
		/// </summary>
		public string Save_PiaoSoldalix_销售出库(Parameters.o_Piao_Out oPiaoOut, string SaveState)
		{
			Frame.Database.base_db.dbFunction.BeginTransaction();
			string result;
			try
			{
				if (SaveState == "插入")
				{
					int num = 0;
					// A new header gets 病历单号 set to a minus sign followed by the text from
					// GetNowTime.
					oPiaoOut.病历单号 = "-" + GetNowTime();
					// Add returns the new header's ID through num, which is then stored as
					// 生成出库票ID.
					if (!Parameters.biz_Piao_Out.Add(oPiaoOut, ref num))
					{
						throw new Exception("票据单号未插入出库表，使用数据没有成功，请重新使用数据！");
					}
					oPiaoOut.生成出库票ID = num;
					// Only a ticket whose 作废 is 否 advances the sales-out document number.
					// Get_NewID reads the form's own _oPiaoOut.销售票ID, not the parameter's.
					if (oPiaoOut.作废 == "否")
					{
						if (!Parameters.My_System.Get_NewID(Parameters.My_System.BusyState_功能.销售出库, this._oPiaoOut.销售票ID))
						{
							throw new Exception("更新使用单据号没有成功");
						}
					}
				}
				if (SaveState == "保存")
				{
					// Replacing needs an existing ticket ID of 1 or more. The old ticket is
					// deleted first, inside the same transaction, so that the steps below can
					// write its lines again.
					if (oPiaoOut.销售票ID < 1)
					{
						throw new Exception("没有获得票据ID信息，保存票据没有成功，请验证数据库是否正常！！");
					}
					if (!oPiaoOut.删除())
					{
						throw new Exception("删除原始票据没有成功");
					}
				}
				// Every row except the grid's new-row placeholder is stamped with the ticket's
				// 销售票ID before saving, so all lines refer to this ticket.
				IEnumerator enumerator = this.dgv_Main.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
						if (!dataGridViewRow.IsNewRow)
						{
							dataGridViewRow.Cells["销售票ID"].Value = oPiaoOut.销售票ID;
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				string text = this.save_all_soldalix();
				// save_all_soldalix reports failure as text instead of throwing, so it is turned back
				// into an exception here to reach the rollback.
				if (text != "")
				{
					throw new Exception("保存帐没有成功!" + text);
				}
				// The commit happens only after the header and all lines succeed. Any exception
				// thrown above rolls back both.
				Frame.Database.base_db.dbFunction.Commit();
				result = "";
			}
			catch (Exception ex)
			{
				Frame.Database.base_db.dbFunction.RollBack(ex);
				result = ex.Message;
			}
			return result;
		}

		/// <summary>
		/// Writes grid rows according to their 要保存吗 marker: 否 skips the row, 保存 updates it through
		/// saveRow, an empty marker inserts it, and any other text is ignored. It returns an empty
		/// string or the first failure's message, and leaves commit or rollback to the caller.
		/// </summary>
		private string save_all_soldalix()
		{
			string result;
			try
			{
				IEnumerator enumerator = this.dgv_Main.Rows.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator.Current;
						if (!dataGridViewRow.IsNewRow)
						{
							string text = this.getCellText(dataGridViewRow.Cells["要保存吗"]);
							if (!(text == "否"))
							{
								if (text == "保存")
								{
									// A failed saveRow ends the loop at once, so rows after it are
									// not written.
									if (!this.saveRow(dataGridViewRow, "保存"))
									{
										throw new Exception("保存帐没有成功!");
									}
								}
								else if (text == "")
								{
									if (!this.saveRow(dataGridViewRow, "插入"))
									{
										throw new Exception("保存帐没有成功!");
									}
								}
							}
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				if (this.deleted_帐.Count > 0)
				{
					for (int i = 0; i < this.deleted_帐.Count; i++)
					{
						string soldalixID = (string)this.deleted_帐[i];
						// A failed delete only shows a message box and the loop goes on, so the
						// method still returns an empty string.
						if (!Parameters.db_Soldalix_Out.Delete(soldalixID))
						{
							MessageBox.Show("原始的帐不能只保存部分而不保存另一部分，如果是这样情况，要全部保存，或者全部保存，请钱重新打开，有问题请联系公司技术支持！");
						}
					}
					// Clearing the queue stops a later save from deleting the same IDs again.
					this.deleted_帐.Clear();
				}
				result = "";
			}
			catch (Exception ex)
			{
				result = ex.Message;
			}
			return result;
		}
	}
}
