/*
 * Event handlers of a goods-entry dialog. They fill the pinyin code from the goods name, and they
 * open sub-dialogs that edit a multi-barcode string or pick one goods category. Before saving,
 * they may generate a barcode by adding one to the highest barcode created today under the goods
 * rule. The save then runs its steps in a fixed order and stops at the first failure. The goods
 * picture is stored under group "Images_3", keyed by goods ID. ShowPicture and the picture chooser
 * set _Is_新增or修改图片, _Is_保存图片 and _sPicType, and SavePicture reads them to choose between insert,
 * update or no work.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;

using Frame;
using System.Data.SqlClient;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 事件
        /// <summary>
        /// 回车 保存资料
        /// </summary>
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box clicks OK, so the whole save sequence of btn_Ok_Click can
            // run from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            #region 拼音码为空 则生成拼音码
            // A pinyin code is generated only when the box is empty, so a code the user typed or
            // edited survives leaving the name box.
            if (txt_拼音码.Text == "")
            {
                string sName = null;

                sName = txt_品名.Text;

                txt_拼音码.Text = My_数据转换.ShuRuMa(sName);
            }
            #endregion

            // Trimming comes after pinyin generation, so the code is built from the name as typed.
            txt_品名.Text = txt_品名.Text.Trim();
        }
        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            lb_主单位.Text = cb_单位.Text;
        }
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            #region 拼音
            string sName = null;

            sName = txt_品名.Text;

            // Unlike the Leave handler, this always regenerates the code, replacing any existing
            // one.
            txt_拼音码.Text = My_数据转换.ShuRuMa(sName);
            #endregion

            #region 拼音码 字段长度截取
            // The result is cut to the box's MaxLength. For example, with MaxLength 10, a
            // 14-character code keeps its first 10 characters.
            txt_拼音码.Text = txt_拼音码.Text.Length > txt_拼音码.MaxLength ? txt_拼音码.Text.Substring(0, txt_拼音码.MaxLength) : txt_拼音码.Text;
            #endregion

            txt_品名.Text = txt_品名.Text.Trim();
        }
        private void btn_多条码_Click(object sender, EventArgs e)
        {
            FrmD_EditTiaoMa frmD_EditTiaoMa = new FrmD_EditTiaoMa();

            // The current barcode string goes to the editor through its hidden box. It comes back
            // only on OK, so Cancel leaves txt_条码 unchanged.
            frmD_EditTiaoMa.txt_Hide.Text = txt_条码.Text;
            if (frmD_EditTiaoMa.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text = frmD_EditTiaoMa.txt_Hide.Text;
            }
        }
        /// <summary>
        /// 选择分类
        /// </summary>
        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frmD_SelectGoodsType = new FrmD_SelectGoodsType();

            #region 选择分类界面 不能复选
            // Multi-select is off, so the dialog returns a single category object.
            frmD_SelectGoodsType._CheckBoxes = false;
            #endregion

            if (frmD_SelectGoodsType.ShowDialog() == DialogResult.OK)
            {
                o_GoodsType _oGoodsType = frmD_SelectGoodsType._oGoodsType;

                // The category number and name are kept in fields so the save can use them; the
                // text box only shows the name.
                _GoodsTypeNumber = _oGoodsType.分类编号;

                txt_商品分类.Text = _GoodsTypeName = frmD_SelectGoodsType._GoodsTypeName;
            }
        }
        #endregion
        #region 选择条码
        /// <summary>
        /// 按条码规则生成条码
        /// </summary>
        /// <returns>生成失败时的提示 成功或不需要生成时为空</returns>
        private string set_条码()
        {
            string sSqlWhere = null;
            db_Goods _db_Goods = null;
            DataSet _DS = null;
            int iNumber = 0;
            string sBarcode = null;

            #region 条码不为空 则不需要生成条码
            // Generation runs only when the barcode box is empty or holds the placeholder "自动生成".
            // Any other text returns "", meaning there is nothing to do.
            if (txt_条码.Text != "" && txt_条码.Text.Trim() != "自动生成")
            {
                return "";
            }
            #endregion

            Biz_Goods条码规则.get_商品规则();

            #region 查询今天生成的条码
            // This finds the barcodes matching today's rule condition. Descending order puts the
            // highest one in Rows[0].
            sSqlWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
            _db_Goods = new db_Goods();
            _DS = _db_Goods.SelectByCond(" where 1=1" + sSqlWhere + " order by 条码 desc");
            #endregion

            #region 今天还没有条码 则生成第一个条码
            if (_DS == null || _DS.Tables[0].Rows.Count == 0)
            {
                // With no barcode yet today, the sequence starts at 1.
                sBarcode = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);

                if (sBarcode != "")
                {
                    // In multi-code mode the barcode is wrapped in commas, e.g. "X" becomes ",X,".
                    if (global_Set.UseMultiCode == 1)
                    {
                        sBarcode = string.Concat(",", sBarcode, ",");
                    }

                    txt_条码.Text = sBarcode;
                    return "";
                }

                // A non-empty return is the prompt text the caller shows before deciding whether
                // to go on saving.
                return "条码生成失败，是否继续保存？";
            }
            #endregion

            #region 取最后的序号 自增
            // The numeric part of the highest barcode is extracted according to the rule and
            // incremented. For example, a sequence part of 0041 yields 42.
            iNumber = Convert.ToInt32(Biz_Goods条码规则.get_数字(_DS.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
            iNumber++;
            #endregion

            #region 序号超出规则的位数
            // If the incremented number no longer fits the rule's digit count, no barcode is built
            // and the prompt is returned.
            if (!Biz_Goods条码规则.is验证数字位数(iNumber, Biz_Goods条码规则.get_商品规则()))
            {
                return "条码生成失败，是否继续保存？";
            }
            #endregion

            sBarcode = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), iNumber);

            if (sBarcode != "")
            {
                if (global_Set.UseMultiCode == 1)
                {
                    sBarcode = string.Concat(",", sBarcode, ",");
                }

                txt_条码.Text = sBarcode;
                return "";
            }

            return "";
        }
        #endregion

        #region 特价商品提示
        private void SetInfo_特价()
        {
            string info = null;

            // The caption and text are attached to the special-price checkbox through the shared
            // balloon tip component.
            balloonTipBase.SetBalloonCaption(chk_是否特价商品, "特价商品提示");

            info = "商品已经处于特价状态 与 商品进价、售价、会员定价 等相关";

            balloonTipBase.SetBalloonText(chk_是否特价商品, info);
        }
        #endregion
        #region 生成条码后 保存商品资料
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sBarcode = null;
            string sRetrun = null;

            // Moving focus to OK makes the edit box being left, such as the name box, run its
            // Leave handler before values are read.
            btn_Ok.Focus();

            #region 生成条码
            if (global_Set.is_商品条码生成)
            {
                sBarcode = set_条码();

                if (sBarcode != "")
                {
                    // OK on the prompt continues saving with the barcode box unchanged, while
                    // Cancel aborts the whole save.
                    if (MessageBox.Show(sBarcode, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            #endregion

            #region 多单位设置 保存条件
            // Multi-unit validation runs only if the user switched to the multi-unit page during
            // this session.
            if (_is_切换过_多单位分页)
            {
                if (check_多单位_保存条件() == false)
                {
                    return;
                }
            }
            #endregion

            #region 不计算库存的商品 不能启用序列号
            // A goods item excluded from stock counting cannot use serial numbers, so this
            // combination is rejected before anything is written.
            if (chk_不计算库存.Checked && chk_启用序列号.Checked)
            {
                MessageBox.Show("不计算库存的商品不能启用序列号");
                return;
            }
            #endregion

            #region 保存商品资料
            // The goods record is saved first. The multi-unit and upper/lower goods steps after it
            // read _oGoods.商品ID and 品名.
            if (Save_商品资料() == false)
            {
                return;
            }
            #endregion

            #region 保存多单位设置
            if (_is_切换过_多单位分页)
            {
                if (save_多单位设置(_oGoods.商品ID, _oGoods.品名) == false)
                {
                    return;
                }
            }
            #endregion

            #region 修改上级 下级商品品名
            // The upper goods update runs before the lower one. Each returns "" on success; any
            // other text is shown and the dialog stays open.
            if (chk_设置上级商品.Checked == true || chk_设置下级商品.Checked == true)
            {
                sRetrun = Update_上级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (sRetrun != "")
                {
                    MessageBox.Show(sRetrun);
                    return;
                }

                sRetrun = Update_下级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (sRetrun != "")
                {
                    MessageBox.Show(sRetrun);
                    return;
                }
            }
            #endregion

            // Setting DialogResult closes the modal dialog only after every step has succeeded.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 图片操作
        private void ShowPicture()
        {
            os_Picture os_图片 = null;

            #region 显示商品图片
            // For any operator type other than 新增, an existing picture is loaded. Flag "1" makes
            // SavePicture update that record.
            if (_strOperatorType != "新增")
            {
                // The picture is looked up by group "Images_3" and the goods ID as its name. The
                // first object's data is displayed.
                os_图片 = biz_Picture.Query_osByGroupAndName("Images_3", _oGoods.商品ID.ToString());
                if (os_图片 != null)
                {
                    pic_商品.Image = os_图片.objs[0].数据;
                    _Is_新增or修改图片 = "1";
                }
                else
                {
                    pic_商品.Image = null;
                }
            }

            // 复制新增 always sets the flag to "0", so SavePicture inserts a new picture record
            // even if one was loaded.
            if (_strOperatorType == "复制新增")
            {
                _Is_新增or修改图片 = "0";
            }
            #endregion

            #region 删除图片
            // The delete button is enabled only while an image is shown.
            btn_删除图片.Enabled = (pic_商品.Image == null ? false : true);
            #endregion
        }
        private bool SavePicture()
        {
            o_Picture _o_Picture = null;
            os_Picture o_图片 = null;

            #region 图片属性
            // If no new picture was chosen, no database work is done and the method returns true.
            if (_Is_保存图片)
            {
                // Flag "0" inserts a new picture record for this goods ID.
                if (_Is_新增or修改图片 == "0")
                {
                    _o_Picture = new o_Picture();
                    _o_Picture.分组 = "Images_3";
                    _o_Picture.名称 = _oGoods.商品ID.ToString();
                    _o_Picture.备注 = "";
                    _o_Picture.数据 = (Bitmap)pic_商品.Image;
                    _o_Picture.图片格式 = _sPicType;

                    #region Insert 新增图片
                    if (biz_Picture.Add(_o_Picture))
                    {
                        return true;
                    }

                    MessageBox.Show("图片保存失败");
                    return false;
                    #endregion
                }
                else if (_Is_新增or修改图片 == "1")
                {
                    // Flag "1" re-queries the existing record and overwrites its first object's
                    // image and format. If the record is not found, the save fails.
                    o_图片 = biz_Picture.Query_osByGroupAndName("Images_3", _oGoods.商品ID.ToString());

                    if (o_图片 == null)
                    {
                        MessageBox.Show("图片删除/保存失败");
                        return false;
                    }

                    o_图片.objs[0].数据 = (Bitmap)pic_商品.Image;
                    o_图片.objs[0].图片格式 = _sPicType;

                    #region Update 修改图片
                    if (biz_Picture.Modify(o_图片.objs[0]))
                    {
                        return true;
                    }

                    MessageBox.Show("图片保存失败");
                    return false;
                    #endregion
                }
            }
            else
            {
                return true;
            }

            #endregion

            return true;
        }
        /// <summary>
        /// 选择商品图片
        /// <para />
        /// 移动自 FrmD_InputMember
        /// </summary>
        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();

            of.Filter = "所有图片类型|*.jpg;*.tif;*.gif;*.bmp;*.png |JPEG|*.jpg|GIF|*.gif|*.bmp|*.bmp | *.tif|*.tif|*.png|*.png";
            of.Title = "打开图片";
            if (of.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                string path = of.FileName;
                // Image.FromFile throws on files it cannot read. The catch below shows the message
                // and leaves the current picture in place.
                Image image_after = Image.FromFile(path);

                // The picture format comes from the last three characters of the file name,
                // upper-cased. For example, "a.jpg" gives "JPG", which becomes "JPEG", and "x.png"
                // gives "PNG".
                _sPicType = of.FileName.Substring(of.FileName.Length - 3, 3).ToUpper();

                if (_sPicType == "JPG")
                {
                    _sPicType = "JPEG";
                }

                _Is_保存图片 = true;

                // The loaded image goes through ReductionImageSize with 640 before display. The
                // displayed image is what SavePicture later stores.
                image_after = ReductionImageSize(image_after, 640);

                pic_商品.Image = image_after;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
                return;
            }

            #region 删除图片
            btn_删除图片.Enabled = (pic_商品.Image == null ? false : true);
            #endregion
        }
        #endregion
    }
}
