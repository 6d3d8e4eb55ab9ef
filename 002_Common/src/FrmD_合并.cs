/*
 * Dialog for merging stock of one goods item into a parent item at a fixed ratio. On load it fills
 * in the current item's labels and settles the warehouse: the limit warehouse in chain mode,
 * otherwise _oLib. It then shows that warehouse's stock, offers same-name goods as parents and
 * locks any stored ratio row. Changing the parent combo refreshes the parent fields through
 * refresh_上级商品信息, and editing the merge quantity or the ratio recomputes the merged quantity.
 * save_合并比例 creates the parent item when none is found and writes the ratio row, returning an
 * empty string on success or a message otherwise.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {


        private bool _IsHave_进价利润查看权 = false;

        public FrmD_合并()
        {
            InitializeComponent();

        }
        /// <summary>
        /// With no current item set, this shows a message and stops, leaving every field empty.
        /// </summary>
        private void FrmD_合并数量_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show(GetString(44354));
                return;
            }
            if (nowLib != null) { chk_指定批次.Checked = true; }
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight(GetString(41406), GetString(41448));

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString(GetString(2480));

            // The warehouse must be settled before the stock query below, because that query reads
            // the combo's selected value.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            // A null SelectedValue converts to 0, so with no warehouse selected the stock is read
            // for ID 0.
            int v当前选中的库 = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);

            decimal v当前选中的库库存量;

            v当前选中的库库存量 = (new db_NowLib()).SelectByID_库存数量(_oGoods_当前商品.商品ID, v当前选中的库);

            txt_数量_当前商品.Text = v当前选中的库库存量.ToString(GetString(3592));

            o_Goods[] 上级商品数组 = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择上级商品.DataSource = 上级商品数组;
            cb_选择上级商品.DisplayMember = GetString(3542);
            cb_选择上级商品.ValueMember = GetString(6056);
            // This picks the last candidate; with an empty list the index becomes -1, which means
            // no selection.
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;

            if (cb_单位_上级商品.Items.Count > 0) { cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1; }

            // When a ratio row already exists for this item, its ratio and parent are shown and
            // locked, and only the edit button can unlock them.
            this._oGoodsBili = biz_GoodsBili.Query_oByCond(GetString(44500) + _oGoods_当前商品.商品ID.ToString());
            if (this._oGoodsBili != null)
            {
                txt_拆分比例.Text = this._oGoodsBili.拆分比例.ToString(GetString(2480));
                cb_选择上级商品.SelectedValue = this._oGoodsBili.上级ID;
                cb_选择上级商品.Enabled = lb_说明_选择上级商品.Enabled = txt_拆分比例.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }

            // This runs once more so the parent fields match the final selection, including a
            // parent set from the stored row.
            refresh_上级商品信息();
        }

        /// <summary>
        /// This unlocks the parent choice and the ratio that Load locked for an existing ratio row.
        /// </summary>
        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            cb_选择上级商品.Enabled = lb_说明_选择上级商品.Enabled = txt_拆分比例.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }

        private void FrmD_合并_Shown(object sender, System.EventArgs e)
        {
            this.txt_合并数量.Focus();
        }

        private void refresh_上级商品信息()
        {
            int v = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            // A value of 0, which is also what a null selection converts to, means there is no
            // existing parent. The lookup is then skipped and the unit, spec, price and unit-edit
            // controls are enabled so a new parent can be typed in.
            bool is批发合成 = v == 0;

            if (!is批发合成)
            {
                _oGoods_上级商品 = biz_Goods.Query_oByID(v.ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString(GetString(2480));
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.商品ID;
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;

                    lb_换算说明_上级商品.Text = GetString(51144) + _oGoods_上级商品.单位 + GetString(44396);
                    lb_当前商品_单位.Text = _oGoods_当前商品.单位;
                }
            }
            btn_编辑单位_下级商品.Enabled = txt_售价_上级商品.Enabled = txt_规格_上级商品.Enabled = cb_单位_上级商品.Enabled = is批发合成;
        }


        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // The ratio is mirrored into a label before the recount.
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        /// <summary>
        /// The merged quantity is the merge quantity divided by the ratio: 36 with a ratio of 12
        /// gives 3. The result is cleared first, so an empty ratio, a zero ratio or an empty merge
        /// quantity leaves it blank.
        /// </summary>
        private void Do_计算拆后数量()
        {
            decimal v拆分比例;
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() != "")
            {
                v拆分比例 = decimal.Parse(txt_拆分比例.Text);
            }
            else
            {
                return;
            }

            decimal v保留小数 = 0;
            if (v拆分比例 != 0 && txt_合并数量.Text.Trim() != "")
            {
                decimal v合并数量 = Convert.ToDecimal(txt_合并数量.Text.Trim());
                v保留小数 = v合并数量 / v拆分比例;
                txt_合并后数量.Text = v保留小数.ToString(GetString(3592));
            }
        }

        private string save_合并比例()
        {
            int v供应上级ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);

            int v商品id;
            o_Goods temp_Goods = biz_Goods.Query_oByID(v供应上级ID.ToString());

            // No item for the chosen ID, as with ID 0, means a new parent is built from the
            // current item's name and warning floor plus the typed unit, spec and price. Its new
            // ID comes back through v商品id.
            if (temp_Goods == null)
            {
                temp_Goods = new o_Goods();

                temp_Goods.品名 = _oGoods_当前商品.品名;
                temp_Goods.单位 = cb_单位_上级商品.Text;
                temp_Goods.规格 = txt_规格_上级商品.Text;
                temp_Goods.零售价 = Convert.ToDecimal(txt_售价_上级商品.Text);
                temp_Goods.预警下限 = _oGoods_当前商品.预警下限;
                temp_Goods.预警下限 = _oGoods_当前商品.预警下限;
                string v助记码 = My_数据转换.ShuRuMa(_oGoods_当前商品.品名);
                temp_Goods.拼音码 = v助记码.ToUpper();
                v商品id = 0;
                if (!biz_Goods.Add(temp_Goods, ref v商品id))
                {
                    return GetString(51154);
                }

                temp_Goods.商品ID = v商品id;
            }

            os_GoodsBili temp_Bilis = biz_GoodsBili.Query_osByCond(GetString(44500) + _oGoods_当前商品.商品ID.ToString());
            // An existing ratio row for this item with another parent or ratio stops the save
            // before a new row is added; one with the chosen parent and ratio (the one Load shows
            // locked, or one a failed merge left) is kept as it is.
            if (temp_Bilis != null)
            {
                foreach (o_GoodsBili item in temp_Bilis.objs)
                {
                    if (item.上级ID != temp_Goods.商品ID || item.拆分比例 != Convert.ToDecimal(txt_拆分比例.Text))
                    {
                        return GetString(44446);
                    }
                }
                return "";
            }

            // The new row links the current item as child to the parent at the typed ratio; a
            // failed Add returns a message instead of an empty string.
            o_GoodsBili temp_objGoodsBili = new o_GoodsBili();

            temp_objGoodsBili.下级ID = _oGoods_当前商品.商品ID;
            temp_objGoodsBili.上级ID = temp_Goods.商品ID;
            temp_objGoodsBili.拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);
            return biz_GoodsBili.Add(temp_objGoodsBili) ? "" : GetString(44466);
        }
        /// <summary>
        /// This looks up a display or format string by its number and casts the result to string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
