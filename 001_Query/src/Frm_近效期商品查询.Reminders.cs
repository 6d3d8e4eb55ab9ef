/*
 * Event handlers for a reminders form with several panels: near-expiry goods, customer birthdays,
 * orders due on a chosen day, and customer arrears, plus saving alert settings when the form
 * closes. Most queries follow one path: read control values, build a SQL condition string, hand it
 * to a data-access object, bind the returned DataSet's first table to a grid, and write a row
 * count into a summary text box. A null DataSet clears the grid. On closing, checkbox states and
 * numeric thresholds are written to one ini section, with each checkbox stored as 1 or 0.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using System.Data;
using Frame;
using Finance;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame 
    {
        #region 相关事件
        /// <summary>
        /// Checking the radio enables only the after-today group, and unchecking enables only the
        /// date-range group, so exactly one group is usable at a time. The refresh runs in both
        /// branches, so every change of the radio reloads the data.
        /// </summary>
        private void rb_选择今天之后_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_选择今天之后.Checked)
            {
                this.gb_选择有效期范围.Enabled = false;
                this.gb_选择今天之后.Enabled = true;
            }
            else
            {
                this.gb_选择有效期范围.Enabled = true;
                this.gb_选择今天之后.Enabled = false;
            }
            this.refresh_近效期_Data();//【刷新】
        }

        private void btn_shop_afterclick()
        {
            this.refresh_近效期_Data();
        }

        private void Query_近效期商品_MagicQuery查询事件()
        {
            this.refresh_近效期_Data();
        }

        /// <summary>
        /// Each fragment starts with " and " so the result can be appended to an existing where
        /// clause; with no filters it returns an empty string. Single quotes are doubled, so input
        /// O'Ren becomes like '%O''Ren%'.
        /// </summary>
        private string GetCond()
        {
            string sql = "";

            if(this.txt_拼音码.Text.Trim() != "")//用户输入了拼音码
            {
                sql += " and goods_PinYinCode like '%" + this.txt_拼音码.Text.Replace("'", "''") + "%' ";
            }

            // A root-level node (Level 0) or a node without a Tag adds no type filter. Any other
            // node's Tag must be an o_GoodsType, or the cast throws.
            if(this.tree_Goods.SelectedNode != null && this.tree_Goods.SelectedNode.Level != 0 && this.tree_Goods.SelectedNode.Tag != null)//用户选中了药品类型
            {
                o_GoodsType type = (o_GoodsType)this.tree_Goods.SelectedNode.Tag;
                sql += " and goods_Type = " + type.ID + " ";
            }

            return sql;
        }

        #endregion

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a category reruns the query through the button's click handler, so the new
            // type filter takes effect at once.
            this.btn_查询.PerformClick();//触发【查询】按钮单击事件
        }

        #region 核心代码--refresh_近效期_Data()

        private void btn_查询_Click(object sender, EventArgs e)
        {
            string cond = GetCond();//获取拼音码条件串
            DataSet ds = new db_NowLib().refresh_近效期商品_Data(cond);//【刷新数据】
            // The summary text reads its total from the Tag of the "有货数量" column, so that Tag must
            // already hold a value when data is bound.
            if (ds != null && ds.Tables[0] != null)
            {
                this.dgv_库存预警.DataSource = ds.Tables[0];

                //更新合计
                this.txt_预警提醒_合计.Text = "合计[" + this.dgv_库存预警.RowCount + "] 条，有 " + this.dgv_库存预警.Columns["有货数量"].Tag.ToString();
            }
            else
            {
                this.dgv_库存预警.DataSource = null;

                //更新合计
                this.txt_预警提醒_合计.Text = "合计[" + this.dgv_库存预警.RowCount + "] 条";
            }
        }
        #endregion

        #region 生日提醒
        private void cb_邻近日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refresh_生日提醒_Data();
        }

        /// <summary>
        /// Compares each birthday as month*100+day against today's MMdd and the MMdd reached after
        /// the look-ahead days, which ignores the birth year.
        /// </summary>
        private void refresh_生日提醒_Data()
        {
            int 提前几天提醒 = 0;
            int 系统时间_int月日 = 0;
            int 额外添加天数之后的此刻_月日 = 0;
            string 日期查询试 = "";
            db_Customer db = new db_Customer();

            // Only the exact text "一周内" gives 7 days; any other selection, including empty text,
            // gives 30.
            if (this.cb_邻近日期.Text.ToString() == "一周内")
            {
                提前几天提醒 = 7;
            }
            else
            {
                提前几天提醒 = 30;
            }
          
            //查询辨识系统时间
            DateTime dt = DateTime.Now;
            系统时间_int月日 = int.Parse(dt.ToString("MMdd"));
            //添加额外的天数
            DateTime 额外添加天数之后的此刻 = DateTime.Now.AddDays(提前几天提醒);
            额外添加天数之后的此刻_月日 = int.Parse(额外添加天数之后的此刻.ToString("MMdd"));
            //跨年处理
            if (系统时间_int月日 <= 额外添加天数之后的此刻_月日)
            {
                日期查询试 = "where (datepart(mm,Customer_BirthStr)*100+datepart(dd,Customer_BirthStr)) between "
                    + 系统时间_int月日 + " and "
                    + 额外添加天数之后的此刻_月日;
            }
            else
            {
                日期查询试 = "where (datepart(mm,Customer_BirthStr)*100+datepart(dd,Customer_BirthStr)) >= "
                    + 系统时间_int月日 + " or (datepart(mm,Customer_BirthStr)*100+datepart(dd,Customer_BirthStr)) <= "
                    + 额外添加天数之后的此刻_月日;
            }
            //进行查询
            DataSet ds = db.GetCustomer_BirthStr(日期查询试);
            if (ds != null)
            {
                this.dgv_生日提醒.DataSource = ds.Tables[0];
                this.txt_生日提醒_合计.Text = "共查询出" + ds.Tables[0].Rows.Count + "条记录";
            }
            else
            {
                this.dgv_生日提醒.DataSource = null;
                this.txt_生日提醒_合计.Text = "";
            }
        }

        #endregion

        #region 到期订单

        private void Query_到期订单()
        {
            string sql = "";
            // Only the date part of the picker is compared, so orders match on the chosen day
            // regardless of time of day.
            sql += " 交货日期 = '" + this.dtp_交货日期.Value.ToString("yyyy-MM-dd") + "' ";
            sql += " and " + Query_订单.GetCond();

            DataSet ds = new db_Piao_In_Order().GetPiao_In_Order(sql);
            if (ds != null)
            {
                this.dgv_订单.DataSource = ds.Tables[0];
                //统计
                this.txt_订单_合计.Text = "共查询出" + ds.Tables[0].Rows.Count + "条记录";
            }
            else
            {
                this.txt_订单_合计.Text = "";
                this.dgv_订单.DataSource = null;
            }
        }

        private void Query_订单_MagicQuery查询事件()
        {
           this.Query_到期订单();
        }
        #endregion

        #region 顾客欠款查询

        /// <summary>
        /// The near-expiry and other reminder checkbox states are stored as 1 or 0. The two combo
        /// and amount texts are stored as typed, with no validation.
        /// </summary>
        private void Frm_近效期商品查询_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "顾客欠款预警日期", this.cb_欠款预警日期.Text.ToString());
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "库存预警", this.chk_库存预警.Checked == true ? 1 : 0);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "提醒顾客欠款", this.chk_提醒顾客欠款.Checked == true ? 1 : 0);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "近效期提醒", this.chk_近效期提醒.Checked == true ? 1 : 0);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "到期订单", this.chk_到期订单.Checked == true ? 1 : 0);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "顾客生日", this.chk_顾客生日.Checked == true ? 1 : 0);
            // Empty or non-numeric text is not saved, so the stored value stays as it was;
            // the same holds for the next number below.
            int 几个月之内;
            // Empty or non-numeric text is not saved, so the stored value stays as it was.
            if (int.TryParse(this.int_几个月之内.Text, out 几个月之内))
                ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "几个月之内", 几个月之内);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "提醒顾客进货时间", this.chk_提醒顾客进货时间.Checked == true ? 1 : 0);
            int 多少天内没有进货;
            if (int.TryParse(this.txt_多少天内没有进货.Text, out 多少天内没有进货))
                ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "多少天内没有进货", 多少天内没有进货);
            ClassCommonMethod.saveToIni("顾客欠款预警", "预警设置", "欠款金额大于", this.txt_欠款金额大于.Text);
        }

        #region 欠款查询
        /// <summary>
        /// The cut-off date starts as today at midnight. Each matching option moves it back, so
        /// unrecognised text leaves the condition as shipments before today. AddMonths clamps the
        /// day when needed, so on the 31st, "一月前" lands on the last day of the previous month.
        /// </summary>
        private void Query_顾客欠款()
        {
            DateTime 查询起始时间 = DateTime.Now.Date;
            string cond = "";//构造查询语句
            decimal dec_欠款金额大于 = PublicConversion.GetFloat(this.txt_欠款金额大于.Text);

            if (this.cb_欠款预警日期.Text.ToString() == "一周前")
            {
                DateTime date = DateTime.Now.Date;
                查询起始时间 = date.AddDays(-7);
            }
            if (this.cb_欠款预警日期.Text.ToString() == "一月前")
            {
                DateTime date = DateTime.Now.Date;
                查询起始时间 = date.AddMonths(-1);
            }
            if (this.cb_欠款预警日期.Text.ToString() == "三月前")
            {
                DateTime date = DateTime.Now.Date;
                查询起始时间 = date.AddMonths(-3);
            }
            if (this.cb_欠款预警日期.Text.ToString() == "半年前")
            {
                DateTime date = DateTime.Now.Date;
                查询起始时间 = date.AddMonths(-6);
            }
            if (this.cb_欠款预警日期.Text.ToString() == "一年前")
            {
                DateTime date = DateTime.Now.Date;
                查询起始时间 = date.AddMonths(-12);
            }

            // Dates are formatted as yyyy-MM-dd inside quotes, and the comparison is strictly
            // less-than, so shipments made on the cut-off day itself are excluded.
            cond += "  发货日期 < '" + 查询起始时间.ToString("yyyy-MM-dd") + "' ";
            DataSet ds = new db_Piao_Out().获取三个月前的欠款(cond, dec_欠款金额大于);
            if (ds != null)
            {
                this.dgv_顾客欠款.DataSource = ds.Tables[0];
                //统计
                this.txt_顾客欠款_合计.Text = "共查询出" + ds.Tables[0].Rows.Count + "条记录";
                // The total amount comes from the Tag of the "应收款" column, which must hold a value
                // once the grid is bound.
                this.txt_顾客欠款_合计.Text = this.txt_顾客欠款_合计.Text + ",合计金额" + this.dgv_顾客欠款.Columns["应收款"].Tag.ToString() + "元";
            }
            else
            {
                this.dgv_顾客欠款.DataSource = null;
                this.txt_顾客欠款_合计.Text = "";
            }
        }

        private void cb_欠款预警日期_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Query_顾客欠款();
        }

        private void btn_查询_顾客欠款_Click(object sender, EventArgs e)
        {
            this.Query_顾客欠款();
        }

        private void txt_欠款金额大于_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the arrears query only when the amount box is non-empty. With an empty
            // box, the key is ignored here.
            if (this.txt_欠款金额大于.Text != "")
            {
                if (e.KeyCode == Keys.Enter)//模拟【回车】--模拟【Tab】
                {
                    this.Query_顾客欠款();
                }
            }
        }
        #endregion

        #region 顾客上次进货时间查询
        private void txt_顾客上次进货查询_拼音码或条码_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the pinyin-or-barcode box runs the customer last-purchase query.
            // Other keys do nothing here.
            if (e.KeyCode == Keys.Enter)//模拟【回车】--模拟【Tab】
            {
                this.Query_顾客上次进货时间查询();
            }
        }
        #endregion

        #endregion
    }
}
