/*
 * Queries online-store sales slips and their line details, filtered by the form's controls. On
 * load, both date ranges are set to run from today's midnight until now. Grid columns are removed
 * for a disabled secondary unit, for disabled expiry dates, and for operators without the
 * purchase-price/profit right. Then the slip and detail grids are filled. getPiaoCond and
 * getMingXiCond turn the dates, pinyin text, dropdowns and the saved MagicQuery conditions into
 * SQL WHERE fragments that start with " AND ". RefreshData_Piao runs the slip query and writes a
 * totals line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }



        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            // StartTime is rebuilt from today's date text plus " 00:00:00", giving today's
            // midnight, and the same value goes to both pickers.
            dtp_日期1.StartTime = dtp_日期_采购明细.StartTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");

            dtp_日期1.EndTime = dtp_日期_采购明细.EndTime = DateTime.Now;

            cb_票状态.SelectedIndex = 0;
            cb_票明细状态.SelectedIndex = 0;

            // The setting is compared as text, so only the exact string "True" keeps the
            // secondary-unit columns.
            if (global_Set.Is_启用副单位 != "True")
            {
                this.dgv_明细.Columns.Remove("Col副数量");

                this.dgv_明细.Columns.Remove("Col_副单位金额");

                this.dgv_全部明细.Columns.Remove("Col_副数量");
                this.dgv_全部明细.Columns.Remove("Col_副单位金额");
            }

            if (global_Set.Is_启用有效期 == false)
            {
                dgv_明细.Columns.Remove("Col有效期");
                dgv_全部明细.Columns.Remove("Col_有效期");
            }

            // The rights are read before myInit because myInit removes price and profit columns
            // based on them, and RefreshData_Piao adds those totals only when the right is held.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _ISHave_全仓库查询权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权");

            myInit();
        }

        void myInit()
        {
            if (_IsHave_进价利润查看权 == false)
            {
                dgv_票.Columns.Remove("Col进价金额");
                dgv_票.Columns.Remove("Col进价");
                dgv_票.Columns.Remove("Col利润");

                dgv_全部明细.Columns.Remove("Col_进价");
                dgv_全部明细.Columns.Remove("Col_进价金额");
                dgv_全部明细.Columns.Remove("Col_毛利");
            }

            // With auto-generation off, binding a DataTable fills only the designer columns, so
            // the columns removed above are not recreated.
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            cb_按赠品查询.SelectedIndex = 0;

            dtp_日期1.StartTime = dtp_日期_采购明细.StartTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");

            dtp_日期1.EndTime = dtp_日期_采购明细.EndTime = DateTime.Now;

            RefreshData_Piao();

            RefreshData_AllMingXi();

            U封装方法_MagicQuery.U封装方法_MagicQuery.U记录加载(Query_销售单);

            U封装方法_MagicQuery.U封装方法_MagicQuery.U记录加载(Query_销售明细);
        }
        string getPiaoCond()
        {
            string[] cond = new string[5];

            cond[0] = " AND 单据日期 >= '";

            cond[1] = dtp_日期1.StartTime.ToString("yyyy-MM-dd");

            cond[2] = "' AND 单据日期 < '";

            // The day after the end time is used, by its date part only, and the comparison is
            // "<". A slip dated on the end day itself falls inside the range.
            cond[3] = dtp_日期1.EndTime.AddDays(1).ToString("yyyy-MM-dd");

            cond[4] = "' ";

            string ls_where = cond[0] + cond[1] + cond[2] + cond[3] + cond[4];

            // Single quotes are doubled so the pinyin text stays inside the SQL literal, e.g. o'k
            // becomes o''k.
            if (txt_拼音码.myGetText().Trim() != "")
            {
                ls_where = ls_where + " AND 客户拼音 Like '%" + txt_拼音码.myGetText().Trim().Replace("'", "''") + "%' ";
            }

            if (global_Set.is_连锁模式 == true)
            {
                // In chain mode, an operator without the all-warehouse right is limited to
                // LimitLibID. A LimitLibID of 0 adds no warehouse filter.
                if (_ISHave_全仓库查询权 == false && global_Set.LimitLibID != 0)
                {
                    ls_where = ls_where + " AND 仓库=" + global_Set.LimitLibID.ToString();
                }
            }

            ls_where = ls_where + " " + U封装方法_MagicQuery.U封装方法_MagicQuery.U获取条件(Query_销售单);

            if (cb_票状态.myGetSelectedItem() != null)
            {
                // "全部" adds no filter, and any other status is matched as a substring with LIKE.
                if (cb_票状态.myGetSelectedItem().ToString() != "全部")
                {
                    ls_where = ls_where + " AND 状态 Like '%" + cb_票状态.myGetSelectedItem().ToString() + "%' ";
                }
            }

            return ls_where;
        }

        /// <summary>
        /// 进货单日期查询条件
        /// </summary>
        /// <returns></returns>
        string getPiaoCond_日期()
        {
            string[] cond = new string[5];

            cond[0] = " AND 单据日期 >= '";

            cond[1] = dtp_日期1.StartTime.ToString("yyyy-MM-dd");

            cond[2] = "' AND 单据日期 < '";

            // Unlike getPiaoCond, the end date is not advanced a day, so with "<" the upper bound
            // excludes slips dated on the end day.
            cond[3] = dtp_日期1.EndTime.ToString("yyyy-MM-dd");

            cond[4] = "' ";

            string ls_where = cond[0] + cond[1] + cond[2] + cond[3] + cond[4];
            return ls_where;
        }


        string getMingXiCond()
        {
            string[] cond = new string[5];

            cond[0] = " AND 进销存.单据日期 >= '";

            cond[1] = dtp_日期_采购明细.StartTime.ToString("yyyy-MM-dd");

            cond[2] = "' AND 进销存.单据日期 < '";

            // As in getPiaoCond, the end date is advanced one day so detail rows dated on the end
            // day are included. The columns are qualified with the 进销存 table.
            cond[3] = dtp_日期_采购明细.EndTime.AddDays(1).ToString("yyyy-MM-dd");

            cond[4] = "' ";

            string ls_where = cond[0] + cond[1] + cond[2] + cond[3] + cond[4];

            if (txt_拼音码_销售明细.myGetText().Trim() != "")
            {
                ls_where = ls_where + " and 拼音码 like '%" + txt_拼音码_销售明细.myGetText().Trim().Replace("'", "''") + "%' ";
            }

            // "不按赠品查询" keeps only non-gift rows, "仅赠品" keeps only gift rows, and any other text
            // adds no gift filter.
            string ls_zengpin = (string)cb_按赠品查询.myGetText();
            if (ls_zengpin != null)
            {
                if (ls_zengpin == "不按赠品查询")
                {
                    ls_where = ls_where + " AND 是否赠品=0";
                }
                else if (ls_zengpin == "仅赠品")
                {
                    ls_where = ls_where + " AND 是否赠品=1";
                }
            }

            ls_where = ls_where + " " + U封装方法_MagicQuery.U封装方法_MagicQuery.U获取条件(Query_销售明细);

            if (cb_票明细状态.myGetSelectedItem() != null)
            {
                if (cb_票明细状态.myGetSelectedItem().ToString() != "全部")
                {
                    ls_where = ls_where + " AND 单据状态 Like '%" + cb_票明细状态.myGetSelectedItem().ToString() + "%'";
                }
            }

            return ls_where;
        }

        void RefreshData_Piao()
        {
            Parameters.db_Piao_Out pio = new db_Piao_Out();

            // A null DataSet clears the slip grid, the detail grid and the totals text instead of
            // binding.
            DataSet ds = (DataSet)pio.DataSourceRefresh_LeftJoin_隔日(getPiaoCond());

            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];

                // The totals use the grid's row count and myDataSum over the named columns.
                // Amounts use "0.####", giving up to four decimals with trailing zeros dropped, so
                // 12.50 shows as 12.5.
                txt_票合计.Text = "数量" + this.dgv_票.RowCount.ToString() + "张  " + "数量[" + this.dgv_票.myDataSum("Col数量", "").ToString() + "]   " + "售价[" + this.dgv_票.myDataSum("Col售价金额", "").ToString("0.####") + "]  " + "优惠[" + this.dgv_票.myDataSum("Col优惠金额", "").ToString("0.####") + "]  " + "运费[" + this.dgv_票.myDataSum("Col运费", "").ToString("0.####") + "]  " + "实收[" + this.dgv_票.myDataSum("Col实收金额", "").ToString("0.####") + "]";

                // Purchase and profit totals are added only with the right, because without it
                // those columns were removed in myInit.
                if (_IsHave_进价利润查看权 == true)
                {
                    txt_票合计.Text = txt_票合计.myGetText() + "  进价[" + this.dgv_票.myDataSum("Col进价金额", "").ToString("0.####") + "]  ";

                    txt_票合计.Text = txt_票合计.myGetText() + "利润[" + this.dgv_票.myDataSum("Col利润", "").ToString("0.####") + "]";
                }
            }
            else
            {
                dgv_票.DataSource = null;

                dgv_明细.DataSource = null;

                this.txt_票合计.Text = "";
            }

            // This condition filters on 登记日期 rather than 单据日期, has no leading AND, and does not
            // advance the end date.
            string LS_where = "登记日期 >= '" + dtp_日期1.StartTime.ToString("yyyy-MM-dd") + "' AND 登记日期 <'" + dtp_日期1.EndTime.ToString("yyyy-MM-dd");

            dgvToolButton_销售单.mySetQueryCond(LS_where);

            // The toolbar button receives the finished totals text, including any purchase and
            // profit parts.
            dgvToolButton_销售单.myRowCount(this.txt_票合计.myGetText());
        }
    }
}
