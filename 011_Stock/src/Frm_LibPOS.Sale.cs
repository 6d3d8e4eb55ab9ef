// The POS window's code half, written from its designer (Frm_LibPOS.designer.cs) and from the
// sales-out editor Frm_OutLib_Edit, because the project's pieces under this name (Frm_LibPOS.cs,
// .Lines to .Totals) are another program's: a goods code adds a line at the goods' 零售价, quantity and
// price give the amount and the totals, 收款 takes the payment in Finance's FrmD_销售_Pay and on OK
// saves the sales-out bill and audits it (销售出库.Auditing_Trans_销售审核) as Frm_OutLib_Edit.Payment does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finance;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        private IContainer components;
        private ButtonX btn_钱箱, btn_全清, btn_删除, btn_改单价, btn_改数量, btn_收款, btn_调单, btn_挂单, btn_顾客, btn_查询,
            btn_切换退货状态, btn_反审核, btn_赠品, btn_退出, btn_POS设置, btn_重打;
        private LableLine txt_积分, txt_折扣, txt_顾客, txt_单号, txt_仓库, txt_总数量, txt_总金额;
        private LabelX labelX1, labelX2, labelX3, labelX4, labelX6, labelX12, lb_折扣, lb_总数量, lb_应收额;
        private TextBoxX txt_商品编码, txt_备注;
        private DataGridViewX dgv_Goods;
        private DataGridView dgv_Main;
        private DataGridViewTextBoxColumn 拼音码, 帐供应商ID, 销售帐ID, 销售票ID, 商品ID, 仓库ID, 品名, 规格, 单位, 零售价, 单价, 数量, 金额,
            批号, 条码, 仓库, 进价, 成本金额, 利润, 有效期, 赠品标志, 空白, 要保存吗, 不计算库存;
        private DataGridViewTextBoxColumn _库存ID, _商品ID, _仓库ID, _编码, _品名, _规格, 进价_选择, _单位, _数量, _零售价, _批号, 品牌, 是否特价商品;
        private PanelEx panel_Title, panel_Input, panel_Buttons;
        private Panel panel_GoodsList, panel_SellList;
        private Label label1, label2, lb_电子称模式, lb_状态;
        private CheckBox chk_显示提示;
        private MyComboBox cb_仓库, cb_业务员;

        private o_Customer _oCustomer;
        private POSGlobalKey _postKey = new POSGlobalKey();
        // The POS hot-key names (POSGlobalKey, FrmD_SetPos) of the buttons this window handles.
        private Dictionary<string, ButtonX> _hotButtons;

        public Frm_LibPOS()
        {
            InitializeComponent();
            _hotButtons = new Dictionary<string, ButtonX> { { "收款", btn_收款 }, { "改数量", btn_改数量 }, { "改单价", btn_改单价 },
                { "全清", btn_全清 }, { "打开钱箱", btn_钱箱 }, { "调用顾客", btn_顾客 }, { "POS设置", btn_POS设置 }, { "删除小票", btn_删除 }, { "录赠", btn_赠品 } };
        }

        private void Frm_POS_Load(object sender, EventArgs e)
        {
            cb_仓库.ContentType = EnumContentType.仓库;
            cb_仓库.refresh_data();
            if (cb_仓库.SelectedIndex < 0 && cb_仓库.Items.Count > 0) cb_仓库.SelectedIndex = 0;
            txt_仓库.Text = cb_仓库.Text;
            cb_业务员.ContentType = EnumContentType.业务员;
            cb_业务员.refresh_data();
            this.panel_GoodsList.Visible = false;
            initKey();
            do_新单();
        }

        /// <summary>
        /// Each handled button shows its name and saved hot key (global_Set.PosKey, as FrmD_SetPos saves it).
        /// </summary>
        private void initKey()
        {
            _postKey = new POSGlobalKey();
            _postKey.initDic(global_Set.PosKey);
            foreach (KeyValuePair<string, ButtonX> b in _hotButtons)
                b.Value.Text = b.Key + " " + _postKey.getKey(b.Key);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ButtonX btn;
            if (_hotButtons != null && _hotButtons.TryGetValue(_postKey.get按钮名称(keyData.ToString()), out btn) && btn.Visible && btn.Enabled)
            {
                btn.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A new sale: no lines, a new bill number (as Frm_OutLib_Edit numbers it) and the default customer.
        /// </summary>
        private void do_新单()
        {
            dgv_Main.Rows.Clear();
            txt_单号.Text = "销" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
            txt_备注.Text = "";
            set_顾客(biz_Customer.GetDefaultCustomer() ?? new o_Customer());
            set_刷新合计();
            txt_商品编码.Text = "";
            txt_商品编码.Focus();
        }

        private void set_顾客(o_Customer oCustomer)
        {
            _oCustomer = oCustomer;
            txt_顾客.Text = _oCustomer.顾客名称;
            txt_积分.Text = _oCustomer.积分.ToString("0.00");
            if (_oCustomer.默认业务员ID != 0 && cb_业务员.Items.Count > 0) cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frmD = new FrmD_ChooseCustomer();
            if (frmD.ShowDialog() == DialogResult.OK && frmD.oCustomer != null) set_顾客(frmD.oCustomer);
            txt_商品编码.Focus();
        }

        #region 商品
        /// <summary>
        /// Enter on a typed or scanned code adds the goods whose 条码 or 商家编码 it is; an unknown code
        /// opens the goods picker with it.
        /// </summary>
        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            string code = txt_商品编码.Text.Trim();
            if (code == "") return;
            o_Goods goods = Query_商品_按编码(code);
            if (goods == null) SelectGoods(code);
            else Add_一行商品(goods, Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = goods.商品ID, 仓库ID = cb_仓库.GetInt() }));
            txt_商品编码.Text = "";
            txt_商品编码.Focus();
        }

        private static o_Goods Query_商品_按编码(string code)
        {
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            cmd.Connection = base_db.dbFunction.DbConnect1;
            cmd.CommandText = "SELECT [商品ID] FROM [Goods] WHERE [已停用]=0 AND ([条码]=@k1 OR [商家编码]=@k2)";
            for (int i = 1; i <= 2; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@k" + i;
                p.Value = code;
                cmd.Parameters.Add(p);
            }
            IDbDataAdapter da = base_db.dbFunction.iMakeAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0].Rows.Count == 0 ? null : biz_Goods.Query_oByID(ds.Tables[0].Rows[0][0].ToString());
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            SelectGoods(txt_商品编码.Text.Trim());
        }

        /// <summary>
        /// The goods picker with the stock of the sale's warehouse, as Frm_OutLib_Edit.SelectGoods opens it.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            FrmD_SelectGoodsX frmD_Select = new FrmD_SelectGoodsX();
            frmD_Select._IniCode = strCode;
            frmD_Select.set_窗口功能类型(enum_选择商品类型.选择商品_显示当前库存);
            frmD_Select.set_顾客ID(_oCustomer.顾客ID);
            if (cb_仓库.GetInt() > 0) frmD_Select.set_仓库ID(cb_仓库.GetInt());
            if (frmD_Select.ShowDialog() == DialogResult.OK) Add_一行商品(frmD_Select._oGoods, frmD_Select._oNowLib);
        }

        /// <summary>
        /// A line of one piece at the goods' 零售价, from the stock row of the sale's warehouse.
        /// </summary>
        private void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null) return;
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];
            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["拼音码"].Value = oGoods.拼音码;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["单位"].Value = oGoods.单位;
            row.Cells["零售价"].Value = oGoods.零售价.ToString("F");
            row.Cells["进价"].Value = oGoods.默认进价.ToString("F");
            row.Cells["不计算库存"].Value = oGoods.不计算库存;
            row.Cells["赠品标志"].Value = 0;
            row.Cells["仓库ID"].Value = cb_仓库.GetInt();
            row.Cells["仓库"].Value = cb_仓库.Text;
            row.Cells["帐供应商ID"].Value = 0;
            if (oGoods.不计算库存 == 0 && oNowLib != null)
            {
                row.Cells["仓库ID"].Value = oNowLib.仓库ID;
                row.Cells["批号"].Value = oNowLib.批号;
                row.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
                if (oNowLib.有效期 != DateTime.MinValue) row.Cells["有效期"].Value = oNowLib.有效期;
            }
            row.Cells["单价"].Value = oGoods.零售价.ToString("F");
            row.Cells["数量"].Value = 1;
            dgv_Main.CurrentCell = row.Cells["品名"];
        }
        #endregion

        #region 数量、单价、合计
        private static decimal Dec(object value)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        /// <summary>
        /// Quantity or price gives the line's amount, cost and profit (rounded to 2 places as
        /// Frm_OutLib_Edit's lines are), then the totals.
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || (e.ColumnIndex != 数量.Index && e.ColumnIndex != 单价.Index)) return;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            decimal qty = Dec(row.Cells["数量"].Value);
            decimal amount = Math.Round(Dec(row.Cells["单价"].Value) * qty, 2);
            decimal cost = Math.Round(Dec(row.Cells["进价"].Value) * qty, 2);
            row.Cells["金额"].Value = amount.ToString("0.00");
            row.Cells["成本金额"].Value = cost.ToString("0.00");
            row.Cells["利润"].Value = (amount - cost).ToString("0.00");
            set_刷新合计();
        }

        private void set_刷新合计()
        {
            txt_总数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.##");
            txt_总金额.Text = lb_应收额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("0.00");
        }

        private void btn_改数量_Click(object sender, EventArgs e)
        {
            edit_当前行(数量.Name);
        }

        private void btn_改单价_Click(object sender, EventArgs e)
        {
            edit_当前行(单价.Name);
        }

        /// <summary>
        /// The grid is read-only; the chosen cell of the current line is opened for typing.
        /// </summary>
        private void edit_当前行(string column)
        {
            if (dgv_Main.CurrentRow == null) return;
            DataGridViewCell cell = dgv_Main.CurrentRow.Cells[column];
            cell.ReadOnly = false;
            dgv_Main.Focus();
            dgv_Main.CurrentCell = cell;
            dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// 录赠: the current line becomes a gift at price 0 (赠品标志 1, as Frm_OutLib_Edit's
        /// goodsPriceFor_赠品设置 sets it); a gift line goes back to its 零售价.
        /// </summary>
        private void btn_赠品_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            dgv_Main.EndEdit();
            DataGridViewRow row = dgv_Main.CurrentRow;
            bool is_赠品 = Convert.ToInt32(row.Cells["赠品标志"].Value) != 1;
            row.Cells["单价"].Value = is_赠品 ? "0.00" : row.Cells["零售价"].Value;
            row.Cells["赠品标志"].Value = is_赠品 ? 1 : 0;
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            dgv_Main.Rows.Remove(dgv_Main.CurrentRow);
            set_刷新合计();
        }

        private void btn_全清_Click(object sender, EventArgs e)
        {
            dgv_Main.Rows.Clear();
            set_刷新合计();
            txt_商品编码.Focus();
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count > 0 && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                MessageBox.Show("单据中已有商品，不能更换出库仓库！");
                this.cb_仓库.Text = this.txt_仓库.Text;
                return;
            }
            this.txt_仓库.Text = this.cb_仓库.Text;
        }
        #endregion

        #region 收款
        /// <summary>
        /// Takes the payment; on OK saves the sales-out bill with its lines and audits it with what
        /// the payment dialog hands on, so the stock falls. A refused audit leaves the bill saved,
        /// unaudited, among the sales-out bills (as Frm_OutLib_Edit leaves it).
        /// </summary>
        private void btn_收款_Click(object sender, EventArgs e)
        {
            dgv_Main.EndEdit();
            if (dgv_Main.Rows.Count == 0)
            {
                MessageBox.Show("请先添加商品！", Enum_OutLibType.销售出库);
                txt_商品编码.Focus();
                return;
            }
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
            {
                global_Set.FrmShowBox_Ok("单据必须完整，请选择客户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            o_Piao_Out oPiaoOut = new o_Piao_Out
            {
                票号 = txt_单号.Text, 日期 = DateTime.Now.Date, 时间 = DateTime.Now, 顾客ID = _oCustomer.顾客ID, 仓库ID = cb_仓库.GetInt(),
                销售方式 = Enum_OutLibType.销售出库, 票状态 = "已销售", 品种数 = dgv_Main.Rows.Count, 业务员 = cb_业务员.Text,
                操作员 = global_Set.sNowOperatorName, 备注 = txt_备注.Text,
                销售金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "金额"), 2),
                成本金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "成本金额"), 2)
            };
            oPiaoOut.利润 = oPiaoOut.销售金额 - oPiaoOut.成本金额;

            FrmD_销售_Pay frmD_Pay = new FrmD_销售_Pay();
            frmD_Pay._PiaoType = Enum_OutLibType.销售出库;
            frmD_Pay._YingShouFuJinE = oPiaoOut.销售金额;
            frmD_Pay._oCustomer = _oCustomer;
            frmD_Pay._日期 = oPiaoOut.日期;
            frmD_Pay._IS_POS销售 = true;
            if (frmD_Pay.ShowDialog() != DialogResult.OK) return;

            List<o_Soldalix_Out> lines = new List<o_Soldalix_Out>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Soldalix_Out o = new o_Soldalix_Out
                {
                    商品ID = Convert.ToInt32(row.Cells["商品ID"].Value), 仓库ID = Convert.ToInt32(row.Cells["仓库ID"].Value),
                    数量 = Dec(row.Cells["数量"].Value), 卖价 = Dec(row.Cells["单价"].Value), 折前售价 = Dec(row.Cells["零售价"].Value),
                    进价 = Dec(row.Cells["进价"].Value), 销售金额 = Dec(row.Cells["金额"].Value), 成本金额 = Dec(row.Cells["成本金额"].Value),
                    帐供应商ID = Convert.ToInt32(row.Cells["帐供应商ID"].Value), 批号 = Convert.ToString(row.Cells["批号"].Value),
                    赠品标志 = Convert.ToInt32(row.Cells["赠品标志"].Value), 时间 = DateTime.Now
                };
                o.利润 = o.销售金额 - o.成本金额;
                if (row.Cells["有效期"].Value is DateTime) o.有效期 = (DateTime)row.Cells["有效期"].Value;
                lines.Add(o);
            }
            string err = Parameters.XiaoShou.销售订单.Create销售出库单(oPiaoOut, lines.ToArray());
            if (err != "")
            {
                MessageBox.Show(err, Enum_OutLibType.销售出库);
                return;
            }
            frmD_Pay.stru_销售收款.Int_票ID = oPiaoOut.销售票ID;
            err = Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(frmD_Pay.stru_销售收款);
            if (err != "") MessageBox.Show(err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            do_新单();
        }
        #endregion

        /// <summary>
        /// The cash drawer opens only for its password (FrmD_输入密码 against global_Set.str_弹出钱箱密码).
        /// No file of the project holds the drawer's port command, so a right password only closes the dialog.
        /// </summary>
        private void btn_钱箱_Click(object sender, EventArgs e)
        {
            using (FrmD_输入密码 frm = new FrmD_输入密码()) frm.ShowDialog();
            txt_商品编码.Focus();
        }

        private void btn_POS设置_Click(object sender, EventArgs e)
        {
            using (FrmD_SetPos frm = new FrmD_SetPos()) frm.ShowDialog();
            initKey();
        }

        private void btn_退出_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
