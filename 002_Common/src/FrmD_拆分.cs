/*
 * Lets the user split one product into a sub-product and saves the split ratio between them. The
 * caller sets _oGoods_当前商品 before showing the dialog, and may also set _oLib and nowLib. Load
 * shows the product and its stock in the chosen warehouse, and offers same-name products as the
 * sub-product. If a stored ratio exists, Load fills it in and locks it. Changing the sub-product
 * refreshes its details. Editing the quantity or the ratio recomputes the resulting quantity.
 * save_拆分比例 can create the sub-product when none is chosen, then stores or checks the ratio
 * record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品拆分
    /// </summary>
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        public FrmD_拆分()
        {
            InitializeComponent();
        }

        #region 变量 o_Goods
        /// <summary>
        /// 当前商品
        /// </summary>
        public Parameters.o_Goods _oGoods_当前商品;
        /// <summary>
        /// 库房
        /// </summary>
        public Parameters.o_Lib _oLib;
        /// <summary>
        /// 下级商品比例
        /// </summary>
        o_GoodsBili _oGoodsBili_下级;
        /// <summary>
        /// 下级商品
        /// </summary>
        Parameters.o_Goods _oGoods_下级商品;
        #endregion

        //权限
        bool _IsHave_进价利润查看权 = false;

        /// <summary>
        /// 现在用户的库存
        /// </summary>
        public o_NowLib nowLib;

        #region 控件
        #endregion

        private void FrmD_拆分数量_Load(object sender, EventArgs e)
        {
            // Without a product nothing else can be filled, so the dialog stays open with empty
            // fields after the message.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("未指定要拆分的商品！");
                return;
            }
            // A stock record passed in by the caller ticks the batch checkbox.
            if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            // The purchase-price and profit right is read once, when the form loads.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润菜单", "进价利润菜单_查看进价利润");

            #region 显示指定商品
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.###");
            lb_换算说明_下级商品.Text = string.Concat("说明：1", _oGoods_当前商品.单位, "= [比例数]");
            #endregion

            #region 仓库
            // A fixed warehouse in chain mode takes priority over _oLib. In either case the choice
            // is locked. Otherwise the combo keeps its own default.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                //仓库显示
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                //入库单、生产单的直接采购
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            // The stock shown always belongs to whatever warehouse the combo holds at this point.
            int fint_库房ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal fstr_小数_库存 = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, fint_库房ID);
            txt_数量_当前商品.Text = fstr_小数_库存.ToString("0.####");
            #endregion

            //下级商品
            Parameters.o_Goods[] objs = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择下级商品.DataSource = objs;
            cb_选择下级商品.DisplayMember = "品名";
            cb_选择下级商品.ValueMember = "商品ID";
            // Preselects the last same-name product. With an empty list the index becomes -1, so
            // SelectedValue stays null and reads as ID 0 in refresh_下级商品信息.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            if (cb_单位_下级商品.Items.Count > 0)
            {
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;
            }

            // Looks up the ratio record whose parent is the current product, if one exists.
            _oGoodsBili_下级 = Parameters.biz_GoodsBili.Query_oByCond(" where 上级ID=" + _oGoods_当前商品.商品ID.ToString());

            #region 指定批次或商品
            // An existing ratio fixes both the sub-product and the ratio. Only the edit button can
            // unlock them.
            if (_oGoodsBili_下级 != null)
            {
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString("0.###");

                lb_说明_选择下级商品.Enabled = cb_选择下级商品.Enabled = txt_拆分比例.Enabled = false;
                btn_编辑下级商品.Enabled = true;
            }
            #endregion

            // Called explicitly as well, because the sub-product fields must be set even when the
            // selection events did not run.
            refresh_下级商品信息();
        }

        //编辑比例
        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            // Unlocks the sub-product choice and ratio for editing; the button turns off until the
            // form is loaded again.
            lb_说明_选择下级商品.Enabled = cb_选择下级商品.Enabled = txt_拆分比例.Enabled = true;
            btn_编辑下级商品.Enabled = false;
        }

        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the split-quantity box once the dialog is visible.
            txt_拆分数量.Select();
        }

        #region 对象

        private void refresh_下级商品信息()
        {
            #region 刷新下级商品信息
            // ID 0 means no existing sub-product is selected. In that case the spec, price and
            // unit fields are enabled so a new sub-product can be typed in. When a product is
            // found, these fields show its data and stay disabled.
            bool fbool_Enable = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;
            if (!fbool_Enable)
            {
                int fint_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                // If the lookup returns null, the labels keep their previous values, but the entry
                // fields still stay disabled.
                _oGoods_下级商品 = Parameters.biz_Goods.Query_oByID(fint_下级商品ID.ToString());
                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;
                    lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = _oGoods_下级商品.单位;
                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString("0.###");
                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }
            txt_售价_下级商品.Enabled =
             txt_规格_下级商品.Enabled =
             cb_单位_下级商品.Enabled =
             btn_编辑单位_下级商品.Enabled =
                fbool_Enable;
            #endregion
        }


        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();
        }
        #endregion


        #region 拆后数量

        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }
        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the ratio into the explanation label before recomputing.
            lb_换算比例.Text = this.txt_拆分比例.Text;
            Do_计算拆后数量();
        }
        void Do_计算拆后数量()
        {
            // The result is cleared first, so an empty or zero ratio leaves it blank rather than
            // dividing by zero.
            this.txt_拆后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }
            decimal fd_比例 = Frame.DataType.strToDecimal(this.txt_拆分比例.Text);
            if (fd_比例 == 0)
            {
                return;
            }
            decimal fd_数量_比例 = Frame.DataType.strToDecimal(this.txt_拆分数量.Text.Trim());

            // Divides the split quantity by the ratio. For example, quantity 10 and ratio 5 give
            // "2", and quantity 1 with ratio 3 gives "0.3333".
            this.txt_拆后数量.Text = (fd_数量_比例 / fd_比例).ToString("0.####");
        }


        #endregion

        /// <summary>
        /// 保存拆分比例
        /// </summary>
        /// <returns>错误信息，成功时为空</returns>
        string save_拆分比例()
        {
            // An unfound ID, including 0 from an empty selection, leads to a new sub-product being
            // built from the typed fields.
            int fint_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods ogoods拆下商品 = Parameters.biz_Goods.Query_oByID(fint_下级商品ID.ToString());
            if (ogoods拆下商品 == null)
            {
                #region 把拆下商品写入商品表
                ogoods拆下商品 = new Parameters.o_Goods();
                // The new product copies the current product's name, category and brand. Only the
                // unit, spec and price come from the form.
                ogoods拆下商品.品名 = _oGoods_当前商品.品名;
                ogoods拆下商品.单位 = cb_单位_下级商品.Text;
                ogoods拆下商品.规格 = txt_规格_下级商品.Text;
                ogoods拆下商品.零售价 = Frame.DataType.strToDecimal(txt_售价_下级商品.Text);
                ogoods拆下商品.分类编号 = _oGoods_当前商品.分类编号;
                ogoods拆下商品.品牌 = _oGoods_当前商品.品牌;
                string fstr_拼音 = Frame.My_数据转换.ShuRuMa(_oGoods_当前商品.品名);
                // The pinyin code is derived from the product name and stored in upper case.
                ogoods拆下商品.拼音码 = fstr_拼音.ToUpper();
                int fint_拆下商品ID = 0;
                // A failed Add ends the save with this message, and no ratio is written.
                if (!Parameters.biz_Goods.Add(ogoods拆下商品, ref fint_拆下商品ID))
                {
                    return "拆下的商品名、规格完全相等，请修改商品名或规格";
                }
                // The new ID is copied back so the ratio below points at the freshly added
                // product.
                ogoods拆下商品.商品ID = fint_拆下商品ID;
                #endregion
            }

            //获得原来的组合商品比例
            Parameters.os_GoodsBili oGoodsBili原来 = Parameters.biz_GoodsBili.Query_osByCond(" where 上级ID=" + _oGoods_当前商品.商品ID.ToString());
            // Any existing record for this parent means no new ratio is added, whatever the checks
            // below find.
            if (oGoodsBili原来 != null)
            {
                foreach (o_GoodsBili obj in oGoodsBili原来.objs)
                {
                    // A stored ratio with another sub-product or ratio stops the save; one with
                    // the chosen sub-product and ratio (the one Load shows locked, or one a failed
                    // split left) is kept as it is, so no second record is added.
                    if (obj.下级ID != ogoods拆下商品.商品ID || obj.拆分比例 != Frame.DataType.strToDecimal(txt_拆分比例.Text))
                    {
                        return "拆分比例已存在，请检查拆下的商品";
                    }
                }
                // An empty string here means every stored record matched the chosen sub-product
                // and ratio.
                return "";
            }

            #region 修改商品比例
            // Only reached when the parent has no ratio record yet. The ratio comes from the text
            // box as typed.
            o_GoodsBili ogl = new o_GoodsBili();
            ogl.上级ID = _oGoods_当前商品.商品ID;
            ogl.下级ID = ogoods拆下商品.商品ID;
            ogl.拆分比例 = Frame.DataType.strToDecimal(txt_拆分比例.Text);
            if (!biz_GoodsBili.Add(ogl))
            {
                return "保存拆分比例失败";
            }
            #endregion

            // An empty string signals success to the caller.
            return "";
        }
    }
}
