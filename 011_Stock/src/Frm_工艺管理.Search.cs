/*
 * Runs the search for the processing-record grid. It builds a query from fixed fragments, the
 * chosen date range and an optional name filter, then reshapes the result into side-by-side pairs.
 * For each distinct product id, two filter expressions split the rows into a first set and a
 * second set, and the i-th row of each set goes onto the same output row. Products missing either
 * set are dropped. The built table is bound to the grid, the row count is shown in the total box,
 * and the grid colouring method runs last.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        private void btn_查找_Click(object sender, EventArgs e)
        {
            string sSql;

            DataSet ds_Query;

            DataTable dt;
            DataTable dt_商品;

            // The grid is unbound first, so a null query result leaves it empty rather than
            // showing the previous search.
            dgv_加工记录.DataSource = null;

            string[] sList = new string[5];

            sList[0] = "{客户名称}";
            sList[1] = dtp_日期._BeginDate.ToString("{日期格式}");
            sList[2] = "{查询期间值}";
            sList[3] = dtp_日期._EndDate.ToString("{日期格式}");
            sList[4] = "{商品名称查询}";

            // The five pieces join in order, with the begin and end dates formatted between fixed
            // fragments; the condition fragment is appended after them.
            sSql = string.Concat(sList);
            sSql = sSql + "{查询条件}";

            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so that a name like O'Neil stays inside the SQL string
                // literal. Only the emptiness test trims the text, so the inserted text keeps any
                // leading or trailing spaces, and it is placed twice, between three fragments.
                string sName = txt_品名或拼音码.Text.Replace("'", "''");
                sSql = sSql + "{品名条件前}" + sName + "{品名条件中}" + sName + "{品名条件后}";
            }

            Parameters.db_Piao_Change _Db_Piao_Change = new global::Parameters.db_Piao_Change();

            ds_Query = Frame.Database.base_db.dbFunction.GetDataSet(sSql);

            // On a null result the total box is cleared and the grid stays unbound.
            if (ds_Query == null)
            {
                txt_加工记录合计.Text = "";
                return;
            }

            dt = new DataTable();

            dt.Columns.Add("{商品id}", (Type.GetType("System.Int32")));
            dt.Columns.Add("{日期}", (Type.GetType("System.DateTime")));
            dt.Columns.Add("{甲列1}", (Type.GetType("System.String")));
            dt.Columns.Add("{甲列2}", (Type.GetType("System.String")));
            dt.Columns.Add("{甲列3}", (Type.GetType("System.String")));
            dt.Columns.Add("{甲列4}", (Type.GetType("System.Decimal")));
            dt.Columns.Add("{甲列5}", (Type.GetType("System.Decimal")));
            dt.Columns.Add("{甲列6}", (Type.GetType("System.String")));
            dt.Columns.Add("{甲列8}", (Type.GetType("System.String")));
            dt.Columns.Add("{甲列7}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列1}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列2}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列3}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列4}", (Type.GetType("System.Decimal")));
            dt.Columns.Add("{乙列5}", (Type.GetType("System.Decimal")));
            dt.Columns.Add("{乙列6}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列8}", (Type.GetType("System.String")));
            dt.Columns.Add("{乙列7}", (Type.GetType("System.String")));
            dt.Columns.Add("{共用列3名称}", (Type.GetType("System.String")));
            dt.Columns.Add("{共用列1}", (Type.GetType("System.String")));
            dt.Columns.Add("{共用列2}", (Type.GetType("System.String")));

            // ToTable with true keeps distinct ids only, so each product is processed once however
            // many rows it has.
            dt_商品 = ds_Query.Tables[0].DefaultView.ToTable(true, new string[] { "{商品id}" });

            int i;
            int iCount;
            int id;
            int iid;

            DataView dv;
            DataView dv_2;
            DataTable dt_1;
            DataTable dt_2;
            DataRow dr;
            string scode;
            string sdh;
            string sname;
            DateTime ddate;

            foreach (DataRow row in dt_商品.Rows)
            {
                id = int.Parse(row["{商品id}"].ToString());

                dv = ds_Query.Tables[0].DefaultView;
                dv.RowFilter = "{甲筛选条件}" + id;
                dt_1 = dv.ToTable();

                // dv and dv_2 are the same DefaultView object, and setting this filter replaces
                // the first one. That is why dt_1 must be copied with ToTable before this line.
                // After the loop the view still carries the last filter.
                dv_2 = ds_Query.Tables[0].DefaultView;
                dv_2.RowFilter = "{乙筛选条件}" + id;
                dt_2 = dv_2.ToTable();

                // A product with no row in either set produces no output rows at all.
                if (dt_1 == null || dt_1.Rows.Count == 0 || dt_2 == null || dt_2.Rows.Count == 0)
                {
                    continue;
                }

                // Rows are paired by index. With 3 first-set rows and 1 second-set row, iCount is
                // 3. Output row 0 holds both sides, while rows 1 and 2 fill only the first-set
                // columns and leave the second-set columns null.
                iCount = dt_1.Rows.Count > dt_2.Rows.Count ? dt_1.Rows.Count : dt_2.Rows.Count;

                for (i = 0; i < iCount; i++)
                {
                    ddate = DateTime.MinValue;
                    iid = 0;
                    scode = "";
                    sdh = "";
                    sname = "";

                    dr = dt.NewRow();

                    if (i < dt_1.Rows.Count)
                    {
                        iid = Convert.ToInt32(dt_1.Rows[i]["{商品id}"]);
                        ddate = Convert.ToDateTime(dt_1.Rows[i]["{日期}"]);
                        scode = Convert.ToString(dt_1.Rows[i]["{共用列3}"]);
                        sdh = Convert.ToString(dt_1.Rows[i]["{共用列1}"]);
                        sname = Convert.ToString(dt_1.Rows[i]["{共用列2}"]);

                        dr["{甲列1}"] = Convert.ToString(dt_1.Rows[i]["{列1}"]);
                        dr["{甲列2}"] = Convert.ToString(dt_1.Rows[i]["{列2}"]);
                        dr["{甲列3}"] = Convert.ToString(dt_1.Rows[i]["{列3}"]);
                        dr["{甲列4}"] = Convert.ToDecimal(dt_1.Rows[i]["{列4}"]);
                        dr["{甲列5}"] = Convert.ToDecimal(dt_1.Rows[i]["{列5}"]);
                        dr["{甲列6}"] = Convert.ToString(dt_1.Rows[i]["{列6}"]);
                        dr["{甲列7}"] = Convert.ToString(dt_1.Rows[i]["{列7}"]);
                        dr["{甲列8}"] = Convert.ToString(dt_1.Rows[i]["{列8}"]);
                    }

                    if (i < dt_2.Rows.Count)
                    {
                        // The shared fields come from the first-set row. The second-set row
                        // supplies them only when iid is still 0, that is, when there is no
                        // first-set row at this index or its id was 0.
                        if (iid == 0)
                        {
                            iid = Convert.ToInt32(dt_2.Rows[i]["{商品id}"]);
                            ddate = Convert.ToDateTime(dt_2.Rows[i]["{日期}"]);
                            scode = Convert.ToString(dt_2.Rows[i]["{共用列3}"]);
                            sdh = Convert.ToString(dt_2.Rows[i]["{共用列1}"]);
                            sname = Convert.ToString(dt_2.Rows[i]["{共用列2}"]);
                        }

                        dr["{乙列1}"] = Convert.ToString(dt_2.Rows[i]["{列1}"]);
                        dr["{乙列2}"] = Convert.ToString(dt_2.Rows[i]["{列2}"]);
                        dr["{乙列3}"] = Convert.ToString(dt_2.Rows[i]["{列3}"]);
                        dr["{乙列4}"] = Convert.ToDecimal(dt_2.Rows[i]["{列4}"]);
                        dr["{乙列5}"] = Convert.ToDecimal(dt_2.Rows[i]["{列5}"]);
                        dr["{乙列6}"] = Convert.ToString(dt_2.Rows[i]["{列6}"]);
                        dr["{乙列7}"] = Convert.ToString(dt_2.Rows[i]["{列7}"]);
                        dr["{乙列8}"] = Convert.ToString(dt_2.Rows[i]["{列8}"]);
                    }

                    dr["{商品id}"] = iid;
                    dr["{日期}"] = ddate;
                    dr["{共用列3名称}"] = scode;
                    dr["{共用列1}"] = sdh;
                    dr["{共用列2}"] = sname;

                    dt.Rows.Add(dr);
                }
            }

            dgv_加工记录.DataSource = dt;

            // The total text reports the grid's row count after the new table is bound.
            txt_加工记录合计.Text = "共" + dgv_加工记录.Rows.Count.ToString() + "条记录";

            set_加工记录_背景色();
        }
    }
}
