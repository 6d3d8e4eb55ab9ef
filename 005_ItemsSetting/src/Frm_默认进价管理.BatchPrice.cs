/*
 * Sets one default purchase price on many grid rows at once: after a selection check, a dialog
 * supplies the price, which is written into a cell of each qualifying row of dgv_售价, followed by a
 * message if any row changed.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Data;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {

        /// <summary>
        /// 批量调整进价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {

            #region 批量设置价格

            Frm_批量设置默认进价 frm_批量设置默认进价;
            decimal dec_集合价格 = 0;
            bool b = false;

            if (!is选择记录())
            {
                MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(83478));
                return;
            }

            frm_批量设置默认进价 = new Frm_批量设置默认进价();
            if (frm_批量设置默认进价.ShowDialog() == DialogResult.OK)
            {
                dec_集合价格 = frm_批量设置默认进价.dec_默认进价;
            }
            else
            {
                // Cancelling the dialog returns before any row is touched.
                return;
            }

            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // Rows whose checked cell is null, or whose text equals the string from
                // ol99ukmDA(2172), are skipped.
                if (dr.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(83470)].Value == null)
                {
                    continue;
                }

                if (dr.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(83470)].Value.ToString() == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2172))
                {
                    continue;
                }

                dr.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(83866)].Value = dec_集合价格;
                b = true;
            }
            #endregion

            // b turns true only when some row was written, so no message appears if all rows were
            // skipped.
            if (b)
            {
                MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(86402));
            }
        }
    }
}
