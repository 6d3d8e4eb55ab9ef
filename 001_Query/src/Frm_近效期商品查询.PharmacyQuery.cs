/*
 * Shows query results in a grid. When the form loads, it creates a MagicQuery control, places it
 * in panel1, gives it the grid and subscribes to its query event. Each query result then arrives
 * as a DataTable, has its text fields trimmed in place, and is bound to the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Created in the Load handler and null until then.
        /// </summary>
        private MagicQuery _mq;
        private void SubSystem_Query_Load(object sender, EventArgs e)
        {
            _mq = new MagicQuery();
            _mq.is横向 = true;
            panel1.Controls.Add(_mq);
            _mq.title = "查询";
            _mq.dgv_Using = dataGridViewX1;
            // This subscription routes every query result into item_Click.
            _mq.MagicQuery查询事件 += new MagicQuery.NewCondQueryHanlder(item_Click);
            
        }

        private void item_Click(DataTable dt)
        {
            int dtCount = dt.Rows.Count;
            for (int i = 0; i < dtCount; i++)
            {
                // Each value is replaced by its trimmed text, for the fourteen names the grid
                // columns bind to through DataPropertyName. For example, "  ABC  " becomes "ABC",
                // and ToString turns DBNull into an empty string first.
                dt.Rows[i]["INLINNO"] = dt.Rows[i]["INLINNO"].ToString().Trim();
                dt.Rows[i]["GOODSID"] = dt.Rows[i]["GOODSID"].ToString().Trim();
                dt.Rows[i]["GNAME"] = dt.Rows[i]["GNAME"].ToString().Trim();
                dt.Rows[i]["DOSFORMNAME"] = dt.Rows[i]["DOSFORMNAME"].ToString().Trim();
                dt.Rows[i]["GPACKAGE"] = dt.Rows[i]["GPACKAGE"].ToString().Trim();
                dt.Rows[i]["MAKERID"] = dt.Rows[i]["MAKERID"].ToString().Trim();
                dt.Rows[i]["GMUNIT"] = dt.Rows[i]["GMUNIT"].ToString().Trim();
                dt.Rows[i]["VALIDATE"] = dt.Rows[i]["VALIDATE"].ToString().Trim();
                dt.Rows[i]["INNAMT"] = dt.Rows[i]["INNAMT"].ToString().Trim();
                dt.Rows[i]["PRICE"] = dt.Rows[i]["PRICE"].ToString().Trim();
                dt.Rows[i]["INAMTSUM"] = dt.Rows[i]["INAMTSUM"].ToString().Trim();
                dt.Rows[i]["LIMITPRICE"] = dt.Rows[i]["LIMITPRICE"].ToString().Trim();
                dt.Rows[i]["COMPANYID"] = dt.Rows[i]["COMPANYID"].ToString().Trim();
                dt.Rows[i]["HWTYPE"] = dt.Rows[i]["HWTYPE"].ToString().Trim();
            }
            // Binding after the loop means the grid shows only the trimmed values, and each new
            // query replaces the previous DataSource.
            dataGridViewX1.DataSource = dt;
        }

        private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewX1.Rows.Count <= e.RowIndex)
                return;
            
        }

        private void dataGridViewX1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
        }
    }
}
