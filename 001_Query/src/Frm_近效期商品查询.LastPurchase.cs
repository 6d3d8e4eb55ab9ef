using System;
using System.Data;
using System.Windows.Forms;
using Parameters;


namespace Query
{
    public partial class Frm_近效期商品查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Clicking the query button runs the last-sale lookup and refreshes the grid and its
        /// total.
        /// </summary>
        private void btn_查询_顾客上次进货时间查询_Click(object sender, EventArgs e)
        {
            Query_顾客上次进货时间查询();
        }

        private void Query_顾客上次进货时间查询()
        {
            try
            {
                string INISAM;
                string[] Parameter_fields = new string[7];
                // The seven fragments join into one query: the outer list selects from a middle
                // derived table, which reads an innermost join of sales headers and items, keeping
                // only lines where neither is voided and quantity is above zero.
                Parameter_fields[0] = " select tb_Piao_深度查询_购物篮列表查询.商品编号," +
                                        " tb_Piao_深度查询_购物篮列表查询.中文名称 as 品名规格, ";
                Parameter_fields[1] = " tb_Piao_深度查询_购物篮列表查询.拼音码 ";
                Parameter_fields[2] = " ,tb_Piao_深度查询_购物篮列表查询.生产厂家 as [生产厂商] ";
                Parameter_fields[3] = ",tb_Piao_深度查询_购物篮列表查询.条形码 as [条码(UPC)] ";
                Parameter_fields[4] = ",tb_Piao_深度查询_购物篮列表查询.批准文号,tb_Piao_深度查询_购物篮列表查询.effectivity_period as [有效期]" +
                  ",tb_Piao_深度查询_购物篮列表查询.开票日期 as [最后一次 销售时间] ";
                // This fragment opens two parentheses. The inner one is closed by the next
                // fragment, and the outer one stays open until the search filter has been added.
                Parameter_fields[5] = @" from(
 select  convert(nvarchar(50),tb_Piao_深度查询_购物篮.开票日期,23)as 开票日期,
 tb_Piao_深度查询_购物篮.商品编号, tb_Piao_深度查询_购物篮.中文名称, tb_Piao_深度查询_购物篮.拼音码, 
 tb_Piao_深度查询_购物篮.单位,tb_Piao_深度查询_购物篮.生产厂家,tb_Piao_深度查询_购物篮.条形码,tb_Piao_深度查询_购物篮.批准文号,tb_Piao_深度查询_购物篮.effectivity_period
FROM 
(select convert(nvarchar(50),tb_Piao_Out.开票日期,23)as 开票日期,
tb_Piao_Out_Item.商品编号, tb_Piao_Out_Item.中文名称, tb_Piao_Out_Item.拼音码, 
tb_Piao_Out_Item.单位,tb_Piao_Out_Item.生产厂家,tb_Piao_Out_Item.条形码,
tb_Piao_Out_Item.批准文号,tb_Piao_Out_Item.effectivity_period from tb_Piao_Out inner join tb_Piao_Out_Item
on tb_Piao_Out_Item.销售ID=tb_Piao_Out.销售ID
where
 tb_Piao_Out.作废标志='0' and tb_Piao_Out_Item.作废标志='0' 
";
                Parameter_fields[6] = " and 数量>0  ) as tb_Piao_深度查询_购物篮 ";

                INISAM = Parameter_fields[0] + Parameter_fields[1] +
                         Parameter_fields[2] + Parameter_fields[3] +
                         Parameter_fields[4] + Parameter_fields[5] + Parameter_fields[6];

                // An empty box adds no filter, so every matching sales line is listed. Otherwise a
                // row is kept if the pinyin code, barcode or product number contains the text.
                if (txt_顾客上次进货查询_拼音码或条码.Text.ToString() != "")
                {
                    INISAM = INISAM + " where 拼音码 like '%" + Text_To_DataBase.Text_Line(txt_顾客上次进货查询_拼音码或条码.Text.ToString()) + "%' ";
                    INISAM = INISAM + " or 条形码 like '%" + Text_To_DataBase.Text_Line(txt_顾客上次进货查询_拼音码或条码.Text.ToString()) + "%' ";
                    INISAM = INISAM + " or 商品编号 like '%" + Text_To_DataBase.Text_Line(txt_顾客上次进货查询_拼音码或条码.Text.ToString()) + "%' ";
                }
                // This closes the outer derived table. It must come after the optional where
                // clause, or the filter would fall outside the subquery it targets.
                INISAM = INISAM + ") as tb_Piao_深度查询_购物篮列表查询 ";

                // The days box text is passed to the fetch alongside the SQL.
                DataSet aa = (DataSet)Fetch_Data(new db_Piao_Out(), INISAM, Text_To_DataBase.Text_Line(txt_多少天内没有进货.Text));
                // A null result clears the grid and total and returns before any day counts are
                // computed.
                if (aa != null)
                    dgv_顾客上次进货时间查询.SetDataGridViewX(aa.Tables[0]);
                else
                {
                    //防止没有数据时空引用
                    dgv_顾客上次进货时间查询.SetDataGridViewX(null);
                    this.txt_合计_顾客上次进货时间查询.Text_To_Box("");
                    return;
                }
                // Day counts are written only after the grid has been bound, since they go into
                // the bound rows.
                computer_至今未发生交易天数();

                // The total is the number of grid rows, for example "合计12种商品" for twelve rows.
                this.txt_合计_顾客上次进货时间查询.Text_To_Box("合计" + dgv_顾客上次进货时间查询.RowCount.ToString() + "种商品");
            }
            catch (Exception exc)
            {
                MessageBox.Show("" + exc.Message);
            }
        }

        /// <summary>
        /// Sorting reorders the rows, so the day column is computed again for the new order.
        /// </summary>
        private void dgv_顾客上次进货时间查询_Sorted(object sender, EventArgs e)
        {
            computer_至今未发生交易天数();
        }

        /// <summary>
        /// For each row, the sale date is parsed with the invariant culture, and the whole days
        /// between it and today are counted. For example, a sale three days before today gives 3.
        /// Nothing is done when the grid is unbound or empty.
        /// </summary>
        private void computer_至今未发生交易天数()
        {
            DateTime 最后一次销售时间;
            if (this.dgv_顾客上次进货时间查询.DataSource == null)
            {
                return;
            }
            if (this.dgv_顾客上次进货时间查询.RowCount <= 0)
            {
                return;
            }
            for (int iRow = 0; iRow <= this.dgv_顾客上次进货时间查询.RowCount - 1; iRow++)
            {
                最后一次销售时间 = Convert.ToDateTime(this.dgv_顾客上次进货时间查询.Rows[iRow].Cells["最后一次 销售时间"].Value, System.Globalization.CultureInfo.InvariantCulture);

                System.TimeSpan ts = DateTime.Now.Date - 最后一次销售时间.Date;
                this.dgv_顾客上次进货时间查询.Rows[iRow].Cells["至今未发生交易天数"].Value = ts.Days;
            }
        }

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl_Main.SelectedTab == this.tabItem_顾客交易查询)
            {
                if (dgv_顾客上次进货时间查询.DataSource == null)
                {
                    return;
                }
                if (dgv_顾客上次进货时间查询.RowCount <= 0)
                {
                    return;
                }
                // A positive first-row value means the days are already filled in, so the recount
                // is skipped. A zero or empty value triggers the recount.
                if (Convert.ToDecimal(dgv_顾客上次进货时间查询.Rows[0].Cells["至今未发生交易天数"].Value) > 0)
                {
                    return;
                }
                computer_至今未发生交易天数();
            }
        }

        private void txt_多少天内没有进货_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the days box runs the same query as the button.
            if (e.KeyData == Keys.Return)
            {
                btn_查询_顾客上次进货时间查询.PerformClick();
            }
        }
    }
}
