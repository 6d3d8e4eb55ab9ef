/*
 * Runs one processing job from a process template. The caller sets _int_工艺ID; loading reads that
 * template, and the calculate button scales the template's material and product quantities by the
 * entered processing quantity. Materials become stock batches, or a single priced line for goods
 * kept out of stock counting. These are shown in the material grid with each batch object kept in
 * its row's Tag, while the products are bound as a DataTable. The material cost is then spread
 * over the products by quantity, and only after that are OK and costing enabled. OK groups the
 * batches by goods ID and hands them, with the product table, to the processing routine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Template ID, set by the caller before the form loads. Load and the calculate button both
        /// read it, and the calculate button rejects values of zero or less.
        /// </summary>
        public int _int_工艺ID = 0;
        Parameters.o_Gongyi _oGongyi = null;
        /// <summary>
        /// Count of template material rows read in the last calculation. It grows by one per
        /// material row and is reset to zero by Clear_当前数据.
        /// </summary>
        int _int_工艺模板的原料个数;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lb_备注;
        private Frame.MyControls.LableLine txt_原料金额;
        private Frame.MyControls.LableLine txt_产品金额;
        private Frame.TextNumBox txt_加工数量;
        private DevComponents.DotNetBar.ButtonX btn_计算;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lb_按钮提示;
        private Common.MyComboBox cb_加工后仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private DevComponents.DotNetBar.ButtonX btn_计算成本进价;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmD_加工()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_加工_Load(object sender, EventArgs e)
        {
            bool Right = false;
            dgv_产品.AutoGenerateColumns = false;
            // 载入配方
            _oGongyi = Parameters.biz_Gongyi.Query_oByID(_int_工艺ID.ToString());
            // With no template, Load returns before Contol_控件(false) runs, so the rights check and
            // column setup below are skipped.
            if (_oGongyi != null)
            {
                lb_Caption.Text
                    = "加工" + _oGongyi.工艺名称;
            }
            else
            {
                MessageBox.Show("请先选择工艺模板");
                return;
            }
            // 设置权限
            Right = Parameters.biz_Right.os_NowOperatorRights.HaveRight("加工", "修改");
            // 有效期
            if (!Frame.global_Set.Is_启用有效期)
            {
                dgv_产品.Columns["有效期_产品"].Visible = false;
            }
            // Without the 加工/修改 right, the purchase price column of the material grid is hidden.
            if (!Right)
            {
                dgv_原料.Columns["进价"].Visible = false;
            }
            // OK and costing stay disabled until a calculation has filled both grids.
            Contol_控件(false);
            return;

        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_计算_Click(object sender, EventArgs e)
        {
            if (_int_工艺ID <= 0)
            {
                MessageBox.Show("请先选择工艺模板");
                return;
            }
            // A quantity of zero or less is refused before anything is cleared, so the previous
            // result stays on screen.
            if (Convert.ToDecimal(txt_加工数量.Text) <= 0)
            {
                MessageBox.Show("请输入加工数量");
                txt_加工数量.Focus();
                return;
            }

            lb_按钮提示.Visible = false;
            // Clearing first resets the running material total that AddRow_Dgv_原料 adds to and
            // empties both grids, so repeated clicks do not stack rows.
            Clear_当前数据();
            Refresh_Data();
        }

        /// <summary>
        /// 读取工艺模板（配方明细）中的原料，和所有商品的产品数据。
        /// 通过此函数，可以读取更新后的工艺模板，即重新编辑之后。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_Data()
        {
            #region 局部变量

            DataSet dt_原料 = new db_GongYi_Detail().GetDataSet0(
                "工艺ID = " + _int_工艺ID.ToString(), "原料");

            #endregion
            if (dt_原料 == null || dt_原料.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("没有找到工艺的详细数据。");
                return;
            }

            DataSet oDs_产品 = new db_GongYi_Detail().GetDataSet0(
                "工艺ID = " + _int_工艺ID.ToString(), "产品");
            if (oDs_产品 == null || oDs_产品.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("没有找到工艺的产品数据。");
                dgv_产品.DataSource = null;
                return;
            }

            List<o_NowLib> oList = null;    // 这个一个商品 的所有库存批次
            o_NowLib oKuCun;
            decimal deb_原料数量;
            decimal deb_产品数量;
            decimal deb_加工数量 = Frame.DataType.strToDecimal(txt_加工数量.Text);
            int int_物品ID;
            int int_库存ID;
            o_Goods oGoods;
            string str_批次选择结果;
            #region 对原料明细，取库存批次，添加到原料表格
            foreach (DataRow dr in dt_原料.Tables[0].Rows)
            {
                _int_工艺模板的原料个数++;
                deb_原料数量 = Convert.ToDecimal(dr["数量"]);
                // The needed quantity is the per-unit template quantity times the processing
                // quantity, rounded to 4 places: 0.1234 per unit with a processing quantity of 3
                // asks for 0.3702.
                deb_产品数量 = Frame.CommFun.To_四舍五入(deb_原料数量 * deb_加工数量, 4);

                int_库存ID = Convert.ToInt32(dr["仓库ID"]);
                int_物品ID = Convert.ToInt32(dr["商品ID"]);  // 不是 dt_产品.rows[i]["商品ID"]
                oGoods = Parameters.biz_Goods.Query_oByID(int_物品ID.ToString());
                // An unknown goods ID stops the calculation and clears everything filled so far.
                if (oGoods == null)
                {
                    MessageBox.Show("找不到商品，商品ID：" + int_物品ID.ToString());
                    Clear_当前数据();
                    return;
                }
                oList = null;
                // Goods flagged 不计算库存 are not drawn from batches. Instead one batch object is
                // built with the goods' default purchase price and the per-unit quantity rounded
                // to 2 places before scaling, so 0.1234 × 3 gives 0.12 × 3 = 0.36.
                if (oGoods.不计算库存 == 1)
                {
                    oList = new List<o_NowLib>();
                    oKuCun = new o_NowLib();
                    oKuCun.商品ID = int_物品ID;
                    oKuCun.进价 = oGoods.默认进价;
                    oKuCun.数量 = Frame.CommFun.To_四舍五入(deb_原料数量, 2) * deb_加工数量;
                    oList.Add(oKuCun);
                }
                else
                {
                    // Batches for the needed quantity are taken from the warehouse given in the
                    // material row and returned through oList. A non-empty string is an error
                    // message, and then only the material grid is emptied before returning.
                    str_批次选择结果 = Parameters.KuCun.库存管理.Get_循环取库存批次(int_库存ID, int_物品ID, deb_产品数量, ref oList);
                    if (str_批次选择结果 != "")
                    {
                        MessageBox.Show(str_批次选择结果 + "，无法计算原料批次。");
                        dgv_原料.Rows.Clear();
                        return;
                    }
                }
                // Each batch becomes one material grid row; the flag decides whether that row's
                // quantity cell is editable.
                AddRow_Dgv_原料(oList, dr, oGoods.不计算库存 == 1);
            }
            #endregion

            #region 计算产品数量
            DataTable dt_产品 = oDs_产品.Tables[0];
            // Adds an empty decimal 进价 column for costing to fill, and replaces 批号 with a new
            // string column, so batch numbers start blank.
            dt_产品.Columns.Add("进价", Type.GetType("System.Decimal"));
            dt_产品.Columns.Remove("批号");
            dt_产品.Columns.Add("批号", Type.GetType("System.String"));
            foreach (DataRow dr in dt_产品.Rows)
            {
                // Product quantities are scaled by the processing quantity the same way as the
                // materials, rounded to 4 places.
                dr["数量"] = Frame.CommFun.To_四舍五入(Convert.ToDecimal(dr["数量"]) * deb_加工数量, 4);
            }
            dgv_产品.DataSource = dt_产品;
            #endregion

            #region 计算产品成本
            // Costing is run directly with null arguments; it reads only the grids, not the
            // sender.
            btn_计算成本进价_Click(null, null);
            #endregion
            Contol_控件(true);
        }
        #region 辅助函数
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddRow_Dgv_原料(List<o_NowLib> list_批次库存, DataRow dr, bool is_不计库存的商品)
        {
            int int_新行的索引;
            string str_使用批次 = "使用批次";

            foreach (var v in list_批次库存)
            {
                int_新行的索引 = dgv_原料.Rows.Add();

                #region 设置可编辑
                // Lines with a stock ID below 1 get an editable white purchase price cell; lines
                // from real batches show a grey read-only price.
                if (v.库存ID < 1)    // 如果是库存为零，并且不是开始运单（所有的商品，库存都独立计数的话）
                {
                    dgv_原料.Rows[int_新行的索引].Cells["进价"].ReadOnly = false;
                    dgv_原料.Rows[int_新行的索引].Cells["进价"].Style.BackColor = Color.White;
                }
                else
                {
                    dgv_原料.Rows[int_新行的索引].Cells["进价"].ReadOnly = true;
                    dgv_原料.Rows[int_新行的索引].Cells["进价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                }

                if (is_不计库存的商品)
                {
                    string str_对应的列名 = "数量";
                    dgv_原料.Rows[int_新行的索引].Cells[str_对应的列名].ReadOnly = false;
                    dgv_原料.Rows[int_新行的索引].Cells[str_对应的列名].Style.BackColor = Color.White;
                }
                #endregion

                // The row just added is taken as the last row of the grid.
                DataGridViewRow row_new = dgv_原料.Rows[dgv_原料.RowCount - 1];
                row_new.Cells[str_使用批次].Value = v.库存ID;
                // The batch object itself is kept in the Tag, and btn_Ok_Click reads it back to
                // build the stock movement.
                row_new.Cells[str_使用批次].Tag = v;
                row_new.Cells["商品ID"].Value = v.商品ID;
                row_new.Cells["品名"].Value = dr["物品品名"].ToString();
                row_new.Cells["品牌"].Value = dr["物品品牌"].ToString();
                row_new.Cells["规格"].Value = dr["物品规格"].ToString();
                row_new.Cells["单位"].Value = dr["物品单位"].ToString();
                row_new.Cells["进价"].Value = v.进价;
                row_new.Cells["批号"].Value = v.批号;
                row_new.Cells["数量"].Value = v.数量;
                row_new.Cells["有效期"].Value = dr["有效期"].ToString();
                row_new.Cells["过期警告"].Value = dr["过期警告"].ToString();
                // Keeps a running material total of price × quantity, each line rounded to 4
                // places; costing later replaces it with the total taken from the grid.
                txt_原料金额.Text = (Frame.DataType.strToDecimal(txt_原料金额.Text) + Frame.CommFun.To_四舍五入(v.进价 * v.数量, 4)).ToString();
            }
        }

        private void Clear_当前数据()
        {
            // Resets everything a calculation fills, including the running total in txt_原料金额 that
            // AddRow_Dgv_原料 adds to.
            _int_工艺模板的原料个数 = 0;
            dgv_原料.Rows.Clear();
            dgv_产品.DataSource = null;
            txt_原料金额.Text = "";
            txt_产品金额.Text = "";
        }

        /// <summary>Processing and costing are allowed only once the batches are worked out.</summary>
        private void Contol_控件(bool is_已计算)
        {
            // OK and costing share one switch, so neither can run on grids that were not filled by
            // a calculation.
            btn_Ok.Enabled = is_已计算;
            btn_计算成本进价.Enabled = is_已计算;
        }

        /// <summary>The cost of the materials taken is shared over the products by quantity.</summary>
        private void btn_计算成本进价_Click(object sender, EventArgs e)
        {
            DataTable dt_产品 = dgv_产品.DataSource as DataTable;
            if (dt_产品 == null) return;
            decimal deci_原料金额 = 0, deci_产品数量 = 0;
            // Material cost is read from the grid cells, so prices or quantities typed into
            // editable cells count here; each line's absolute value is summed.
            foreach (DataGridViewRow r in dgv_原料.Rows)
                deci_原料金额 += Math.Abs(DataType.decimal_from_obj(r.Cells["进价"].Value) * DataType.decimal_from_obj(r.Cells["数量"].Value));
            foreach (DataRow dr in dt_产品.Rows) deci_产品数量 += DataType.decimal_from_obj(dr["数量"]);
            foreach (DataRow dr in dt_产品.Rows)
            {
                decimal deci_数量 = DataType.decimal_from_obj(dr["数量"]);
                // Each product gets the share of cost matching its quantity, rounded to 2 places,
                // then a unit price of amount over quantity, rounded to 4. A cost of 10 over
                // products of 3 and 1 gives amounts 7.5 and 2.5 and unit prices of 2.5 each. Zero
                // totals give zero instead of dividing.
                dr["金额"] = deci_产品数量 == 0 ? 0 : Frame.CommFun.To_四舍五入(deci_原料金额 * deci_数量 / deci_产品数量, 2);
                dr["进价"] = deci_数量 == 0 ? 0 : Frame.CommFun.To_四舍五入(DataType.decimal_from_obj(dr["金额"]) / deci_数量, 4);
            }
            // Both boxes show the same material cost, since all of it is passed on to the
            // products.
            txt_原料金额.Text = deci_原料金额.ToString("0.00");
            txt_产品金额.Text = deci_原料金额.ToString("0.00");
        }

        /// <summary>Takes the material batches out of stock and puts the products into the chosen warehouse.</summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DataTable dt_产品 = dgv_产品.DataSource as DataTable;
            // Nothing happens until a calculation has filled both grids.
            if (dt_产品 == null || dgv_原料.Rows.Count == 0) return;
            if (cb_加工后仓库.GetInt() < 1)
            {
                MessageBox.Show("请选择加工后仓库");
                return;
            }
            // Batches are grouped by goods ID, so several batches of one material form one list in
            // the array passed on.
            Dictionary<int, List<o_NowLib>> dic_原料 = new Dictionary<int, List<o_NowLib>>();
            foreach (DataGridViewRow r in dgv_原料.Rows)
            {
                o_NowLib o = (o_NowLib)r.Cells["使用批次"].Tag;
                if (!dic_原料.ContainsKey(o.商品ID)) dic_原料[o.商品ID] = new List<o_NowLib>();
                dic_原料[o.商品ID].Add(o);
            }
            o_Piao_Change oPiaoChange = new o_Piao_Change();
            oPiaoChange.仓库ID = cb_加工后仓库.GetInt();
            oPiaoChange.拆分或合并 = "加工";
            oPiaoChange.日期 = DateTime.Now;
            oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
            // The processing routine gets the grouped batches, the product table with its
            // quantities, amounts and prices, and the target warehouse; an empty string means
            // success.
            string str_Error = Parameters.KuCun.拆分合并加工.Do_加工(oPiaoChange, new List<List<o_NowLib>>(dic_原料.Values).ToArray(), dt_产品, oPiaoChange.仓库ID);
            if (str_Error != "")
            {
                MessageBox.Show(str_Error);
                return;
            }
            // Setting DialogResult closes the dialog with OK only after a successful processing
            // call.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
