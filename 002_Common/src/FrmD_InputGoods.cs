/*
 * A dialog for entering or editing one goods item. On load it copies `_oGoods` into the input
 * controls. On save it writes the item back with `biz_Goods.Modify` or inserts it with
 * `biz_Goods.Add`, then finishes with the picture save. A multi-unit tab links the item to an
 * upper and a lower goods item: the upper and lower combos either take their spec, unit and price
 * from an existing same-name item, or, on entry 0, enable boxes for typing new values.
 * `_GoodsTypeNumber` and `_GoodsTypeName` should be set before the form loads, because the load,
 * the save and the tab check all read them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.IO;
using RightManage;
using System.Drawing;
using System.Drawing.Imaging;

namespace Common
{
    /// <summary>
    /// 《单个品名录入》窗体
    /// </summary>
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        #region 构造函数 字段
        /// <summary>
        /// Category number of the item. Save uses it to look up 分类1ID, and a null or empty value
        /// keeps the user off the multi-unit tab.
        /// </summary>
        public string _GoodsTypeNumber = "";
        /// <summary>
        /// Shown in txt_商品分类 once, on load; it is not read back on save.
        /// </summary>
        public string _GoodsTypeName = "";
        /// <summary>
        /// Picks the encoder in Get_图片大小. The match ignores case, and any unrecognised name falls
        /// back to Bmp.
        /// </summary>
        private string _sPicType = "Jpeg";
        /// <summary>
        /// "0" lets the delete button clear the picture box without asking. "1" asks first, then
        /// deletes the stored picture record filed under this item's ID.
        /// </summary>
        private string _Is_新增or修改图片 = "0";
        /// <summary>
        /// Reset to false whenever the picture is cleared.
        /// </summary>
        private bool _Is_保存图片 = false;
        /// <summary>
        /// Set to true only after the multi-unit tab has passed the name and category checks.
        /// </summary>
        private bool _is_切换过_多单位分页 = false;
        private int int_递归循环次数 = 0;

        public FrmD_InputGoods()
        {
            InitializeComponent();
        }
        #endregion

        #region 载入 保存
        /// <summary>
        /// Runs for both new and existing items; only the field copy and the picture need an
        /// existing `_oGoods`.
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, EventArgs e)
        {
            txt_商品分类.Text = _GoodsTypeName;
            if (_oGoods != null)
            {
                txt_品名.Text = _oGoods.品名;
                txt_拼音码.Text = _oGoods.拼音码;
                txt_条码.Text = _oGoods.条码;
                txt_规格.Text = _oGoods.规格;
                cb_单位.Text = _oGoods.单位;
                // Prices are shown with two decimals, e.g. 12.5 becomes "12.50".
                txt_零售价.Text = _oGoods.零售价.ToString("0.00");
                txt_商品备注.Text = _oGoods.商品备注;
                // Flags are stored as ints, and only the value 1 ticks a box.
                chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1;
                chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
                chk_启用序列号.Checked = _oGoods.启用序列号 == 1;
                ShowPicture();
            }
            // Also called when `_oGoods` is null, so the multi-unit tab is initialised for a new
            // item too.
            Init_多单位分页显示(_oGoods);
        }

        /// <summary>
        /// 修改 writes the loaded item back; every other operator type adds a new row,
        /// a copy keeping the source item's other fields.
        /// </summary>
        private bool Save_商品资料()
        {
            // A blank or whitespace-only name stops the save before `_oGoods` or the database is
            // touched.
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请输入 品名 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_品名.Focus();
                return false;
            }
            // A modify needs both a loaded item and the operator type "修改"; with any other type
            // the loaded object is filled in and inserted as a new row.
            bool is修改 = _oGoods != null && _strOperatorType == "修改";
            o_Goods o = _oGoods ?? new o_Goods();
            o.品名 = txt_品名.Text.Trim();
            // A blank pinyin code is generated from the name via `My_数据转换.ShuRuMa`.
            o.拼音码 = txt_拼音码.Text.Trim() == "" ? My_数据转换.ShuRuMa(o.品名) : txt_拼音码.Text.Trim();
            o.条码 = txt_条码.Text.Trim();
            o.规格 = txt_规格.Text.Trim();
            o.单位 = cb_单位.Text.Trim();
            o.零售价 = DataType.decimal_from_obj(txt_零售价.Text);
            // A null category number is saved as an empty string.
            o.分类编号 = _GoodsTypeNumber ?? "";
            os_GoodsType osType = biz_GoodsType.QueryAll();
            // Looks the category number up among all goods types; a null result gives 0, and no
            // match gives the default value of 分类ID.
            o.分类1ID = osType == null ? 0 : osType.objs.Where(t => t.分类编号 == o.分类编号).Select(t => t.分类ID).FirstOrDefault();
            o.商品备注 = txt_商品备注.Text;
            o.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
            o.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
            o.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            if (is修改)
            {
                if (!biz_Goods.Modify(o))
                {
                    MessageBox.Show("保存商品资料失败");
                    return false;
                }
            }
            else
            {
                int id = 0;
                if (!biz_Goods.Add(o, ref id))
                {
                    MessageBox.Show("保存商品资料失败");
                    return false;
                }
                // `Add` returns the new row's ID by ref; storing it on the object lets the picture
                // step file the picture under that ID.
                o.商品ID = id;
            }
            // `_oGoods` is replaced before the picture is saved, so the picture step works with
            // the saved item.
            _oGoods = o;
            // The method's result is the picture save's result; the goods row is already stored
            // even when this returns false.
            return SavePicture();
        }

        /// <summary>
        /// Goods of the same name except the item itself, after an empty first entry that stands
        /// for "a new item" (index 0 enables the unit, spec and price boxes).
        /// </summary>
        private o_Goods[] get_同名商品列表(string str_品名, int int_商品ID)
        {
            // Entry 0 is a blank placeholder, so a real match always sits at index 1 or later.
            System.Collections.Generic.List<o_Goods> list = new System.Collections.Generic.List<o_Goods>();
            list.Add(new o_Goods());
            // Single quotes in the name are doubled before it goes into the condition, e.g. a'b
            // becomes 'a''b'. The item's own ID is excluded, and a new item passes 0.
            os_Goods os = biz_Goods.Query_osByCond(" where 品名='" + str_品名.Replace("'", "''") + "' and 商品ID<>" + int_商品ID);
            // When the query returns nothing, the list holds only the placeholder.
            if (os != null)
            {
                list.AddRange(os.objs);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Scales a picture down so that its longer side is at most maxSide pixels.
        /// </summary>
        private Image ReductionImageSize(Image image, int maxSide)
        {
            // Example: 1600×1200 with maxSide 800 gives longer = 1600 and a result of 800×600; the
            // integer division truncates any fraction.
            int longer = Math.Max(image.Width, image.Height);
            if (longer <= maxSide)
            {
                // Returns the same instance, not a copy, when no scaling is needed.
                return image;
            }
            return new Bitmap(image, image.Width * maxSide / longer, image.Height * maxSide / longer);
        }
        #endregion

        #region 方法_获取图片大小
        /// <summary>
        /// 获取图片按当前格式保存后的字节数
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // Bmp is the fallback for any `_sPicType` not matched below.
            System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
            MemoryStream ms = null;
            byte[] arrImg;

            // The Bmp branch returns early with the same result the shared code at the end would
            // give.
            if (string.Equals(_sPicType, "Bmp", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Bmp;
                ms = new MemoryStream();
                bitmap.Save(ms, format);
                arrImg = ms.ToArray();
                return arrImg.Length;
            }
            else if (string.Equals(_sPicType, "Gif", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Gif;
            }
            else if (string.Equals(_sPicType, "Icon", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Icon;
            }
            else if (string.Equals(_sPicType, "Jpeg", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Jpeg;
            }
            else if (string.Equals(_sPicType, "Png", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Png;
            }
            else if (string.Equals(_sPicType, "Tiff", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Tiff;
            }
            else if (string.Equals(_sPicType, "Wmf", StringComparison.OrdinalIgnoreCase))
            {
                format = System.Drawing.Imaging.ImageFormat.Wmf;
            }
            // Encodes the bitmap in memory with the chosen format; the byte count of that encoding
            // is the result.
            ms = new MemoryStream();
            bitmap.Save(ms, format);
            arrImg = ms.ToArray();
            return arrImg.Length;
        }
        #endregion

        #region 事件_成员UI
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            // Nothing happens when no picture is shown.
            if (pic_商品.Image == null)
            {
                return;
            }

            // Only an unsaved new picture is cleared here without asking; after this block the
            // flag still reads "0" (new picture), so the modify branch below does not run as well.
            if (_Is_新增or修改图片 == "0")
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "0";
                _Is_保存图片 = false;
            }

            // A stored picture is removed only after the user confirms with OK.
            if (_Is_新增or修改图片 == "1")
            {
                DialogResult dr = MessageBox.Show("确定要删除选定的图片吗？", "删除图片", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr != DialogResult.OK)
                {
                    return;
                }

                // Uses `_oGoods.商品ID`, so this branch needs a loaded item; pictures are looked up
                // in group "Images_3" by goods ID.
                Parameters.os_Picture os = biz_Picture.Query_osByGroupAndName("Images_3", _oGoods.商品ID.ToString());

                if (os == null)
                {
                    MessageBox.Show("未查询到该商品的图片信息。");
                    return;
                }

                // Only the first matching record is deleted.
                int picId = os.objs[0].PIC_ID;
                // When the record cannot be deleted, the form keeps showing the picture and the
                // flags stay unchanged, so nothing is cleared locally.
                if (biz_Picture.Delete(picId.ToString()) != true)
                {
                    MessageBox.Show("已取消商品图片的关联,由于该图片已关联到非“即点即卖”商品,因此并未真正删除该图片。");
                    return;
                }
                // Reached only after a successful delete; both flags return to the
                // no-stored-picture state.
                pic_商品.Image = null;
                _Is_新增or修改图片 = "0";
                _Is_保存图片 = false;
            }
        }

        #region  tabControl1_SelectedTabChanged 分页选择改变事件
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            //切换到多单位时 要先做相应判断
            if (tabControl1.SelectedTab != tabItem_设置多单位)
            {
                // Only entering the multi-unit tab is checked; leaving it or switching between
                // other tabs does nothing.
                return;
            }

            //1.切入多单位，如果品名 == "" 提示
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("请输入 品名 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On a failed check the user is sent back to the goods tab, with focus on the
                // field to fill.
                tabControl1.SelectedTab = tabItem_商品资料;
                txt_品名.Focus();
                return;
            }

            //2.切入多单位，如果商品分类为 "" 提示
            if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
            {
                MessageBox.Show("请选择 商品分类 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabItem_商品资料;
                btn_商品分类.Focus();
                return;
            }

            // Refresh runs on every successful entry, so the tab shows the current name and
            // category.
            refresh_多单位分页_商品信息显示();
            _is_切换过_多单位分页 = true;
        }
        #endregion

        #region  check 是否包含多计量
        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_设置上级商品.Checked == true)
            {
                this.Panel_上级商品.Enabled = true;
                // The item's own ID is excluded from the candidates; a new item passes 0.
                int id上级商品 = _oGoods == null ? 0 : _oGoods.商品ID;
                // The candidate list is loaded only while it is empty, so later name edits do not
                // reload it.
                if (this.cb_选择上级商品.Items.Count < 1)
                {
                    refresh_上级品名列表(txt_品名.Text, id上级商品);
                }
            }
            else
            {
                this.Panel_上级商品.Enabled = false;
            }
        }

        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_设置下级商品.Checked == true)
            {
                this.panel_下级商品.Enabled = true;
                // Same rule as the upper side: the list is loaded once, excluding this item's ID.
                int id下级商品 = _oGoods == null ? 0 : _oGoods.商品ID;
                if (this.cb_选择下级商品.Items.Count < 1)
                {
                    refresh_下级品名列表(txt_品名.Text, id下级商品);
                }
            }
            else
            {
                this.panel_下级商品.Enabled = false;
            }
        }

        #endregion

        #region  上级商品端 ComboBox 列表SelectedIndexChanged
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            //0.正在初始化此组件时 不做任何处理
            if (_is_正在初始化多单位显示 == true)
            {
                return;
            }

            //1.没有选择已有商品时，可以启用 控件 btn_编辑单位_上级商品 txt_售价_上级商品 txt_规格_上级商品 cb_单位_上级商品
            bool bIs启用上级商品下拉框 = this.cb_选择上级商品.SelectedIndex == 0;

            // One chained assignment enables or disables all four input controls together.
            this.btn_编辑单位_上级商品.Enabled = this.txt_售价_上级商品.Enabled = this.txt_规格_上级商品.Enabled = this.cb_单位_上级商品.Enabled = bIs启用上级商品下拉框;

            //2.没有选择任何上级商品 显示输入的 规格 单位 售价
            if (bIs启用上级商品下拉框)
            {
                this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
                this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
                this.lb_售价_上级商品.Text = this.txt_售价_上级商品.Text;
                return;
            }

            //3.选择了 某个商品，则将所选商品信息 显示到 lb_规格_上级商品.Text lb_单位_上级商品.Text lb_售价_上级商品.Text
            Parameters.o_Goods oTemp = (Parameters.o_Goods)cb_选择上级商品.SelectedItem;

            //选中项为空时不做处理
            if (oTemp == null)
            {
                return;
            }

            this.lb_规格_上级商品.Text = oTemp.规格;
            this.lb_单位_上级商品.Text = oTemp.单位;
            this.lb_售价_上级商品.Text = oTemp.零售价.ToString("0.00");

            //4.参照比例 ——文本描述信息变更
            this.lb_换算说明_上级商品.Text = "即 1" + oTemp.单位 + "=";
            // Copies the chosen item's unit into the unit box so the box and the label agree.
            this.cb_单位_上级商品.Text = oTemp.单位;
        }
        #endregion

        #region  下级商品端 ComboBox 列表SelectedIndexChanged
        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            //0.正在初始化此组件时 不做任何处理
            if (_is_正在初始化多单位显示 == true)
            {
                return;
            }

            //1.没有选择已有商品时，可以启用 控件 btn_编辑单位_下级商品 txt_售价_下级商品 txt_规格_下级商品 cb_单位_下级商品
            bool bIs启用下级商品下拉框 = this.cb_选择下级商品.SelectedIndex == 0;

            // Enabled only on entry 0, where the user types a new lower item's values.
            this.btn_编辑单位_下级商品.Enabled = this.txt_售价_下级商品.Enabled = this.txt_规格_下级商品.Enabled = this.cb_单位_下级商品.Enabled = bIs启用下级商品下拉框;

            //2.没有选择任何下级商品 显示输入的 规格 单位 售价
            if (bIs启用下级商品下拉框)
            {
                this.lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
                this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
                this.lb_售价_下级商品.Text = this.txt_售价_下级商品.Text;
                return;
            }

            //3.选择了 某个商品，则将所选商品信息 显示到 lb_规格_下级商品.Text lb_单位_下级商品.Text lb_售价_下级商品.Text
            Parameters.o_Goods oTemp = (Parameters.o_Goods)cb_选择下级商品.SelectedItem;

            if (oTemp == null)
            {
                return;
            }

            this.lb_规格_下级商品.Text = oTemp.规格;
            this.lb_单位_下级商品.Text = oTemp.单位;
            this.lb_售价_下级商品.Text = oTemp.零售价.ToString("0.00");

            //4.参照比例 ——文本描述信息变更
            this.lb_换算说明_下级商品.Text = "即 1" + this.lb_单位_当前商品.Text + "=";
            this.cb_单位_下级商品.Text = oTemp.单位;
        }
        #endregion

        #region 上级商品端 规格 单位 等改变时 界面响应
        /// <summary>
        /// 上级商品端，根据 单位 改变 刷新换算说明
        /// </summary>
        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            // Keeps the conversion text in step when the upper unit is picked from the list.
            this.lb_换算说明_上级商品.Text = "即 1" + lb_单位_上级商品.Text + "=";
        }

        /// <summary>
        /// 下级商品端，根据 单位 改变 刷新换算说明
        /// </summary>
        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills both lower-unit labels, including the one after the conversion count.
            this.lb_单位_下级商品.Text = this.lb_单位2_下级商品.Text = this.cb_单位_下级商品.Text;
            // Still names the current item's unit, not the lower unit just chosen.
            this.lb_换算说明_下级商品.Text = "即 1" + this.lb_单位_当前商品.Text + "=";
        }


        /// <summary>
        /// 上级商品端，根据 规格输入 发生变化时刷新 规格显示
        /// </summary>
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the typed upper spec into its display label.
            this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }

        /// <summary>
        /// 上级商品端，根据 单位输入 发生变化时刷新 单位显示
        /// </summary>
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            // Covers a typed unit as well as one picked from the list.
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
        }

        /// <summary>
        /// 下级商品端，根据 规格输入 发生变化时刷新 规格显示
        /// </summary>
        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the typed lower spec into its display label.
            this.lb_规格_下级商品.Text = this.txt_规格_下级商品.Text;
        }

        /// <summary>
        /// 下级商品端，根据 单位输入 发生变化时刷新 单位显示
        /// </summary>
        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            // Only the first lower-unit label follows typing; lb_单位2_下级商品 is set only when the
            // unit is picked from the list.
            this.lb_单位_下级商品.Text = this.cb_单位_下级商品.Text;
        }

        #endregion


        #region 计算解释说明 点击label显示
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help address is only shown as text in a message box; nothing is opened.
            string url = @"http://help.example/showMain.do?g=SD&p=savePriceRateAdjustment";
            MessageBox.Show(url);
        }


        #endregion

        #endregion
    }
}
