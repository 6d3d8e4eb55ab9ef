/*
 * Builds SQL filter text and fills the two grids of the goods-selection dialog: the goods list and
 * the stock-by-location list for the chosen item. Refresh_商品资料列表 uppercases the code box and stops
 * when refreshing is switched off or no filter is chosen. Otherwise it joins the condition from
 * get_商品属性条件 with the rule's ShowGoods value and an optional warehouse clause, then binds the
 * result to dgv_Goods. refresh_当前库存列表及图片 loads stock rows for the current goods row, and set_设置选中行
 * selects the first row with positive stock. Both refreshes read the shared _rule field, which
 * _Do_恢复窗口参数初始值 clears, so _rule must be assigned again before either refresh runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 选择商品操作窗口，内有左、右两部分内容。
    /// 左边：显示商品分类树
    /// 右边：显示添加商品的列表操作
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Resets per-use fields so the dialog can be reused. The batch-add checkbox is ticked when
        /// the stored global setting, read as Int16, is non-zero; with the default "0" it stays
        /// unticked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void _Do_恢复窗口参数初始值()
        {
            _IniCode = "";   
            _oLib = null;
            _IsHave_低于进价销售权 = false;
            _商品ID = 0;
            _oGoods = null;
            _Dgv_当前选中 = null;
            chk_批量添加商品.Checked = Convert.ToInt16(Frame.IniSetting.LoadGlobalSet("B30_533_销售配置扩充选项", "B30_3_销售管理配置_批量新增", "0")) != 0;
            _dgv_Main = null;
            _strType = "";
            _IsHave_修改销售价权 = false;
            _oNowLib = null;
            _sNowControl = "rb_按分类树";
            _rule = null;
            _IsHave_进价利润查看权 = false;
            return;
        }

        /// <summary>
        /// 根据类型获取右边商品显示列表的查询条件。
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string get_商品属性条件()
        {
            string str= "";
            // Backslashes and single quotes are doubled so the typed text can sit inside the
            // quoted SQL literals built below; for example, O'K becomes O''K.
            string text = txt_编码.Text.Replace("\\", "\\\\").Replace("'", "''");
            if (this.rb_按编码.Checked)
            {
                // The two code-search modes are told apart by comparing the radio button's caption
                // with a resource string.
                if (this.rb_按编码.Text == GetResourceString(41378))
                {
                    str += GetResourceString(41634) + text + "' ";
                    str += GetResourceString(41700) + text + "' ";
                    str += GetResourceString(41756) + text + GetResourceString(41808);
                    str += GetResourceString(41818);
                    // When UseMultiCode is 1 and the contains option is off, a goods row matches
                    // if any of its extra codes starts with the trimmed text, through a prefix
                    // LIKE.
                    if (Frame.global_Set.UseMultiCode == 1)
                    {
                        if (Frame.global_Set.is_启用条码包含功能)
                            str += GetResourceString(41856) + text.Trim() + GetResourceString(41808);
                        else
                            str += " and exists (select * from t_Goods_Multicode where 商品ID=t.编号 and Code like '" + text.Trim() + "%' ) ";
                    }
                    else
                    {
                        if (Frame.global_Set.is_启用条码包含功能)
                            str += GetResourceString(41856) + text.Trim() + GetResourceString(41808);
                        else
                            str += GetResourceString(41910) + text.Trim() + GetResourceString(41920);
                    }
                    str += GetResourceString(41928);
                }
                else
                {
                    str += GetResourceString(41936) + text + "' ";
                    str += GetResourceString(41994) + text + GetResourceString(42048);
                }
            }
            // A category condition is added only for a non-root tree node that carries a tag, so
            // level 0 adds no category clause.
            if (this.rb_按分类树.Checked && this.Tree_Goods.SelectedNode != null && this.Tree_Goods.SelectedNode.Level != 0 && this.Tree_Goods.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_Goods.SelectedNode.Tag;
                str += " and 属性='" + goodsType.ToString() + "' ";
            }
            // This clause is appended in every mode, so the returned condition is never empty.
            str += " and 属性 <> '公司产品'"; //这里的商品不包括公司产品
            return str;
        }


        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_商品资料列表()
        {
            // Assigning the uppercased Text can move the caret, so SelectionStart is set back to
            // the end. This runs even when refreshing is disabled.
            txt_编码.Text = txt_编码.Text.ToUpper();
            txt_编码.SelectionStart = txt_编码.Text.Length;
            if (!this._Is_允许刷新Dgv数据)
            {
                return;
            }
            // An empty code search, or no node or the root node in tree mode, clears the grid
            // instead of querying.
            if (this.rb_按编码.Checked && txt_编码.Text.Trim() == "")
            {
                this.dgv_Goods.DataSource = null;
                return;
            }
            if (this.rb_按分类树.Checked && (this.Tree_Goods.SelectedNode == null || this.Tree_Goods.SelectedNode.Level == 0))
            {
                this.dgv_Goods.DataSource = null;
                return;
            }
            string str = this._rule.ShowGoods;
            string str2 = get_商品属性条件();
            string str3 = "";
            // The warehouse clause is added only when a warehouse is set and ShowGoods differs
            // from the resource value.
            if (this._oLib != null && this._rule.ShowGoods != GetResourceString(42118))
            {
                str3 = GetResourceString(42130) + this._oLib.仓库ID.ToString();
            }
            Parameters.db_NowLib db_NowLib = new Parameters.db_NowLib();
            bool No_selete = this._rule.isShow_虚拟库存;
            DataSet ds = db_NowLib.Get_商品资料列表(str2, str, str3, No_selete, global_Set.type_显示虚拟库存方式, this._rule.isShow_不计算库存的商品);
            if (ds != null && ds.Tables[0] != null)
            {
                this.dgv_Goods.DataSource = ds.Tables[0];
                // The goods ID is reset after new rows are bound, because the earlier selection no
                // longer applies.
                this._商品ID = 0;
            }
            else
            {
                this.dgv_Goods.DataSource = null;
            }
            setCurrentValue_Lib("当前库位商品信息已经搜索完毕");
        }

        /// <summary>
        /// 刷新当前库存数量列表。
        /// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void refresh_当前库存列表及图片()
        {
            // The picture window is refreshed first, even when no goods row is current.
            if (this._FrmD_商品图片 != null && this._FrmD_商品图片.Visible)
            {
                this.Show_商品图片();
            }
            if (this.dgv_Goods.CurrentRow == null)
            {
                this.dgv_NowLib.DataSource = null;
                return;
            }
            // The stock filter is limited to the current goods row, and also to the selected
            // warehouse when one is set.
            int o_Goods_ID = Convert.ToInt32(this.dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            string str = "and `商品ID`=" + o_Goods_ID.ToString();
            if (this._oLib != null)
            {
                str = str + "  and library_id=" + this._oLib.仓库ID.ToString();
            }
            string text = this._rule.ShowGoods;

            DataSet ds = new Parameters.db_NowLib().Get_当前库存列表(str, text, this._rule.isShow_虚拟库存, global_Set.type_显示虚拟库存方式);
            if (ds == null)
            {
                this.dgv_NowLib.DataSource = null;
                return;
            }
            string value = "";
            // Remembers the location value of the old current stock row before rebinding, so the
            // same location can be reselected afterwards.
            if (this.dgv_NowLib.CurrentRow != null)
            {
                value = this.dgv_NowLib.CurrentRow.Cells[GetResourceString(42240)].Value.ToString();
            }
            this.dgv_NowLib.DataSource = ds.Tables[0];
            // The grid stays hidden while set_设置选中行 moves the selection, then is shown again.
            this.dgv_NowLib.Visible = false;
            this.set_设置选中行(this.dgv_NowLib);
            this.dgv_NowLib.Visible = true;
            // For sales outbound, the remembered location is replaced by that of the first row
            // whose stock column is positive.
            if (this._rule != null && this._rule.thisType == enum_选择商品类型.销售出库)
            {
                foreach (DataGridViewRow row in this.dgv_NowLib.Rows)
                {
                    if (Convert.ToDecimal(row.Cells[GetResourceString(42252)].Value) > 0m)
                    {
                        value = row.Cells[GetResourceString(42240)].Value.ToString();
                        break;
                    }
                }
            }
            if (value != "")
            {
                int i = 0;
                // The loop does not break, so if several rows hold the same location value, the
                // last one becomes the current cell.
                while (i < this.dgv_NowLib.Rows.Count)
                {  //选中当前库位的商品库存行
                    if (this.dgv_NowLib.Rows[i].Cells[GetResourceString(42240)].Value.ToString() == value)
                    {
                        this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[i].Cells[GetResourceString(42252)];
                    }
                    i++;
                }
            }
        }


        /// <summary>
        /// 在指定datagridview中设置选中行：默认选中第一个库存大于0 的行
        /// 若没有库存大于0的行，则选中第一行
        /// </summary>
        /// <param name="dgv_NowLib"></param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            // flag records whether a positive-stock row was found, and num holds that row's index;
            // num stays 0 otherwise.
            bool flag = false;
            int num = 0;
            // Returns without selecting anything when the grid has no data source or no rows.
            if (dgv_NowLib.DataSource == null)
            {
                return;
            }
            if (dgv_NowLib.Rows.Count <= 0)
            {
                return;
            }
            decimal d = 0m;
            int num2 = 0;
            while (num2 < dgv_NowLib.Rows.Count)
            {
                // Stock is converted with Convert.ToInt32, so 0.4 rounds to 0 and does not count
                // as positive.
                d = Convert.ToInt32(dgv_NowLib.Rows[num2].Cells[GetResourceString(42252)].Value);
                if (d > 0m)
                {
                    dgv_NowLib.Rows[num2].Selected = true;     //设置为选中状态
                    flag = true;
                    num = num2;
                    break;
                }
                num2++;
            }
            // If no row has positive stock, row 0 is selected and num remains 0.
            if (!flag)  //都是库存为0或负数，默认选择第一个
                dgv_NowLib.Rows[0].Selected = true;

            // The row at num becomes current, at the stock column: the first positive-stock row,
            // or row 0.
            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[num].Cells[GetResourceString(42252)];
        }
        /// <summary>
        /// Every resource-string lookup above goes through this method, which returns the string
        /// stored under the given integer id.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
