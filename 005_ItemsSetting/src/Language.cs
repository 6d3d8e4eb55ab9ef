namespace ItemsSetting
{
    // Text lookups of the goods Excel import (Frm_LoadExcel_商品资料): R names each hidden string and
    // StringByID ends in the obfuscator stand-in, which holds the text.
    internal enum R
    {
        请先在商品界面中维护商品分类信息, 选择文件, 该文件的类型不正确, 分类ID, 商品分类, 分类编号, 品名, 规格, 单位, 售价,
        参考售价1, 参考售价2, 参考售价3, 普通限价, 商品折扣, 最低限价, 默认进价, 特价, 品牌, 预警下限, 商品备注, 拼音码, 条码,
        不计算库存, 开启序列号, 商家编码
    }

    internal static class Language
    {
        internal static string StringByID(R id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA((int)id);
        }
    }
}
