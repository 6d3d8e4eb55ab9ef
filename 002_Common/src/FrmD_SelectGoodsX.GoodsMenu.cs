/*
 * Handles a goods selection dialog's focus highlighting, customer price history and goods menu
 * actions. Focus moves among the category tree, the stock grid and the goods grid, and the active
 * one is marked with a single-line panel border. The edit menu actions read the selected row's
 * 商品ID, load that goods record, open FrmD_InputGoods in 新增 or 修改 mode, and reload the goods list
 * unless that dialog is cancelled. Only one picture window is kept, in _FrmD_商品图片; it is recreated
 * on each show and owned by this dialog.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;

namespace Common
{
    /// <summary>
    /// 自定义商品选择器
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 属性设定方法

        /// <summary>
        /// 设置窗体焦点控件,仅可设置为当前库、商品分类树或商品资料列表
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void set_窗体焦点控件(string NowControl)
        {
            // The name is stored before the switch, so an unrecognised name is still recorded even
            // though it changes no borders or tab stops.
            _sNowControl = NowControl;

            switch (NowControl)
            {
                case "dgv_NowLib":
                    panel_Tree.Style.Border = eBorderType.None;
                    panel_NowLib.Style.Border = eBorderType.SingleLine;
                    panel_Goods.Style.Border = eBorderType.None;
                    dgv_NowLib.TabStop = true;
                    dgv_Goods.TabStop = false;
                    // Focus moves only in tree selection mode; in code mode only the border and
                    // tab stops change.
                    if (rb_按分类树.Checked)
                    {
                        dgv_NowLib.Focus();
                    }
                    break;
                case "dgv_Goods":
                    panel_Tree.Style.Border = eBorderType.None;
                    panel_Goods.Style.Border = eBorderType.SingleLine;
                    panel_NowLib.Style.Border = eBorderType.None;
                    dgv_NowLib.TabStop = false;
                    dgv_Goods.TabStop = true;
                    if (rb_按分类树.Checked)
                    {
                        dgv_Goods.Focus();
                    }
                    break;
                case "controlContainerItem1":
                    panel_Tree.Style.Border = eBorderType.SingleLine;
                    panel_Goods.Style.Border = eBorderType.None;
                    panel_NowLib.Style.Border = eBorderType.None;
                    dgv_NowLib.TabStop = false;
                    dgv_Goods.TabStop = false;
                    // Unlike the two grids, the tree takes focus whatever the selection mode.
                    Tree_Goods.Focus();
                    break;
                default: break;
            }

            // The button's visibility comes from the border just set, not from NowControl, so for
            // an unknown name it follows whichever panel was highlighted before.
            txt_编码.ButtonCustom.Visible = panel_Goods.Style.Border == eBorderType.SingleLine;
        }
        #endregion

        #region 窗体辅助方法
        /// <summary>
        /// 查询商品历史价格,如果没有找到，则不显示
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void ShowHistoryPrice()
        {
            // A customer ID below 1 means there is no customer to look up, so the price box is
            // cleared and hidden, and panel_History is left as it is.
            if ((dgv_Goods.RowCount < 1) || (dgv_Goods.SelectedRows.Count < 1) || (_rule.int_顾客ID < 1))
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;

            string sCellValue = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            // The lookup is a filter string, e.g. goods 17 for customer 5 gives " and 商品ID=17 and
            // 顾客ID=5".
            string sCellValue1 = " and 商品ID=" + sCellValue + " and 顾客ID=" + _rule.int_顾客ID.ToString();
            o_HistoryPrice oHistoryPrice = biz_HistoryPrice.Query_oByCond(sCellValue1);

            if (oHistoryPrice == null)
            {
                txt_历史价.Text = "";
            }
            else
            {
                // For example, a price of 12.5 shows as 上次售价:￥12.50, followed by the purchase date
                // in yyyy-MM-dd form.
                txt_历史价.Text = "上次售价:￥" + oHistoryPrice.购买价格.ToString("0.00")
                    + "  日期:" + oHistoryPrice.购买时间.ToString("yyyy-MM-dd");
            }

            txt_历史价.Visible = true;
        }

        /// <summary>
        /// 获取商品数据表和库存数据表某个字段值
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string setCurrentValue_Good(string CellName)
        {
            string sValue="";

            // Both grids need a selected row, even though only the goods grid is read; otherwise
            // the result is an empty string.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1)
                return sValue;
            if (dgv_NowLib.RowCount < 1 || dgv_NowLib.SelectedRows.Count < 1)
                return sValue;

            sValue = dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
            
            return sValue;
        }

        /// <summary>
        /// 获取商品库存表某个字段值
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string setCurrentValue_Lib(string CellName)
        {
            string sValue = "";
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1)
                return sValue;
            if (dgv_NowLib.RowCount < 1 || dgv_NowLib.SelectedRows.Count < 1)
                return sValue;

            // Passes the same two-grid guard as setCurrentValue_Good, but reads the cell from the
            // stock grid.
            sValue =  dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
            return sValue;
        }

        /// <summary>
        /// 将文本转为SQL字符串常量内容(单引号加倍)
        /// </summary>
        private static string ToSqlLiteralText(string value)
        {
            // Doubling each quote keeps the text inside a quoted SQL literal; for example A'B
            // becomes A''B, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 当选择方式时，只保留选择方式的填入位置，其它位置清空值
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons are checked here, so the mode follows whichever one is selected.
            // Switching to tree mode first clears the code text and the history price text.
            if (rb_按编码.Checked == true)
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }

            if (rb_按分类树.Checked == true)
            {
                txt_编码.Text = "";
                txt_历史价.Text = "";
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        /// <summary>
        /// 编码输出型查询：输入编码或名称，则按此编码或名称查询，显示的商品品种，然后查询库存，查选活动
        /// 编码供键盘方式查询模式：输入编码或名称，则仅定位到输入的查询项，且显示在库存查询列表中
        ///                         按功能键或刷新时，则按此编码或名称查询
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // Each edit resets _KeyEnter_Num to Refresh. The goods list is queried at once only
            // when _queryStyle is 0; any other style leaves the query to a later refresh.
            _KeyEnter_Num = KeyEnterNumber.Refresh;

            //编码查询方式,当为编码查询输出时才可触发查询
            if(_queryStyle==0)
                Refresh_商品资料列表();
        }

        /// <summary>
        /// 弹出商品菜单
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets place the menu above the button with their right edges aligned. For
            // example, a 200-wide menu over an 80-wide button gives x = -120 and y = minus the
            // menu height.
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width-btn_商品菜单.Width), -Menu_商品菜单.Height);
            Menu_商品菜单.Show(btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
        }

        #region 菜单事件
        /// <summary>
        /// 复制新增商品信息
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            #region 权限判断
            //判断有无权限
            if (biz_Right.os_NowOperatorRights.HaveRight("商品信息录入", "新增") == false)
            {
                // Permission is checked against the 商品信息录入 / 新增 right before any row is read.
                MessageBoxEx.Show("您没有此项操作权限");
                return;
            }

            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            #endregion

            // _商品ID is set from the selected row before the record is loaded. Convert.ToInt32
            // throws if the cell text is not numeric.
            string sNumber = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(sNumber);

            //获取商品资料
            o_Goods oG = biz_Goods.Query_oByID(sNumber);
            if (oG == null)
            {
                MessageBoxEx.Show("未找到所选商品的资料");
                return;
            }
            // The copy starts with an empty barcode, and FrmD_InputGoods receives it with operator
            // type 新增.
            oG.条码 = "";

            FrmD_InputGoods fci = new FrmD_InputGoods();
            fci._oGoods = oG;
            fci._strOperatorType = "新增";
            fci._GoodsTypeNumber = oG.分类编号;

            //获取商品分类的信息
            o_GoodsType oGT = biz_GoodsType.Query_oByCond("分类编号='" + ToSqlLiteralText(oG.分类编号) + "'");
            // The category name is passed only when the category lookup finds a row; otherwise the
            // form gets only the category number.
            if (oGT != null)
            {
                fci._GoodsTypeName = oGT.名称;
            }

            // Only Cancel skips the reload; any other dialog result refreshes the goods list.
            if (fci.ShowDialog() == DialogResult.Cancel)
                return;

            //刷新列表
            Refresh_商品资料列表();
        }

        /// <summary>
        /// 修改商品资料
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            #region 权限判断
            //判断有无权限
            if (biz_Right.os_NowOperatorRights.HaveRight("商品信息录入", "新增") == false)
            {
                MessageBoxEx.Show("您没有此项操作权限");
                return;
            }

            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            #endregion

            string sNumber = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(sNumber);

            //获取商品资料
            o_Goods oG = biz_Goods.Query_oByID(sNumber);
            if (oG == null)
            {
                MessageBoxEx.Show("未找到所选商品的资料");
                return;
            }

            FrmD_InputGoods fci = new FrmD_InputGoods();
            fci._oGoods = oG;
            // The same loaded record is passed unchanged, with operator type 修改 instead of 新增.
            fci._strOperatorType = "修改";
            fci._GoodsTypeNumber = oG.分类编号;

            //获取商品分类的信息
            o_GoodsType oGT = biz_GoodsType.Query_oByCond("分类编号='" + ToSqlLiteralText(oG.分类编号) + "'");
            if (oGT != null)
            {
                fci._GoodsTypeName = oGT.名称;
            }

            // As with copying, only Cancel skips the goods list reload.
            if (fci.ShowDialog() == DialogResult.Cancel)
                return;

            //刷新列表
            Refresh_商品资料列表();
        }

        #endregion        

        /// <summary>
        /// 显示商品图片
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            try
            {
                Show_商品图片();
            }
            catch (Exception error)
            {
                // Any exception raised while building the picture window is shown to the user as
                // its full text rather than propagating.
                MessageBoxEx.Show(error.ToString());                
            }
        }

        /// <summary>
        /// 显示商品图片
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void Show_商品图片()
        {
            // Any earlier picture window is closed first, so at most one is open at a time.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
            //实例化图片窗体，设置所属窗体，并显示窗体
            _FrmD_商品图片 = new FrmD_商品图片();
            // The group name comes from the owner's full type name, so an unset Owner throws here,
            // and the click handler's catch reports it.
            _FrmD_商品图片._groupName = this.Owner.GetType().FullName;
            // As an owned form, the picture window stays in front of this dialog and closes with
            // it.
            this.AddOwnedForm(_FrmD_商品图片);
            // The window title shows the current row's 商品ID, or 无 when there is no current row.
            _FrmD_商品图片.Text = dgv_Goods.CurrentRow == null ? "无" : dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString();
            _FrmD_商品图片.Visible = true;
            _FrmD_商品图片.BringToFront();
            // Activation returns to the dialog after the picture window is shown, and reset_返回上级焦点
            // then restores the focus.
            this.Activate();

            this.reset_返回上级焦点();
        }

        #endregion
    }
}
