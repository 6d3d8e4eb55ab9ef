/*
 * Finds suppliers whose payable figures do not reconcile and lists them with the difference. The
 * Load handler does all the work. It takes the supplier list from a first query, then runs a
 * six-table query for each supplier and adds a row to the grid when the totals disagree. The
 * search button re-runs the same handler through 初始窗体, which passes null arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

using Parameters;

namespace Finance
{
	public partial class FrmQ_查询异常应付 : FrmBaseFrame
	{
		public FrmQ_查询异常应付()
		{
			InitializeComponent();
		}

		void 初始窗体()
		{
			
			FrmQ_查询异常应付_Load(null, null);
			
		}
		#region 初始化

		bool IsLoad = false;
		private void FrmQ_查询异常应付_Load(object sender, EventArgs e1)
		{
			this.flxGrid1.AutoGenerateColumns = false;
			string str_供应商 = this.txb_供应商.Text.Trim();
			// A non-empty supplier text that converts to 0 ends the run before the button is
			// disabled, so the grid keeps its previous contents.
			if (str_供应商 != "")
			{
				int i序号 = DataType.strToInt(str_供应商);
				if (i序号 == 0)
				{
					MessageBox.Show("供应商不存在");
					return;
				}
			}
            // The button stays disabled while the loop runs, because DoEvents below could
            // otherwise let a second click start a nested run. It is enabled again only at the
            // end.
            this.btnSearch.Enabled = false;
			txb_供应商.Items = Common.CheckData.Get_所有供应商();

			this.progressBarX1.Minimum = 0;
			this.progressBarX1.Maximum = 100;
			this.progressBarX1.Step = 5;

			//创建一个空表
			DataTable dt = new DataTable();
			dt.Columns.Add("供应商编号");
			dt.Columns.Add("供应商名称");
			dt.Columns.Add("金额", Type.GetType("System.Decimal"));
			dt.Columns.Add("进度");

			//开始（赋值）..........................查询全部供应商应付，异常供应商
			Parameters.db_YingSF_rec YingSF_rec = new Parameters.db_YingSF_rec();
			string str = YingSF_rec.Select_供应商应付明细(str_供应商);

			Frame.Database.DBConnect dbQuery = new Frame.Database.DBConnect();
			System.Data.DataSet ds = dbQuery.GetDataSet(str);

			progressBarX1.Value = 0;
			// Maximum counts only the rows of the first table, so the check before each increment
			// keeps Value from passing it.
			progressBarX1.Maximum = ds.Tables[0].Rows.Count;
			//循环获取异常信息
			foreach (System.Data.DataTable tabel in ds.Tables)
			{
				foreach (DataRow dr in tabel.Rows)
				{
					str = YingSF_rec.Select_供应商应付明细2(Frame.DataType.string_from_obj(dr["供应商编号"]));
					dbQuery = new Frame.Database.DBConnect();
					System.Data.DataSet ds2 = dbQuery.GetDataSet(str);
					decimal dec1 = 0;
					if (ds2.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dr2 in ds2.Tables[0].Rows)
						{
							dec1 = dec1 + Frame.DataType.decimal_from_obj(dr2["应付金额"]);
						}

					}

					decimal dec2 = 0;
					// The second dataset is expected to hold at least six tables, since each is
					// indexed directly.
					if (ds2.Tables[1].Rows.Count > 0)
					{
						foreach (DataRow dr3 in ds2.Tables[1].Rows)
						{
							dec2 = dec2 + Frame.DataType.decimal_from_obj(dr3["应付金额"]);
						}

					}
					decimal dec3 = 0;
					if (ds2.Tables[2].Rows.Count > 0)
					{
						foreach (DataRow dr4 in ds2.Tables[2].Rows)
						{
							dec3 = dec3 + Frame.DataType.decimal_from_obj(dr4["应付金额"]);
						}

					}


					decimal dec4 = 0;
					if (ds2.Tables[3].Rows.Count > 0)
					{

						// Tables 3 to 5 contribute only the value in their first row.
						dec4 = Frame.DataType.decimal_from_obj(ds2.Tables[3].Rows[0]["采购货款"]);

					}
					decimal dec5 = 0;
					if (ds2.Tables[4].Rows.Count > 0)
					{
						dec5 = Frame.DataType.decimal_from_obj(ds2.Tables[4].Rows[0]["我付超8成"]);
					}
					decimal dec6 = 0;
					if (ds2.Tables[5].Rows.Count > 0)
					{
						dec6 = Frame.DataType.decimal_from_obj(ds2.Tables[5].Rows[0]["无出厂商品信息"]);
					}

					// With dec1=1000, dec2=300, dec4=900, dec5=250 and dec6=0, 700 differs from
					// 650, so a row is added with 金额 50.
					if ((dec1 - dec2) != (dec4 - dec5 + dec6))
					{

						DataRow dtrow;
						dtrow = dt.NewRow();
						dtrow["供应商编号"] = Frame.DataType.string_from_obj(dr["供应商编号"]);
						dtrow["供应商名称"] = Frame.DataType.string_from_obj(dr["供应商名称"]);
						dtrow["金额"] = (dec1 - dec2) - (dec4 - dec5 + dec6);
						dtrow["进度"] = "";
						dt.Rows.Add(dtrow);

					}
					if (progressBarX1.Value < progressBarX1.Maximum)
					{
						progressBarX1.Value = progressBarX1.Value + 1;
					}
					Application.DoEvents();

				}
			}




			//绑定
			this.flxGrid1.DataSource = dt;
           
			this.btnSearch.Enabled = true;
			// An early return above leaves IsLoad unchanged.
			IsLoad = true;
		}
		#endregion
		#region 查询
		private void btnSearch_Click(object sender, EventArgs e)
		{
			初始窗体();
			return;

		}
		#endregion

		#region 当前行
		/// <summary>
		/// Returns null when the grid has no current row.
		/// </summary>
		public DataGridViewRow getCurrentRow()
		{
			DataGridViewRow dataGridViewRowSrc = null;
			dataGridViewRowSrc = this.flxGrid1.CurrentRow;
			return dataGridViewRowSrc;
		}
		#endregion


	}
}
