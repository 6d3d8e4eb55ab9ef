/*
 * Lists the import fields as an enum whose members take the values 0 through 5 in declaration
 * order.
 */
namespace ItemsSetting
{
    enum Type_导入字段
    {
        /// <summary>
        /// The members after this one count up from 0, so 规格 is 1 and 拼音码 is 5.
        /// </summary>
        品名=0,
        规格,
        单位,
        品牌,
        条码,
        拼音码
    }
}
