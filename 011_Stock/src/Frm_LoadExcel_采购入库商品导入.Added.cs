using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// The members of the purchase-in import that its other pieces call and no piece of this
    /// program holds (Frm_LoadExcel_采购入库商品导入.GoodsMasterImport.cs is another program's goods import), written like
    /// the sales-out import's (Frm_LoadExcel_销售出库商品导入.Matching.cs).
    /// </summary>
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Each sheet row with 数量 and 进价 filled gets one grid row: 已匹配 with its goods when
        /// exactly one goods has the row's values in every match field that is a sheet column,
        /// else 未匹配 or 多匹配.
        /// </summary>
        private void AddData()
        {
            if (_str_匹配方式s == "")
                return;
            Frame.Frm_进度条 frm = new Frame.Frm_进度条();
            frm.Show();
            try
            {
                DataTable goods = new Parameters.db_Goods().SelectByCond("").Tables[0];
                string[] fields = _str_匹配方式s.Split(',').Where(f => _dt.Columns.Contains(f)).ToArray();
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    DataRow dr = _dt.Rows[i];
                    if (dr["数量"].ToString() == "" || dr["进价"].ToString() == "")
                        continue;
                    DataRow[] found = goods.Rows.Cast<DataRow>()
                        .Where(g => fields.All(f => g[f].ToString() == dr[f].ToString().Trim())).ToArray();
                    DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
                    if (found.Length == 1)
                    {
                        row.Cells["匹配"].Value = "已匹配";
                        foreach (string c in new[] { "商品ID", "品名", "品牌", "规格", "单位", "条码", "商家编码" })
                            row.Cells[c].Value = found[0][c];
                        _int_匹配数++;
                    }
                    else
                    {
                        row.Cells["匹配"].Value = found.Length == 0 ? "未匹配" : "多匹配";
                        if (found.Length == 0) _int_无匹配数++; else _int_多匹配数++;
                    }
                    foreach (string c in new[] { "批号", "有效期", "备注", "序列号" })
                        if (_dt.Columns.Contains(c) && dr[c].ToString() != "")
                            row.Cells[c].Value = dr[c];
                    row.Cells["数量"].Value = dr["数量"];
                    row.Cells["进价"].Value = dr["进价"];
                    row.Cells["金额"].Value = Convert.ToDecimal(dr["数量"]) * Convert.ToDecimal(dr["进价"]);
                    frm.AddValue(_dt.Rows.Count, i);
                }
            }
            catch (Exception ex)
            {
                dgv_Main.Rows.Clear();
                _int_多匹配数 = _int_匹配数 = _int_无匹配数 = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                frm.Close();
            }
        }

        /// <summary>Whether the field is one of the comma-separated match fields.</summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            return str_匹配条件s != "" && str_匹配条件s.Split(',').Contains(str_字段名称);
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            new FrmD_导入说明().ShowDialog();
        }
    }
}
