/*
 * Computes totals for the stock-count batch held in _oPanDianPi and shows its details on the form.
 * It gives the counted quantity for one warehouse, the batch's total counted quantity, the batch's
 * counted-minus-book difference and the batch money sum. Lookups go through the DataQuery
 * singleton or through db_ classes that take SQL text, where values are passed through EscapeSql
 * first. _oPanDianPi must be set before GetDifferentAmount, GetDifferentSum or ShowPiContent runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RightManage;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 用于缩略图回调的函数(没有用)
        /// </summary>
        /// <returns></returns>
        public bool ThumbnailCallback()
        {
            // Always returns false, whatever the state.
            return false;
        }

        /// <summary>
        /// 根据仓库编号取出该仓库的盘点数量
        /// </summary>
        /// <param name="sPanDianID">盘点编号</param>
        /// <param name="sLibID">仓库编号</param>
        /// <returns></returns>
        private decimal GetSumByLib(string sPanDianID, string sLibID)
        {
            decimal iTempNum = 0;
            Parameters.os_PanDianDetail oos = DataQuery.DataQuery.getInstance().Search_NowLibPanDianDetail(sPanDianID, "", "", sLibID, "", "", "");
            // A null result or a null objs list returns this fixed large value instead of a sum,
            // while an empty list falls through and returns 0.
            if (oos == null)
            {
                return 9999999999999999;
            }
            if (oos.objs == null)
            {
                return 9999999999999999;
            }
            // Adds every row's counted quantity, so rows with 3 and 5 give 8.
            foreach (Parameters.o_PanDianDetail o in oos.objs)
            {
                iTempNum += o.盘点数量;
            }


            return iTempNum;
        }

        /// <summary>
        /// 获取与帐面数量的差值
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentAmount()
        {
            decimal llTempSoldalix = 0;
            // Only the batch ID filters the query, so every detail row of the batch is read.
            Parameters.os_PanDianDetail oos = DataQuery.DataQuery.getInstance().Search_PanDianDetail(_oPanDianPi.盘点ID, "", "", "", "", "", "");
            if (oos == null)
            {
                // A null result, a null list and an empty list all return 0.
                return llTempSoldalix;
            }
            if (oos.objs == null)
            {
                return 0;
            }
            
            if (oos.objs.Length <= 0)
            {
                return 0;
            }

            Parameters.o_PanDianDetail[] oDetails = oos.objs;
            for (int i = 0; i < oDetails.Length; i++)
            {
                Parameters.o_PanDianDetail oDetail = oDetails[i];
                // Finds the stock row whose sCode equals the detail's sRFID and left-joins
                // products for the barcode.
                string sQuery = "select oa.*,ob.sBarCode from (select * from DBA_Stock where sCode = '" + EscapeSql(oDetail.sRFID) + "') as oa left join DBA_Products as ob on oa.sProductID = ob.sProductID";
                Parameters.db_DBA_Stock dbs = new Parameters.db_DBA_Stock();
                Parameters.os_DBA_Stock ocs = (Parameters.os_DBA_Stock)dbs.GetObjs(sQuery);
                if (ocs == null)
                {
                    continue;
                }
                // Details with no matching stock row are skipped and add nothing to the
                // difference.
                if (ocs.objs.Length <= 0)
                {
                    continue;
                }
                // The book quantity comes from the warehouse record keyed by the stock row's
                // sLibID.
                Parameters.o_NowLib onl = Parameters.biz_NowLib.Query_oByID(ocs.objs[0].sLibID);
                // Adds counted minus book, so counted 10 against book 12 adds -2, and overs and
                // shorts offset each other.
                llTempSoldalix += oDetail.盘点数量 - onl.llNum;
            }

            return llTempSoldalix;
        }

        /// <summary>
        /// 获取盘多盘少的相加总和
        /// </summary>
        /// <returns></returns>
        private decimal GetDifferentSum()
        {
            decimal dbTotal = 0;
            Parameters.os_PanDianDetail oos = DataQuery.DataQuery.getInstance().Search_PanDianDetail(_oPanDianPi.盘点ID, "", "", "", "", "", "");
            if (oos == null)
            {
                return dbTotal;
            }
            if (oos.objs == null)
            {
                return 0;
            }
            if (oos.objs.Length <= 0)
            {
                return 0;
            }
            Parameters.o_PanDianDetail[] oDetails = oos.objs;
            for (int i = 0; i < oDetails.Length; i++)
            {
                Parameters.o_PanDianDetail oDetail = oDetails[i];
                // Only counted quantities are summed, and book stock is not involved.
                dbTotal += oDetail.盘点数量;
            }
            return dbTotal;
        }

        /// <summary>
        /// 显示盘点批次的信息
        /// </summary>
        private void ShowPiContent()
        {
            string sSpace = "    ";
            // Each part is followed by four spaces, and the amount is shown with two decimals, so
            // 12.5 becomes "12.50".
            this.lb_批信息.Text = "批次金额：" + _oPanDianPi.dbSumMoney.ToString("0.00") + sSpace;
            this.lb_批信息.Text = this.lb_批信息.Text + "批次名称：" + _oPanDianPi.批名称 + sSpace;
            this.lb_批信息.Text = this.lb_批信息.Text + "批次编号：" + _oPanDianPi.盘点ID + sSpace;
            this.lb_批信息.Text = this.lb_批信息.Text + "备注：" + _oPanDianPi.备注;
            // The detail view is loaded after the label text is built.
            InitPiDetail();
        }

        decimal GetDetailSumByPi(Parameters.o_PanDianPi oPanDianPi)
        {
            decimal dbTotal = 0;
            Parameters.db_PanDianDetail dbn = new Parameters.db_PanDianDetail();
            // Only the first returned row's sumMoney column is read. Null or empty results give 0.
            System.Data.DataSet ds = (System.Data.DataSet)(dbn.GetObjs(" where PanDianID='" + EscapeSql(oPanDianPi.盘点ID) + "'"));
            if (ds == null)
            {
                return dbTotal;
            }
            if (ds.Tables[0].Rows.Count <= 0)
            {
                return dbTotal;
            }
            dbTotal = System.Convert.ToDecimal(ds.Tables[0].Rows[0]["sumMoney"]);
            return dbTotal;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            // Doubles single quotes so a value stays inside its SQL literal, so a'b becomes a''b.
            // Null is returned unchanged.
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }
    }
}
