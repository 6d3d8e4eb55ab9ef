/*
 * Holds the goods-picking options for one enum_选择商品类型 value given to the constructor. The caller
 * sets the 顾客 and 仓库 IDs with the setters, then calls InitRule. InitRule checks those stored IDs
 * and returns a message on failure. Otherwise it applies preset rows through setAll, with later
 * rows overwriting earlier ones. The read-only properties then expose the result, and global_Set
 * flags can add overriding rows.
 */
namespace Common {
    using Frame;

    public class Rule_公共付款 {
        private int _int_仓库ID;
        private int _int_顾客ID;
        private bool _is_允许无库存选择;
        private bool _isShow_不计算库存的商品;
        private bool _isShow_顾客购买历史价;
        private bool _isShow_批量添加按钮;
        private bool _isShow_虚拟库存;
        private string _ShowGoods;
        private enum_选择商品类型 _thisType;

        /// <summary>
        /// _ShowGoods starts as an empty string, and stays empty if InitRule fails or no row
        /// matches the type.
        /// </summary>
        public Rule_公共付款(enum_选择商品类型 IniType) {
            this._thisType = IniType;
            this._ShowGoods = "";
        }

        public void set_仓库ID(int int_仓库ID_) {
            this._int_仓库ID = int_仓库ID_;
        }

        public void set_顾客ID(int int_顾客ID_) {
            this._int_顾客ID = int_顾客ID_;
        }

        public string InitRule(int int_顾客ID_, int int_仓库ID_) {
            string str = this.check_输入的参数();
            if (str != "") {
                return str;
            }
            if (this._thisType == enum_选择商品类型.商品资料) {
                this.setAll("商品类别=@商品类别", true, true, false, false, false, int_顾客ID_, int_仓库ID_);
            }
            if (this._thisType == enum_选择商品类型.加工模板) {
                this.setAll("商品类别=@商品类别", true, true, false, true, false, int_顾客ID_, int_仓库ID_);
            }
            if (this._thisType == enum_选择商品类型.商品入库) {
                this.setAll("商品类别=@商品类别", true, false, true, true, false, int_顾客ID_, int_仓库ID_);
            }
            if (this._thisType == enum_选择商品类型.商品出库) {
                this.setAll("供应商=@供应商", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }
            if (this._thisType == enum_选择商品类型.销售出库) {
                this.setAll("供应商=@供应商", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }
            if (this._thisType == enum_选择商品类型.销售退货) {
                this.setAll("供应商=@供应商", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }
            if (global_Set.Allow产生负库存 && ((this._thisType == enum_选择商品类型.销售出库) || (this._thisType == enum_选择商品类型.销售退货))) {
                this.setAll("仓库=@仓库", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }
            // In 连锁 mode with a nonzero LimitLibID, the matching rows are applied again with
            // LimitLibID in place of the passed 仓库 ID. 加工模板 and 商品出库 have no row here and keep the
            // passed ID.
            if ((global_Set.LimitLibID != 0) && global_Set.is_连锁模式) {
                if (this._thisType == enum_选择商品类型.商品资料) {
                    this.setAll("商品类别=@商品类别", true, true, false, false, false, int_顾客ID_, global_Set.LimitLibID);
                }
                if (this._thisType == enum_选择商品类型.商品入库) {
                    this.setAll("商品类别=@商品类别", true, false, true, true, false, int_顾客ID_, global_Set.LimitLibID);
                }
                if (this._thisType == enum_选择商品类型.销售出库) {
                    this.setAll("供应商=@供应商", false, true, true, true, false, int_顾客ID_, global_Set.LimitLibID);
                }
                if (this._thisType == enum_选择商品类型.销售退货) {
                    this.setAll("供应商=@供应商", false, true, true, true, false, int_顾客ID_, global_Set.LimitLibID);
                }
                // This repeats after the LimitLibID rows so that the "仓库=@仓库" string still wins
                // for 销售出库 and 销售退货.
                if (global_Set.Allow产生负库存 && ((this._thisType == enum_选择商品类型.销售出库) || (this._thisType == enum_选择商品类型.销售退货))) {
                    this.setAll("仓库=@仓库", false, true, true, true, false, int_顾客ID_, global_Set.LimitLibID);
                }
            }
            // An empty string means the rules were applied.
            return "";
        }

        private string check_输入的参数() {
            // The enum's zero value is rejected here before any ID is checked.
            if (this._thisType == default(enum_选择商品类型)) {
                return "请更新COMMON程序";
            }
            // A 顾客 ID below 1 blocks only 销售出库 and 销售退货. Other types accept 0.
            if (this._int_顾客ID < 1) {
                if ((this._thisType == enum_选择商品类型.销售出库) || (this._thisType == enum_选择商品类型.销售退货)) {
                    return "【付款销售出库】:\t缺少[顾客库编码]。\r\n顾客库编码 不能为0：必须传入1至2147483647间的整数！";
                }
            }
            // The 仓库 ID check for 商品出库 is skipped when 连锁 mode has a nonzero LimitLibID.
            if ((global_Set.LimitLibID == 0) || !global_Set.is_连锁模式) {
                if ((this._int_仓库ID < 1) && (this._thisType == enum_选择商品类型.商品出库)) {
                    return "【商品出库】:\t缺少[仓库编码]。\r\n仓库编码 不能为0：必须传入1至2147483647间的整数！";
                }
            }
            return "";
        }

        /// <summary>
        /// Each call writes every field. The flag arguments come in this order: 允许无库存选择, 不计算库存的商品,
        /// 虚拟库存, 批量添加按钮, 顾客购买历史价. InitRule passes false for 顾客购买历史价 in every call.
        /// </summary>
        private void setAll(string ShowGoods_, bool is_允许无库存选择_, bool isShow_不计算库存的商品资料_, bool isShow_虚拟库存_, bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_, int int_顾客ID_, int int_仓库ID_) {
            this._ShowGoods = ShowGoods_;
            this._is_允许无库存选择 = is_允许无库存选择_;
            this._isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;
            // The 虚拟库存 argument is kept only when global_Set.is_显示虚拟库存 is true; otherwise the flag
            // is forced to false.
            if (global_Set.is_显示虚拟库存) {
                this._isShow_虚拟库存 = isShow_虚拟库存_;
            }
            else {
                this._isShow_虚拟库存 = false;
            }
            this._isShow_批量添加按钮 = isShow_批量添加按钮_;
            this._isShow_顾客购买历史价 = isShow_顾客购买历史价_;
            this._int_顾客ID = int_顾客ID_;
            this._int_仓库ID = int_仓库ID_;
        }

        public int int_仓库ID {
            get {
                return this._int_仓库ID;
            }
        }

        public int int_顾客ID {
            get {
                return this._int_顾客ID;
            }
        }

        public bool is_允许无库存选择 {
            get {
                return this._is_允许无库存选择;
            }
        }

        public bool isShow_不计算库存的商品 {
            get {
                return this._isShow_不计算库存的商品;
            }
        }

        public bool isShow_顾客购买历史价 {
            get {
                return this._isShow_顾客购买历史价;
            }
        }

        public bool isShow_批量添加按钮 {
            get {
                return this._isShow_批量添加按钮;
            }
        }

        public bool isShow_虚拟库存 {
            get {
                return this._isShow_虚拟库存;
            }
        }

        public string ShowGoods {
            get {
                return this._ShowGoods;
            }
        }

        public enum_选择商品类型 thisType {
            get {
                return this._thisType;
            }
        }
    }
}
