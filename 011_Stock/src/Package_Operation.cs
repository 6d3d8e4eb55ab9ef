namespace Stock
{
    // Written from the callers in FrmD_工艺模板编辑 (no file held them): the grid column names of
    // the recipe editor ("<名>_原料" / "<名>_产品") and the row-state and message texts it uses.
    internal static class Package_Operation
    {
        public const string Gy_dgvColumn_数量 = "数量_";
        public const string Gy_dgvColumn_名称 = "名称_";
        public const string Gy_dgvColumn_状态 = "状态_";
        public const string Gy_dgvColumn_产品ID = "编号_";
        public const string Gy_dgvColumn_仓库 = "存品_原料";
        public const string Gy_dgvColumn_仓库ID = "库存_原料";
        public const string Gy_dgvColumn_原料状态 = "状态_原料";
        public const string Gy_dgvColumn_引用 = "单据_原料";
        public const string const_str_gyMsgPrefix = "：";
        public const string const_str_gyShuLiangError = " 的数量必须大于零！";
        public const string const_str_gyLibEmpty = " 没有设置仓库！";
        public const string const_str_gyCannotDelete = "此原料已被单据引用，不能删除！";
        public const string const_str_gywhDataError = " 保存失败！";
        public const string const_str_gyDetailKey = "商品ID,数量,原料或产品,仓库ID";
    }

    internal static class Biz_Operation
    {
        public const string const_str_YuanLiao = "原料";
        public const string const_str_ChanPin = "产品";
        public const string const_str_Add = "新增";
        public const string const_str_Modify = "修改";
        public const string const_str_NoChange = "不变";
        public const string const_str_Yes = "是";
        public const string const_str_No = "否";
    }
}
