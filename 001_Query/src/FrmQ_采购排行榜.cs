/*
 * A query form that builds text conditions from its date pickers and goods-type trees and passes
 * them to db_Piao_In, which returns DataSets that the form binds to ranking grids with summary
 * labels. Each condition begins "dtpBgTm = 'yyyy-MM-dd' and dtpEndTm = 'yyyy-MM-dd'", so only the
 * date part of a picker is used. Selecting a row in dgv_分类排行 loads its detail rows into dgv_全部明细,
 * using the dtp_分类排行_帐 range that the category query button copies in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame
    {

        public FrmQ_采购排行榜()
        {
            // Both fields start empty rather than null before any control events can fire.
            _str_供应商ID_票 = "";
            _str_供应商ID_明细 = "";

            InitializeComponent();

        }

        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            // All grid, tree and date setup runs on Load, after InitializeComponent has created
            // the controls.
            InitWindow();
        }

        private void InitWindow()
        {
            // Columns are removed before any data is bound, so a hidden column never receives
            // data. Any setting value other than "1" removes both secondary-unit columns.
            if (Frame.global_Set.Is_启用副单位 != "1")
            {
                dgv_全部明细.Columns.Remove("副单位");
                dgv_全部明细.Columns.Remove("副单位数量");
            }

            // If the operator lacks the rights checked under these two names, the 进价 column is
            // removed from the detail grid.
            if (!sys.software.CheckRights(Parameters.biz_Right.os_NowOperatorRights, "采购现结", "会员消费"))
            {
                dgv_全部明细.Columns.Remove("进价");
            }

            Tree_Goods_商品排行.InitTree();
            TreeGoods_分类排行.InitTree();
            // Only the category tree sets IsShowAll.
            TreeGoods_分类排行.IsShowAll = true;

            ControlCommon.DataGridViewSet(dgv_商品排行, false);
            ControlCommon.DataGridViewSet(dgv_分类排行, false);

            ControlCommon.DataGridViewSet(dgv_供应商排行, false);
            ControlCommon.DataGridViewSet(dgv_票, false);
            ControlCommon.DataGridViewSet(dgv_全部明细, false);
            ControlCommon.DataGridViewSet(dgv_明细, false);

            // Each begin date is one month before today at 00:00:00, and each end date is the
            // current moment; only the date part of either is later used in conditions.
            dtp_商品排行.BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_商品排行.EndDate = DateTime.Now;
            dtp_分类排行.BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_分类排行.EndDate = DateTime.Now;
            dtp_供应商排行.BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_供应商排行.EndDate = DateTime.Now;
            dtp_分类排行_帐.BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_分类排行_帐.EndDate = DateTime.Now;
            dtp_供应商排行_票.BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_供应商排行_票.EndDate = DateTime.Now;

            // At startup only the goods ranking is queried; the other grids stay empty until their
            // button or tree selection fires.
            Refresh_商品排行();
        }




        /// <summary>
        /// 拼接商品查询条件
        /// </summary>
        /// <returns></returns>
        private string getCond_商品排行()
        {
            string strRtn;
            string[] arrStr;

            // For a range from day A to day B, this yields: dtpBgTm = 'A' and dtpEndTm = 'B'.
            arrStr = new string[5];

            arrStr[0] = "dtpBgTm = '";
            arrStr[1] = dtp_商品排行.BeginDate.ToString("yyyy-MM-dd");
            arrStr[2] = "' and dtpEndTm = '";
            arrStr[3] = dtp_商品排行.EndDate.ToString("yyyy-MM-dd");
            arrStr[4] = "'";

            strRtn = string.Concat(arrStr);

            // A type filter is added only when a non-root node carrying a Tag is selected.
            // Selecting the root (Level 0) or nothing gives every goods type.
            if (Tree_Goods_商品排行.SelectNode != null && Tree_Goods_商品排行.SelectNode.Level != 0 && Tree_Goods_商品排行.SelectNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)Tree_Goods_商品排行.SelectNode.Tag;
                strRtn = strRtn + " and goodsType_id = '" + goodsType.ID + "'";
            }

            return strRtn;
        }

        /// <summary>
        /// 刷新商品排行
        /// </summary>
        private void Refresh_商品排行()
        {

            Parameters.db_Piao_In svcPiao = new db_Piao_In();

            System.Data.DataSet ds = svcPiao.PiaoIn_GoodsOrderList_select(getCond_商品排行());

            // A null DataSet clears both the grid and the summary label.
            if (ds != null)
            {
                dgv_商品排行.DataSource = ds.Tables[0];

                // "#0.0##" keeps one to three decimals, so 3 shows as "3.0" and 1.23456 as
                // "1.235"; amounts always show two decimals.
                txt_商品排行.Text = "当前共 : " + this.dgv_商品排行.RowCount.ToString() + " 种商品  合计数量 ："
                           + ControlCommon.DiyGetSum(dgv_商品排行, "数量", "").ToString("#0.0##") + "  合计金额 ：" + ControlCommon.DiyGetSum(dgv_商品排行, "金额", "").ToString("#0.00") + " 元";
            }
            else
            {
                dgv_商品排行.DataSource = null;

                txt_商品排行.Text = "";
            }

        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_商品排行();
        }



        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品排行();
        }




        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // The detail grid reads its dates from these pickers, so they follow the ranking range
            // only when this button is pressed, not on a tree selection.
            dtp_分类排行_帐.BeginDate = dtp_分类排行.BeginDate;
            dtp_分类排行_帐.EndDate = dtp_分类排行.EndDate;

            Refresh_分类排行();
        }




        private void Refresh_分类排行()
        {
            string str_Cond;
            string str_分类ID;
            bool isAll;
            string[] arrStr;

            Parameters.o_GoodsType goodsType;

            str_分类ID = "";
            isAll = false;

            arrStr = new string[5];

            arrStr[0] = "dtpBgTm = '";
            arrStr[1] = dtp_分类排行.BeginDate.ToString("yyyy-MM-dd");
            arrStr[2] = "' and dtpEndTm = '";
            arrStr[3] = dtp_分类排行.EndDate.ToString("yyyy-MM-dd");
            arrStr[4] = "'";

            str_Cond = string.Concat(arrStr);

            if (TreeGoods_分类排行.SelectNode != null && TreeGoods_分类排行.SelectNode.Level != 0 && TreeGoods_分类排行.SelectNode.Tag != null)
            {
                goodsType = (Parameters.o_GoodsType)TreeGoods_分类排行.SelectNode.Tag;
                str_Cond = str_Cond + " and (goods.goodsType_id = '" + goodsType.ID + "')";
            }

            // Reads the type ID back out of the condition: the text between "goods.goodsType_id =
            // '" and the first "')". For "… and (goods.goodsType_id = 'abc')" this gives "abc".
            // The date part before it contains no "')", so the first match is the closing of the
            // ID.
            if (str_Cond.Contains(" and (goods.goodsType_id = '"))
            {
                string str_开始 = "goods.goodsType_id = '";
                string str_结束 = "')";

                int start = str_Cond.IndexOf(str_开始) + str_开始.Length;
                int end = str_Cond.IndexOf(str_结束);
                str_分类ID = str_Cond.Substring(start, end - start);
            }

            // An empty ID, meaning no type is selected, turns on the all-types flag for the query.
            if (str_分类ID == "")
            {
                isAll = true;
            }

            System.Data.DataSet ds = new Parameters.db_Piao_In().getPiaoGoodsOtherOrder(str_Cond, str_分类ID, isAll);  //查询




            if (ds != null)
            {
                dgv_分类排行.DataSource = ds.Tables[0];

                // This grid is summed over its 合计数量 and 合计金额 columns, not over the 数量 and 金额
                // columns used for the goods ranking.
                txt_分类排行.Text = "当前共 : " + this.dgv_分类排行.RowCount.ToString() + " 种商品  合计数量 ："
                          + ControlCommon.DiyGetSum(dgv_分类排行, "合计数量", "").ToString("#0.0##") + "  合计金额 ：" + ControlCommon.DiyGetSum(dgv_分类排行, "合计金额", "").ToString("#0.00") + " 元";
            }
            else
            {
                dgv_分类排行.DataSource = null;

                txt_分类排行.Text = "";
            }

        }

        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_分类排行();
        }

        /// <summary>
        /// 显示分类明细
        /// </summary>
        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {

            string str_Cond;
            System.Data.DataSet ds_明细帐;
            string[] arrStr;

            // No current row, for example while the grid is being cleared or rebound, means there
            // is nothing to look up.
            if (dgv_分类排行.CurrentRow == null)
            {
                return;
            }


            arrStr = new string[5];

            arrStr[0] = "dtpBgTm = '";
            arrStr[1] = dtp_分类排行_帐.BeginDate.ToString("yyyy-MM-dd");
            arrStr[2] = "' and dtpEndTm = '";
            arrStr[3] = dtp_分类排行_帐.EndDate.ToString("yyyy-MM-dd");
            arrStr[4] = "'";

            str_Cond = string.Concat(arrStr);

            // The selected row's ID cell becomes the type filter, so dgv_分类排行 must contain an "ID"
            // column.
            str_Cond = str_Cond + " and (goods.goodsType_id = '" + (this.dgv_分类排行.CurrentRow.Cells["ID"].Value).ToString() + "')";


            ds_明细帐 = new Parameters.db_Piao_In().PiaoIn_GoodsOtherList_select(str_Cond);
            // A null result clears the detail grid and its label and stops there.
            if (ds_明细帐 == null)
            {
                dgv_全部明细.DataSource = null;
                txt_合计分类排行帐.Text = "";
                return;
            }
            dgv_全部明细.DataSource = ds_明细帐.Tables[0];


            txt_合计分类排行帐.Text = "共 " + dgv_全部明细.RowCount + " 条明细";
        }


        private string getCond_供应商排行()
        {
            string strRtn;

            string[] arrStr;

            arrStr = new string[5];

            arrStr[0] = "dtpBgTm = '";
            arrStr[1] = dtp_供应商排行.BeginDate.ToString("yyyy-MM-dd");
            arrStr[2] = "' and dtpEndTm = '";
            arrStr[3] = dtp_供应商排行.EndDate.ToString("yyyy-MM-dd");
            arrStr[4] = "'";

            strRtn = string.Concat(arrStr);

            // The supplier condition uses the same date format and also requires state = '1'.
            strRtn = strRtn + " and state = '1'";

            return strRtn;
        }




    }
}
