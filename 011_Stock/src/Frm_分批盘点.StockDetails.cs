/*
 * Fills a partial form's grids and count bar from the stock-count database layer. Batch rows come
 * from db_PanDianPi and detail rows from db_PanDianDetail, and difference totals are written back
 * onto the current sheet. The methods share _oPanDian (the sheet), _oPanDianPi (the selected
 * batch) and _oLib (the library). The detail refresh and the write-back return early until a batch
 * is set, and the bar setup needs both a sheet and a library. CountBar.StateButton.Text doubles as
 * a mode flag: "0" marks a new sheet and "continue" marks one whose library stock totals zero.
 */
using Frame;
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// Binds the first table of the "ref" query for the given condition to the batch grid. A
        /// null result or a null first table clears the grid instead, so stale batches are not left
        /// on screen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void RefreshPiInf(string sCond)
        {
            //刷新批信息

            //查询
            DataSet dsPiInf = (DataSet)(new db_PanDianPi()).Basic("ref", sCond);

            //显示
            if (dsPiInf == null || dsPiInf.Tables[0] == null)
            {
                this.dgv_PiInf.DataSource = null;
                return;
            }
            this.dgv_PiInf.DataSource = dsPiInf.Tables[0];
        }
        /// <summary>
        /// Rebuilds the detail grid row by row rather than binding it, then writes a summary line.
        /// It does nothing while no batch is selected, so the grid keeps its previous rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Refresh_库存明细()
        {
            if (this._oPanDianPi == null)
            {
                return;
            }
            this.dgv_Detail.Rows.Clear();

            //刷新语句组合
            string sCond = "" + this._oPanDian.PanDian_RID + "";
            if (Frame.global_Set.is_连锁模式)
            {
                sCond += " and USER_LimitLibID=" + Frame.global_Set.LimitLibID;
            }
            else
            {
                sCond += "";
            }

            //查询
            DataSet ds = (DataSet)(new Parameters.db_PanDianDetail()).Basic("ref", sCond);

            //显示
            if (ds != null && ds.Tables[0] != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    int iRow = this.dgv_Detail.Rows.Add();
                    //region 单元格值

                    this.dgv_Detail.Rows[iRow].Cells["PanDian_RID"].Value = ds.Tables[0].Rows[i]["PanDian_RID"];
                    // Every row gets the selected batch's PanDian_PhyNum here, not a value taken
                    // from the row.
                    this.dgv_Detail.Rows[iRow].Cells["Kind_Code"].Value = this._oPanDianPi.PanDian_PhyNum;
                    this.dgv_Detail.Rows[iRow].Cells["Goods_ID"].Value = ds.Tables[0].Rows[i]["Goods_ID"];
                    // The supplier cell is filled only when stock is split by supplier; otherwise
                    // it stays empty.
                    if (Frame.global_Set.Is_启用库存区分供应商)
                    {
                        this.dgv_Detail.Rows[iRow].Cells["Supplier_ID"].Value = Convert.ToString(ds.Tables[0].Rows[i]["Supplier_ID"]);
                    }
                    this.dgv_Detail.Rows[iRow].Cells["Lib_ID"].Value = ds.Tables[0].Rows[i]["Lib_ID"];
                    this.dgv_Detail.Rows[iRow].Cells["LotNumber"].Value = ds.Tables[0].Rows[i]["LotNumber"];

                    this.dgv_Detail.Rows[iRow].Cells["PanDian_BeginNum"].Value = ds.Tables[0].Rows[i]["PanDian_BeginNum"];
                    this.dgv_Detail.Rows[iRow].Cells["PanDian_BeginSum"].Value = ds.Tables[0].Rows[i]["PanDian_LibRemn"];

                    //系统数
                    this.dgv_Detail.Rows[iRow].Cells["GoodsSum_Cost"].Value = ds.Tables[0].Rows[i]["PanDian_LibNum"];

                    //实存数
                    this.dgv_Detail.Rows[iRow].Cells["PanDian_PhyNum"].Value = ds.Tables[0].Rows[i]["PanDian_PhyNum"];

                    // Difference quantity, difference amount and state are copied only for rows
                    // whose state is non-empty. Rows without a state leave those cells blank,
                    // which also keeps them out of the column totals.
                    if (ds.Tables[0].Rows[i]["PanDian_State"].ToString() != "")
                    {
                        //差额数量
                        this.dgv_Detail.Rows[iRow].Cells["GoodsSum_Sal"].Value = ds.Tables[0].Rows[i]["PanDian_DifferentNum"];

                        //差额金额
                        this.dgv_Detail.Rows[iRow].Cells["GoodsSum_Bonus"].Value = ds.Tables[0].Rows[i]["PanDian_DifferentAmount"];

                        //正负色标
                        this.dgv_Detail.Rows[iRow].Cells["PanDian_State"].Value = ds.Tables[0].Rows[i]["PanDian_State"];
                    }
                    //endregion
                }
            }

            //显示合计金额
            this.txt_明细合计.Text = "共计  " + this.dgv_Detail.RowCount + "  条记录。盈合计：" + this.dgv_Detail.ItemGet("GoodsSum_Sal", "").ToString("0.00") + "。亏合计：" + this.dgv_Detail.ItemGet("GoodsSum_Cost", "").ToString("0.00") + "。差额金额合计：" + this.dgv_Detail.ItemGet("GoodsSum_Bonus", "").ToString("0.00");
        }
        void btn_刷新全部库存明细_Click(object sender, EventArgs e)
	 {
		//刷新全部
		Refresh_库存明细();
	}

        /// <summary>
        /// Redraws the count bar for the current sheet and library. If batches exist and the
        /// library holds stock, each batch is drawn as a coloured segment and the method returns.
        /// Otherwise, only a sheet in state "0" is switched to the new-sheet layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitCountBar()
        {
            this.CountBar.Clear();
            this.lb_批信息.Text = "";
            this.dgv_Main.Rows.Clear();

            //库房
            if (_oPanDian == null || _oLib == null)
            {
                return;
            }

            //总数
            //本地库存总数量
            string ID = _oPanDian.PanDian_RID.ToString();
            string LibID = _oLib.Lib_ID.ToString();
            // The library's total stock for this sheet sets the bar's full length. Zero means
            // nothing can be split into batches.
            decimal sumLibNum = this.GetSumByLib(ID, LibID);

            //状态按钮控制
            this.btn_录入盘点数.Enabled = this.btn_录入复盘数.Enabled = this.btn_修正库存.Enabled = this.chk_显示无差异行.Enabled = this.btn_保存盘点表.Enabled = false;

            // An empty state text means a new sheet, marked "0", the state the new-sheet layout
            // below is applied in.
            if (this.CountBar.StateButton != null && this.CountBar.StateButton.Text == "")
            {
                this.CountBar.StateButton.Text = "0";
            }

            os_PanDianPi os = null;
            string[] sValue = new string[4];

            sValue[0] = "";
            sValue[1] = (_oPanDian.PanDian_RID).ToString();
            sValue[2] = "";
            sValue[3] = _oLib.Lib_ID.ToString();
            // The lookup key is the sheet RID and the library ID joined with nothing between them,
            // so RID 12 with library 3 gives "123".
            os = (os_PanDianPi)((new db_PanDianPi()).Objs("getone", string.Concat(sValue)));

            if (sumLibNum != 0 && os != null && os.objs != null && os.objs.Length >= 1)
            {
                if (sumLibNum != 0)
                {
                    this.CountBar.SumCount(sumLibNum);//总量初始全满
                }

                o_PanDianPi[] arr_oPanDianPi = os.objs;
                for (int i = 0; i < arr_oPanDianPi.Length; i++)
                {
                    o_PanDianPi oPanDianPi = arr_oPanDianPi[i];
                    decimal panNum = this.GetDetailSumByPi(oPanDianPi);
                    // A batch whose detail sum is zero gets no segment. Its colour comes from its
                    // progress value through GetColorByNum.
                    if (panNum != 0)
                    {
                        this.CountBar.Add(this.GetColorByNum(oPanDianPi.盘点进度), oPanDianPi.盘点批ID.ToString(), panNum, oPanDianPi.PanDian_PhyNum);
                    }
                }
                return;
            }

            //区分面板停滞和新建时的显示状态
            if (this.CountBar.StateButton == null || this.CountBar.StateButton.Text != "0")
            {
                return;
            }
            this.btn_打印复盘表.Visible = this.btn_打印盘点表.Visible = false;
            this.btn_修改批.Enabled = this.btn_删除批.Enabled = false;
            this.dgv_Main.Visible = this.lb_合计.Visible = this.txt_合计.Visible = this.btn_工具.Visible = false;

            this.btn_新建批盘点.Enabled = (sumLibNum != 0);
            // With zero library stock the state becomes "continue", so the next call returns at
            // the check above and does not reapply this layout.
            this.CountBar.StateButton.Text = ((sumLibNum == 0) ? "continue" : "0");

            this.lb_边框1.BackgroundStyle.BorderWidth = this.lb_边框2.BackgroundStyle.BorderWidth = this.lb_边框3.BackgroundStyle.BorderWidth = this.lb_边框4.BackgroundStyle.BorderWidth = 0;
            this.lb_边框1.Visible = false;
            this.lb_边框2.Visible = false;
            this.lb_边框3.Visible = false;
            this.lb_边框4.Visible = false;
        }
        /// <summary>
        /// Maps a progress value of 1 to 4 onto the four configured colours. Any other value,
        /// including 0, falls back to the normal control background.
        /// </summary>
        Color GetColorByNum(int num)
        {
            Color color = GlobalStatic.GetControlBackColor();
            switch (num)
            {
                case 1:
                    color = this._cColorOne;
                    break;
                case 2:
                    color = this._cColorTwo;
                    break;
                case 3:
                    color = this._cColorThree;
                    break;
                case 4:
                    color = this._cColorFour;
                    break;
            }
            return color;
        }
        /// <summary>
        /// Writes the difference quantity and amount totals onto the sheet object, provided a batch
        /// is selected, and shows a message box when the sheet reports it is not saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ModifyPanDianInf()
        {
            if (this._oPanDianPi == null)
            {
                return;
            }
            this._oPanDian.PanDian_DifferentNum = this.GetDifferentSum();//差额总量
            this._oPanDian.PanDian_DifferentAmount = this.GetDifferentAmount();//差额金额

            if (!this._oPanDian.IsSaved)
            {
                MessageBox.Show("");
            }
        }
    }
}
