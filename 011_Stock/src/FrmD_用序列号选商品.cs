/*
 * Looks up a typed or scanned serial number, lists the matching stock rows in the grid, and passes
 * the serial record and the selected stock record to the caller's delegate. The first Enter loads
 * the grid and a second Enter with unchanged text presses OK, while editing the text clears both
 * the grid and that state. A successful OK records the serial so it cannot be added twice and
 * resets the dialog for the next scan. The caller must assign the delegate before OK is used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Stock
{
    public partial class FrmD_用序列号选商品 : FrmBaseDialog
    {
        /// <summary>
        /// Returns an empty string when the row was added, otherwise a message that is shown and
        /// stops the serial from being recorded.
        /// </summary>
        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        /// <summary>
        /// Comma-separated list of serials that are already taken. The caller may seed it, and
        /// empty entries are skipped, so ",A1,B2" splits into "", "A1" and "B2".
        /// </summary>
        public string str已使用序列号;
        /// <summary>
        /// True once the grid is loaded for the current text, so the next Enter presses OK instead
        /// of querying again. TextChanged resets it.
        /// </summary>
        private bool _is可以添加 = false;

        public FrmD_用序列号选商品()
        {
            InitializeComponent();
            str已使用序列号 = "";
        }

        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            // The grid fills only the designer columns, matched by DataPropertyName, so the 仓库
            // column shows the table's 仓库名称 field.
            this.dgv_库存信息.AutoGenerateColumns = false;
        }

        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            txt_序列号.Focus();
        }

        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!_is可以添加)
                {
                    this.reFresh();
                }
                else
                {
                    this.btn_Ok.PerformClick();
                }
                this._is可以添加 = true;
            }
            // Up and Down move the grid selection while focus stays in the text box. The move
            // stops at the first or last row, and the visible 批号 column is the target cell.
            if (e.KeyCode == Keys.Up)
            {
                if (this.dgv_库存信息.CurrentCell == null) return;
                if (this.dgv_库存信息.CurrentCell.RowIndex > 0)
                    this.dgv_库存信息.CurrentCell = this.dgv_库存信息.Rows[this.dgv_库存信息.CurrentCell.RowIndex - 1].Cells["批号"];
                // Marking the key as handled keeps the text box from also acting on the arrow key.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.dgv_库存信息.CurrentCell == null) return;
                if (this.dgv_库存信息.CurrentCell.RowIndex < this.dgv_库存信息.Rows.Count - 1)
                    this.dgv_库存信息.CurrentCell = this.dgv_库存信息.Rows[this.dgv_库存信息.CurrentCell.RowIndex + 1].Cells["批号"];
                e.Handled = true;
            }
            this.txt_序列号.Focus();
        }

        public delegate string Add_一行商品_通过序列号(Parameters.o_NowLib_serial oNowLib_serial, Parameters.o_NowLib oNowLib);

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.txt_序列号.Focus();
            if (this.txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("请输入序列号");
                return;
            }

            string str错误信息 = "";

            #region 检测以前输入过的
            string[] srlarr = this.str已使用序列号.Split(',');
            for (int i = 0; i < srlarr.Length; i++)
            {
                if (srlarr[i] == "") continue;
                // This is an exact, untrimmed comparison with the text as typed.
                if (srlarr[i] == txt_序列号.Text)
                {
                    str错误信息 = "该序列号已经添加过";
                }
            }
            #endregion

            if (str错误信息 != "")
            {
                MessageBox.Show(str错误信息);
                return;
            }

            // Single quotes are doubled so the typed serial stays inside the SQL literal. A serial
            // has its d_NowLib_serial row only while it is in stock (a sale deletes it).
            string strSQL条件 = " and 序列号 = '" + this.txt_序列号.Text.Replace("'", "''") + "' ";
            // In chain mode with a limited warehouse, only serials in that warehouse are matched.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                strSQL条件 = strSQL条件 + " and 仓库ID = " + Frame.global_Set.LimitLibID.ToString();
            }

            Parameters.o_NowLib_serial obj序列号 = Parameters.biz_NowLib_serial.Query_oByCond(strSQL条件);
            if (obj序列号 == null)
            {
                this.txt_序列号.SelectAll();
                MessageBox.Show("序列号不存在");
                return;
            }

            if (this.dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show("没有可添加商品");
                return;
            }

            // The hidden 库存ID column of the selected row supplies the stock record's ID.
            Parameters.o_NowLib oNowLib = Parameters.biz_NowLib.Query_oByID(this.dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());

            string str是否可重复添加 = this.add_一行商品_通过序列号(obj序列号, oNowLib);
            if (str是否可重复添加 != "")
            {
                txt_序列号.SelectAll();
                MessageBox.Show(str是否可重复添加);
                return;
            }

            // The added serial joins the list checked above, so a second scan of it is refused.
            // Clearing both the text and the grid after a successful add leaves the dialog ready
            // for the next scan, since the OK button's DialogResult is None.
            this.str已使用序列号 += "," + this.txt_序列号.Text;
            this.txt_序列号.Text = "";
            this.dgv_库存信息.DataSource = null;
        }

        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            this._is可以添加 = false;
            this.dgv_库存信息.DataSource = null;
        }


        private void reFresh()
        {
            this.dgv_库存信息.DataSource = null;

            string strSQL条件 = " and 序列号 = '" + this.txt_序列号.Text.Replace("'", "''") + "' ";
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID > 0)
            {
                strSQL条件 = strSQL条件 + " and 仓库ID = " + Frame.global_Set.LimitLibID.ToString();
            }

            Parameters.o_NowLib_serial obj序列 = Parameters.biz_NowLib_serial.Query_oByCond(strSQL条件);//取得未售出的相同序列号的商品
            if (obj序列 == null)
            {
                MessageBox.Show("数据库中不存在【" + this.txt_序列号.Text + "】 这样的序列号");
                return;
            }

            // For a serial with 商品ID 5 and 仓库ID 2, this gives " and 商品ID = 5 and 仓库ID = 2". Under
            // 个别计价法 it also requires the serial's purchase price, so only stock at that cost is
            // listed.
            string strSQL库存条件 = " and 商品ID = " + obj序列.商品ID.ToString() + " and 仓库ID = " + obj序列.仓库ID.ToString();
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                strSQL库存条件 = strSQL库存条件 + " and 进价 = " + obj序列.进价.ToString();
            }
            strSQL库存条件 = strSQL库存条件 + " and DelFlag = 0";
            DataSet ds = (new Parameters.db_NowLib()).get_序列号管理(strSQL库存条件);
            // With no result table, the grid stays empty from the reset above.
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }

            this.dgv_库存信息.DataSource = ds.Tables[0];
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Setting the flag here lets the next Enter go straight to OK.
            this._is可以添加 = true;
            reFresh();
        }
    }
}
