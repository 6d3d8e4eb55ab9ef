/*
 * Lets the user pick one stock batch of a goods item. On load it queries current stock rows for
 * the goods' ID, narrowed to one warehouse when int_仓库ID is nonzero, binds them to the grid and
 * moves the current cell to the row whose 库存ID matches nowLib. On OK it checks the chosen row's
 * quantity against deci_拆分数量 unless negative stock is allowed, stores that row's 库存ID and closes
 * with DialogResult.OK. Callers must set goods before showing the form, since Load reads
 * goods.商品ID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        public Parameters.o_Goods goods;
        public int int_仓库ID;
        public decimal deci_拆分数量;
        public Parameters.o_NowLib nowLib;
        public int int_库存ID;

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            dgv_NowLib.AutoGenerateColumns = false;
            string str_Where = "[商品ID] = " + goods.商品ID.ToString();
            // A value of 0 adds no warehouse filter, so rows from every warehouse are listed.
            if (int_仓库ID != 0)
            {
                str_Where += " and [仓库ID] = " + int_仓库ID;
            }
            DataSet ds = new Parameters.db_NowLib().Get_当前库存列表(str_Where, "", false, Frame.global_Set.type_显示虚拟库存方式);
            if (ds != null)
            {
                dgv_NowLib.DataSource = ds.Tables[0];

                if (null != nowLib)
                {
                    for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                    {
                        int int_NowLibID = Frame.DataType.strToInt(dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString());
                        if (int_NowLibID == nowLib.库存ID)
                        {
                            // Setting CurrentCell makes this the current row; the loop stops at
                            // the first match.
                            dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["数量"];
                            break;
                        }
                    }
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (null == dgv_NowLib.CurrentRow)
            {
                return;
            }

            decimal deci = Frame.DataType.strToDecimal(dgv_NowLib.CurrentRow.Cells["数量"].Value.ToString());

            // With negative stock allowed both checks are skipped; otherwise a row holding 3 when
            // 5 are to be split is rejected.
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (deci <= 0)
                {
                    MessageBox.Show("请选择条拆分数量大于0");
                    // Resetting DialogResult to None keeps the dialog open for another choice.
                    this.DialogResult = DialogResult.None;
                    return;
                }

                if (deci < deci_拆分数量)
                {
                    MessageBox.Show("该条库存数量小于拆分数量：" + deci.ToString("N2") + " " + goods.单位);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // int_库存ID is the result read by the caller after OK.
            int_库存ID = Frame.DataType.strToInt(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
