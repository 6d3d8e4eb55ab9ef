/*
 * Drives the 多单位 tab of the goods dialog, where a goods item can be linked to an upper and a lower
 * goods item with a 拆分比例 between them. Init_多单位分页显示 loads any existing relation rows into
 * _oGoodsBili_上级 and _oGoodsBili_下级, fills the tab and locks unit editing for each side it finds.
 * check_多单位_保存条件 validates the entered ratios and the chosen upper and lower items against
 * relation rows already stored. save_多单位设置 relies on the rows loaded by Init to refuse dropping an
 * existing relation, then saves the upper side and then the lower side.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 声明的变量 多单位管理
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        public System.Windows.Forms.CheckBox chk_设置上级商品;
        public System.Windows.Forms.CheckBox chk_设置下级商品;
        /// <summary>
        /// Holds the dialog's operation type; only "新增", "复制新增" and "修改" let Init fill the tab, and
        /// the first two make any stored relation block saving.
        /// </summary>
        public string _strOperatorType  = "";
        public o_Goods _oGoods;
        /// <summary>
        /// Relation row in which the current goods is the lower item; it is loaded in Init and read
        /// by save_多单位设置 to decide whether the upper side may be unchecked.
        /// </summary>
        o_GoodsBili _oGoodsBili_上级;
        /// <summary>
        /// Relation row in which the current goods is the upper item; it plays the same role for
        /// the lower side.
        /// </summary>
        o_GoodsBili _oGoodsBili_下级;
        /// <summary>
        /// Set to true while Init fills the controls and set back to false when Init finishes both
        /// sides.
        /// </summary>
        bool _is_正在初始化多单位显示 = false;
        #endregion
        #region  ★ 多单位管理方法 Init_多单位分页显示()
        /// <summary>
        /// 已有上下级换算关系,则显示出来,并锁定单位设置.
        /// </summary>
        void Init_多单位分页显示(o_Goods oGoods)
        {
            // Any other operation type returns before the tab or the flag is touched.
            if (this._strOperatorType != "新增" && this._strOperatorType != "复制新增" && this._strOperatorType != "修改")
                return;
            this._is_正在初始化多单位显示 = true;
            // Runs before the null check, so the goods info on the tab is refreshed even when no
            // goods object is passed.
            this.refresh_多单位分页_商品信息显示();
            if (oGoods == null)
                return;
            // Builds the condition from the _oGoods field rather than the parameter, so _oGoods
            // must already be set before this call.
            this._oGoodsBili_上级 = biz_GoodsBili.Query_oByCond(" where 下级ID=" + this._oGoods.商品ID);
            if (this._oGoodsBili_上级 != null)
            {
                //显示上级商品单位
                this.chk_设置上级商品.Checked = true;
                // The upper list is filled first, so that the 上级ID assigned on the next line can
                // be matched to an item in it.
                this.refresh_上级品名列表(oGoods.品名, oGoods.商品ID);
                this.cb_选择上级商品.SelectedValue = this._oGoodsBili_上级.上级ID;
                int i上级ID = this._oGoodsBili_上级.上级ID;
                o_Goods o上级 = biz_Goods.Query_oByID(i上级ID.ToString());
                if (o上级 != null)
                {
                    this.lb_规格_上级商品.Text = o上级.规格;
                    this.lb_单位_上级商品.Text = o上级.单位;
                    // The "#.##" format keeps at most two decimals, so 3.456 shows as "3.46". A
                    // price of 0 shows as an empty string.
                    this.lb_售价_上级商品.Text = o上级.零售价.ToString("#.##");
                    // Builds the ratio caption from the upper unit, so a unit of 箱 gives "1箱=".
                    this.lb_换算说明_上级商品.Text = "1" + o上级.单位 + "=";
                    this.txt_换算比例_上级商品.Text = this._oGoodsBili_上级.拆分比例.ToString("#.##");
                    this.cb_单位_上级商品.Text = o上级.单位;
                }
                // The unit combo, spec box, price box and edit-unit button are disabled only when
                // a relation row exists. They stay disabled even if the upper goods record could
                // not be loaded.
                this.cb_单位_上级商品.Enabled = this.txt_规格_上级商品.Enabled = this.txt_售价_上级商品.Enabled = this.btn_编辑单位_上级商品.Enabled = false;
            }
            // This side mirrors the upper side, but it looks up rows whose 上级ID is the current
            // goods.
            this._oGoodsBili_下级 = biz_GoodsBili.Query_oByCond(" where 上级ID=" + oGoods.商品ID.ToString());
            if (this._oGoodsBili_下级 != null)
            {
                //显示下级商品单位
                this.chk_设置下级商品.Checked = true;
                this.refresh_下级品名列表(oGoods.品名, oGoods.商品ID);
                this.cb_选择下级商品.SelectedValue = this._oGoodsBili_下级.下级ID;
                int i下级ID = this._oGoodsBili_下级.下级ID;
                o_Goods o下级 = biz_Goods.Query_oByID(i下级ID.ToString());
                if (o下级 != null)
                {
                    this.lb_规格_下级商品.Text = o下级.规格;
                    this.lb_单位_下级商品.Text = o下级.单位;
                    this.lb_售价_下级商品.Text = o下级.零售价.ToString("#.##");
                    this.lb_换算说明_下级商品.Text = "1" + o下级.单位 + "=";
                    this.txt_换算比例_下级商品.Text = this._oGoodsBili_下级.拆分比例.ToString("#.##");
                    this.cb_单位_下级商品.Text = o下级.单位;
                }
                this.cb_单位_下级商品.Enabled = this.txt_规格_下级商品.Enabled = this.txt_售价_下级商品.Enabled = this.btn_编辑单位_下级商品.Enabled = false;
            }
            this._is_正在初始化多单位显示 = false;
        }
        #endregion
        #region  ★ 多单位管理方法 check_多单位_保存条件()
        bool check_多单位_保存条件()
        {
            if (this.chk_设置上级商品.Checked)
            {
                #region 〇.选择了上级商品,换算比例必须填写
                // The ratio is rejected when it is blank or when DataType.decimal_from_obj turns
                // it into 0.
                if (this.txt_换算比例_上级商品.Text.Trim() == "" || DataType.decimal_from_obj(this.txt_换算比例_上级商品.Text) == 0)
                {
                    MessageBox.Show("请填写换算比例.");
                    this.txt_换算比例_上级商品.Focus();
                    return false;
                }
                #endregion
                int v上级ID = DataType.int_from_obj(this.cb_选择上级商品.SelectedValue);
                int v下级ID = DataType.int_from_obj(this.cb_选择下级商品.SelectedValue);
                #region 〇 同一品名. 则提示不能设置
                // Inside this branch the upper box is checked, so the equality test means both
                // boxes are checked. For example, if both combos select ID 7, saving is refused.
                // If only one side is checked, this test is skipped.
                if (this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked && v上级ID > 0 && v上级ID == v下级ID)
                {
                    MessageBox.Show("上级商品 与 下级商品\r\n选择了同一项品名，不能设置 !!");
                    return false;
                }
                #endregion
                #region 〇 上级品名已存在,则判断是否存在换算关系.
                // When 新增 or 复制新增 is the operation, any stored row with this upper ID blocks
                // saving. On 修改, a row is accepted only if it points back to the current goods.
                // With current ID 12 and upper 5 holding rows for 下级 12 and 30, the 30 row refuses
                // the save.
                if (v上级ID > 0)
                {
                    os_GoodsBili os = biz_GoodsBili.Query_osByCond(" where 上级ID=" + v上级ID.ToString());
                    if (os != null)
                    {
                        if (this._strOperatorType == "新增" || this._strOperatorType == "复制新增")
                        {
                            MessageBox.Show("已存在上下级关系 \r\n\r\n请删除原有比例,再创建.");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择上级商品.Focus();
                            return false;
                        }
                        o_GoodsBili[] objs = os.objs;
                        for (int i = 0; i < objs.Length; i++)//可能存在一对多的换算关系
                        {
                            o_GoodsBili o = objs[i];
                            if (o.下级ID != this._oGoods.商品ID)
                            {
                                MessageBox.Show("已存在上下级关系 \r\n\r\n请删除原有比例,再创建.");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
                #endregion
            }
            if (this.chk_设置下级商品.Checked)
            {
                #region 〇.选择了下级商品,换算比例必须填写
                if (this.txt_换算比例_下级商品.Text.Trim() == "" || DataType.decimal_from_obj(this.txt_换算比例_下级商品.Text) == 0)
                {
                    MessageBox.Show("请填写换算比例.");
                    this.txt_换算比例_下级商品.Focus();
                    return false;
                }
                #endregion
                int v2_上级ID = DataType.int_from_obj(this.cb_选择上级商品.SelectedValue);
                int v2_下级ID = DataType.int_from_obj(this.cb_选择下级商品.SelectedValue);
                #region 〇 同一品名. 则提示不能设置
                // This repeats the same-item test, so a pair of identical IDs is caught even when
                // the lower side is reached first.
                if (this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked && v2_上级ID > 0 && v2_上级ID == v2_下级ID)
                {
                    MessageBox.Show("上级商品 与 下级商品\r\n选择了同一项品名，不能设置 !!");
                    return false;
                }
                #endregion
                #region 〇 下级品名已存在,则判断是否存在换算关系.
                // This mirrors the upper check by 下级ID. On 修改, every stored row for that lower
                // item must have the current goods as its 上级ID.
                if (v2_下级ID > 0)
                {
                    os_GoodsBili os = biz_GoodsBili.Query_osByCond(" where 下级ID=" + v2_下级ID.ToString());
                    if (os != null)
                    {
                        if (this._strOperatorType == "新增" || this._strOperatorType == "复制新增")
                        {
                            MessageBox.Show("已存在上下级商品换算关系,\r\n不能再设置.如果要设置,\r\n请刷新商品,删除已有的,再设置.");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择下级商品.Focus();
                            return false;
                        }
                        o_GoodsBili[] objs = os.objs;
                        for (int i = 0; i < objs.Length; i++)
                        {
                            o_GoodsBili o = objs[i];
                            if (o.上级ID != this._oGoods.商品ID)
                            {
                                MessageBox.Show("已存在上下级商品换算关系,\r\n不能再设置.如果要设置,\r\n请刷新商品,删除已有的,再设置.");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
                #endregion
            }
            #region 〇.重名验证
            // The name check runs even when neither box is checked, and it receives both checkbox
            // states.
            if (!isOk_单位规格_重名检查(this.chk_设置上级商品.Checked, this.chk_设置下级商品.Checked))
            {
                return false;
            }
            #endregion
            return true;
        }
        #endregion
        #region  ★ 多单位管理方法 save_多单位设置()
        /// <summary>
        /// 保存换算比例
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="str_品名"></param>
        /// <returns></returns>
        bool save_多单位设置(int int_商品ID, string str_品名)
        {
            #region 保存前,先检查.已有换算关系不能取消
            int v上级ID;
            // An unchecked upper side with a loaded relation is refused unless that row's 上级ID and
            // 下级ID are equal. A row with 上级 5 and 下级 12 compares "5" with "12", so the method
            // shows the message and returns false.
            if (!this.chk_设置上级商品.Checked && this._oGoodsBili_上级 != null)
            {
                v上级ID = this._oGoodsBili_上级.上级ID;
                if (v上级ID.ToString() != this._oGoodsBili_上级.下级ID.ToString())
                {
                    MessageBox.Show("已存在上级商品换算关系,不能取消.\r\n上级商品ID:" + this._oGoodsBili_上级.上级ID.ToString()); return false;
                }
            }
            if (!this.chk_设置下级商品.Checked)
            {
                int v2下级ID;
                if (this._oGoodsBili_下级 != null)
                {
                    // This mirrors the upper rule for the lower side, comparing the stored row's
                    // 上级ID with its 下级ID.
                    v2下级ID = this._oGoodsBili_下级.上级ID;
                    if (v2下级ID.ToString() != this._oGoodsBili_下级.下级ID.ToString())
                    {
                        MessageBox.Show("已存在下级商品换算关系,不能取消.\r\n下级商品ID:" + this._oGoodsBili_下级.下级ID.ToString()); return false;
                    }
                }
            }
            #endregion
            // The upper ratio is saved before the lower ratio. If the upper save returns false,
            // the method returns without calling the lower save.
            if (this.chk_设置上级商品.Checked)
            {
                if (!this.save_上级商品拆分比例())
                {
                    return false;
                }
            }
            if (this.chk_设置下级商品.Checked)
            {
                if (!this.save_下级商品拆分比例())
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        //▲ Init_多单位分页显示(), check_多单位_保存条件() , save_多单位设置()
    }
}
