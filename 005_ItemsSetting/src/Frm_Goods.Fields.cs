/*
 * Declares the private state of the Frm_Goods form, including the five-value enum_特定商品 type whose
 * current choice it stores.
 */
using System.Windows.Forms;
using Frame;
using Parameters;
namespace ItemsSetting
{
    /// <summary>
    /// 商品设置
    /// </summary>
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 拼音码;
        private bool _IsAllowShow;
        private Common.FrmD_商品图片 _FrmD_商品图片;
        private int _商品ID;
        private int _selectionIdx;
        private bool isloaded;
        private bool _NoTip;
        /// <summary>
        /// Holds one enum_特定商品 value; as a non-nullable enum it starts at 全部, the first member,
        /// until assigned.
        /// </summary>
        private enum_特定商品 _enum_特定商品类型;
        enum enum_特定商品 { 全部, 特价, 非特价, 停用, 非停用 }
    }
}
