/*
 * Validates and completes goods rows imported from an Excel sheet into the grid dgv_Main before
 * they are saved, and lets the user assign a category to many rows at once. Field lengths are
 * checked one goods object at a time, and the first over-long field produces a message. Categories
 * are matched automatically from each row's category code or, failing that, its category name.
 * Rows left unmatched are marked with ID -1, so CheckGoodType can stop and point the user to them.
 * The user selects rows and then picks a category in a reusable tree dialog, whose Boiled event
 * writes that category into every selected row.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Web.Services;
using Common;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料
    {
        /// <summary>
        /// 添加到数据库前检查各字段长度
        /// </summary>
        /// <returns></returns>
        private bool Check_字段长度(o_Goods oGoods)
        {
            // Fields are checked in a fixed order and only the first over-limit field is reported.
            // Null or empty values are skipped. For example, a 13-character 商家编码 shows a message
            // naming the limit of 12 and returns false, and later fields are not checked.
            if (!string.IsNullOrEmpty(oGoods.规格) && oGoods.规格.Length > 100) return check_字段长度_提示("规格", oGoods.规格, 100);
            if (!string.IsNullOrEmpty(oGoods.商家编码) && oGoods.商家编码.Length > 12) return check_字段长度_提示("商家编码", oGoods.商家编码, 12);
            if (!string.IsNullOrEmpty(oGoods.条码) && oGoods.条码.Length > 60) return check_字段长度_提示("条码", oGoods.条码, 60);
            if (!string.IsNullOrEmpty(oGoods.拼音码) && oGoods.拼音码.Length > 30) return check_字段长度_提示("拼音码", oGoods.拼音码, 30);
            if (!string.IsNullOrEmpty(oGoods.品牌) && oGoods.品牌.Length > 50) return check_字段长度_提示("品牌", oGoods.品牌, 50);
            if (!string.IsNullOrEmpty(oGoods.品名) && oGoods.品名.Length > 80) return check_字段长度_提示("商品名称", oGoods.品名, 80);
            return true;
        }

        /// <summary>
        /// 显示字段长度超出提示
        /// </summary>
        /// <param name="str_字段名"></param>
        /// <param name="str_字段值"></param>
        private bool check_字段长度_提示(string str_字段名, string str_字段值, int max)
        {
            // Always returns false, so a caller can return this result directly as the failed
            // check.
            MyMessageBox.ShowInformation(str_字段名 + " : " + str_字段值 + " 的长度不能超过" + max + "个字符！");
            return false;
        }

        /// <summary>
        /// 检查是否需要设置分类
        /// </summary>
        /// <returns>true--全部配置了分类，false--存在数据源分类配置与表格中商品分类不一致的商品</returns>
        private bool CheckGoodType()
        {
            // Matching is rerun on every check, so codes or names the user edited in the grid are
            // re-resolved before the IDs are read.
            AutoSet_商品分类();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // 分类ID holds the matched category ID, or -1 when no match was found; AutoSet_商品分类
                // always fills it just before this loop, so ToString on the value is not null
                // here.
                int Number = Convert.ToInt32(dgv_Main["分类ID", i].Value.ToString());
                if (Number < 0)
                {
                    // Moving the current cell to the first unmatched row's category column shows
                    // the user where to choose a category. An empty grid skips the loop and
                    // returns true.
                    dgv_Main.CurrentCell = dgv_Main["商品分类", i];
                    MyMessageBox.ShowInformation("存在未匹配商品分类的商品，请选择商品分类！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 自动匹配商品分类
        /// </summary>
        private void AutoSet_商品分类()
        {
            // Both lookup sets are refreshed from the full category list, so the two lookup
            // methods below must only be called after this.
            _osGoodsType_分类名称 = biz_GoodsType.QueryAll();
            _osGoodsType_分类编号 = biz_GoodsType.QueryAll();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                o_GoodsType oGoodsType = null;
                if (dgv_Main["分类编号", i].Value != null)
                {
                    // A match by category code takes priority, and the category cell is then
                    // overwritten with that category's name.
                    oGoodsType = get_oGoodsType_分类编号(dgv_Main["分类编号", i].Value.ToString());
                }
                if (oGoodsType != null)
                {
                    dgv_Main["商品分类", i].Value = oGoodsType.名称;
                    dgv_Main["分类ID", i].Value = oGoodsType.分类ID;
                }
                else
                {
                    List<o_GoodsType> listGoodsType = null;
                    if (dgv_Main["商品分类", i].Value != null)
                    {
                        listGoodsType = get_oGoodsType_分类名称(dgv_Main["商品分类", i].Value.ToString());
                    }
                    // A name is used only when exactly one category has it. Duplicate or unknown
                    // names fall through to the reset branch.
                    if (listGoodsType != null && listGoodsType.Count == 1)
                    {
                        dgv_Main["分类ID", i].Value = listGoodsType[0].分类ID;
                        dgv_Main["分类编号", i].Value = listGoodsType[0].分类编号;
                    }
                    else
                    {
                        // Clearing all three cells marks the row as unmatched. The ID of -1 is
                        // what CheckGoodType tests for.
                        dgv_Main["商品分类", i].Value = null;
                        dgv_Main["分类ID", i].Value = -1;
                        dgv_Main["分类编号", i].Value = System.DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// 通过商品分类编号（若存在）获取分类
        /// </summary>
        /// <param name="TypeNumber">商品分类编号</param>
        /// <returns>若存在则返回分类，若不存在则返回空</returns>
        private o_GoodsType get_oGoodsType_分类编号(string TypeNumber)
        {
            // Returns the first category whose code is exactly equal to the given code, or null
            // when none matches.
            for (int i = 0; i < _osGoodsType_分类编号.objs.Length; i++)
            {
                if (_osGoodsType_分类编号.objs[i].分类编号 == TypeNumber)
                {
                    return _osGoodsType_分类编号.objs[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 通过商品分类名称获取分类
        /// </summary>
        /// <param name="TypeName">商品分类名称</param>
        /// <returns>若只有一个同名分类则返回该分类，否则返回空</returns>
        private List<o_GoodsType> get_oGoodsType_分类名称(string TypeName)
        {
            List<o_GoodsType> oGoodsTypes = new List<o_GoodsType>();
            for (int i = 0; i < _osGoodsType_分类名称.objs.Length; i++)
            {
                if (_osGoodsType_分类名称.objs[i].名称 == TypeName)
                {
                    oGoodsTypes.Add(_osGoodsType_分类名称.objs[i]);
                }
            }
            // A list with a single entry is returned only when the name is unique. Zero or several
            // matches both give null, so names that are ambiguous are never assigned.
            if (oGoodsTypes.Count == 1)
            {
                return oGoodsTypes;
            }
            return null;
        }

        #region 批量选择商品分类

        #region 商品分类批量选择
        private void btn_全选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(true);
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            setDgv_全选或全不选(false);
        }

        private void setDgv_全选或全不选(bool selectAll)
        {
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Row selection is what Set_设置分类 acts on, so selecting all rows makes the next
                // chosen category apply to every row.
                this.dgv_Main.Rows[i].Selected = selectAll;
            }
        }

        /// <summary>
        /// 选择分类后更新选中行的商品分类
        /// </summary>
        /// <param name="oGoodsType"></param>
        private void Set_设置分类(o_GoodsType oGoodsType)
        {
            if (oGoodsType == null)
            {
                MyMessageBox.ShowInformation("请选择商品分类！");
                return;
            }
            // With no rows selected, nothing is changed and no message is shown.
            if (dgv_Main.SelectedRows.Count <= 0) return;
            for (int i = 0; i < dgv_Main.SelectedRows.Count; i++)
            {
                // All three category cells are written together, keeping the name, ID and code
                // consistent for each selected row.
                dgv_Main.SelectedRows[i].Cells["商品分类"].Value = oGoodsType.名称;
                dgv_Main.SelectedRows[i].Cells["分类ID"].Value = oGoodsType.分类ID;
                dgv_Main.SelectedRows[i].Cells["分类编号"].Value = oGoodsType.分类编号;
            }
            return;
        }

        /// <summary>
        /// 显示分类树选择分类
        /// </summary>
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // The dialog is created once and reused until it is disposed. This way the Boiled
            // handler is attached only once per dialog instance.
            if (_FrmD_SelectType == null || _FrmD_SelectType.IsDisposed)
            {
                _FrmD_SelectType = new FrmD_SelectGoodsType();
                _FrmD_SelectType._CheckBoxes = false;
                _FrmD_SelectType._CanEditTree = true;
                _FrmD_SelectType.TopMost = true;
                _FrmD_SelectType._is注册事件 = true;
                _FrmD_SelectType.Boiled += new FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
                // As an owned form, the dialog stays above this form and is minimized along with
                // it.
                this.AddOwnedForm(_FrmD_SelectType);
            }
            _FrmD_SelectType.Show();
        }
        private void _FrmD_SelectType_Boiled(object sender)
        {
            if (_FrmD_SelectType != null)
            {
                // The dialog's current category is applied to whatever rows are selected when the
                // event fires. A null category shows the prompt in Set_设置分类.
                Set_设置分类(_FrmD_SelectType._oGoodsType);
            }
        }

        private void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_SelectType != null)
            {
                // The dialog is disposed only if it is still visible when this form closes.
                if (_FrmD_SelectType.Visible)
                {
                    _FrmD_SelectType.Dispose();
                }

            }
        }
        #endregion
        #endregion
    }
}
