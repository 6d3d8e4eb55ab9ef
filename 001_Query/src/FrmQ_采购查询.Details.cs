/*
 * Builds a filter fragment from the detail-tab controls, loads purchase detail rows into grids,
 * and keeps the grouping choice in the shared _flowType field. getMingXiCond joins a date range,
 * optional supplier, pinyin prefix, storage, the store-type clause from AddCond, the MagicQuery
 * where text and the ticket state. RefreshData_AllMingXi passes that fragment to the data layer
 * and writes row counts and column sums to the footer. The query handlers call getValue_分组名称
 * first, so _flowType is current before AddCond reads it. Selecting a row in the ticket grid
 * reloads that ticket's lines into the lower grid.
 */
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Common;

namespace Query
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        #region "明细查询"
        private string getMingXiCond()
        {
            string cond = "";
            string[] str = new string[5];
            // The fragment starts with a Between range on 入库式, formatted as yyyy-MM-dd strings
            // taken from the picker's begin and end dates.
            str[0] = "入库式 Between '";
            str[1] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd");
            str[2] = "' AND '";
            str[3] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            str[4] = "'";
            cond = string.Concat(str);
            // The filter is added only when the box is checked and the text is non-empty; it uses
            // the ID of the supplier picked in the dialog, not the typed text.
            if (cb_供应商_采购明细.Checked && txt_供应商_采购明细.Text != "")
                cond += " AND pi.Supplier_ID=" + _oSupplier_采购明细.供应商ID.ToString();
            if (txt_拼音码明细.Text != "")
                cond += " AND pi.PinYinShort like '" + txt_拼音码明细.Text.Replace("'", "''") + "%'";
            // The placeholder text means no storage was chosen, so no storage filter is added.
            if (cb_仓库_明细.Text != "请选择仓库")
                cond += " AND pi.Storage_ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);

            // AddCond also changes the caption as a side effect, and its clause depends on
            // _flowType.
            cond += AddCond();

            cond += " " + Query_采购明细.getWhere();
            // A value of -1 means all states; any other value is placed unchanged inside the IN
            // list.
            if (cb_明细票状态.SelectedValue != null && cb_明细票状态.SelectedValue.ToString() != "-1")
                cond += " AND pi.Piao_State in (" + cb_明细票状态.SelectedValue.ToString() + ")";

            return cond;
        }
        /// <summary>
        /// 刷新明细的数据
        /// </summary>
        private void RefreshData_MingXi()
        {
            #region "加载明细数据"
            DataSet ds = null;
            // With no current ticket row, ds stays null and the detail grid is cleared.
            if (dgv_票.CurrentRow != null)
            {
              ds = new db_Soldalix_In().SelectSoldalixInfoByPiaoID(dgv_票.CurrentRow.Cells["入库票ID"].Value.ToString());
            }
            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }
            dgv_明细.DataSource = ds.Tables[0];
            #endregion
        }
        void RefreshData_AllMingXi()
        {
            #region "查询全部明细到全部明细表"
            DataSet ds = null;
            string cond = "";
            // A null result clears both the grid and the total text.
            ds = new db_Piao_In().selectPiaoSoldalixByCond_无票状态(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                // Example footer: 合计：3 条  数量：12.50. The #####0.00 format keeps at least one
                // integer digit and two decimals, so 0.5 shows as 0.50.
                txt_明细合计.Text = "合计：" + dgv_全部明细.RowCount + " 条";
                // Each sum is added only for a column that exists and is visible.
                if (dgv_全部明细.Columns.Contains("入库式") && dgv_全部明细.Columns["入库式"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "  数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "入库式", "").ToString("#####0.00");
                if (dgv_全部明细.Columns.Contains("重量") && dgv_全部明细.Columns["重量"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "  重量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "重量", "").ToString("#####0.00");
                // 副数量 is summed only when the global secondary-unit setting is "1".
                if (global_Set.Is_启用副单位 == "1" && dgv_全部明细.Columns.Contains("副数量") && dgv_全部明细.Columns["副数量"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + "  副数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "副数量", "").ToString("#####0.00");
            }
            cond = "入库式 Between '"
                        + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd")
                        + "' AND '"
                        + dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            // The export tool button gets the date-range text as its header and the footer totals
            // as its end text.
            dgvToolButton_采购明细.TheHeaderText = cond;
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
            #endregion
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // Adding suppliers is disabled in the picker; closing it without a choice leaves the
            // earlier supplier and text unchanged.
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if(frm.oSupplier!=null)
            {
                _oSupplier_采购单 = frm.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.名称;
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }

        /// <summary>
        /// This picker fills the detail-tab supplier, which getMingXiCond reads, while the one
        /// above fills the order-tab supplier.
        /// </summary>
        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if( frm.oSupplier != null)
            {
                _oSupplier_采购明细 = frm.oSupplier;
                txt_供应商_采购明细.Text = _oSupplier_采购明细.名称;
            }
        }

        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称( cb_分组查询);
        }

        /// <summary>
        /// 根据进来的不同类型来调整查询分组的下拉的内容
        /// </summary>
        private void Show_分组查询(int flowType)
        {
            // Both group combos get the same text from _flowType; case 3 and unknown values both
            // show 审单人.
            switch (_flowType)
            {
                case 1://采购单
                    cb_分组查询.Text = "票据";
                    cb_分组查询_采购明细.Text = "票据";
                    break;
                case 2:
                    cb_分组查询.Text = "供应商";
                    cb_分组查询_采购明细.Text = "供应商";

                    break;
                case 3:
                    cb_分组查询.Text = "审单人";
                    cb_分组查询_采购明细.Text = "审单人";
                    break;
                case 4:
                    cb_分组查询.Text = "商品";
                    cb_分组查询_采购明细.Text = "商品";
                    break;
                case 5:
                    cb_分组查询.Text = "客户";
                    cb_分组查询_采购明细.Text = "客户";
                    break;
                default:
                    cb_分组查询.Text = "审单人";
                    cb_分组查询_采购明细.Text = "审单人";
                    break;
            }  
        }

        private void cb_分组查询_采购明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称( cb_分组查询_采购明细);
        }

        /// <summary>
        /// 获取分组名称的数据 并赋值
        /// </summary>
        private void getValue_分组名称(ComboBoxEx Name)
        {
            // The mapping is 商品→4, 客户→5, 票据→1, 供应商→2; any other text, 审单人 included, gives -1.
            string name = Name.Text;
            if(name == null)
            {
                _flowType = -1;
            }
            else if(name =="商品")
            {
                _flowType = 4;
            }
            else if(name =="客户")
            {
                _flowType = 5;
            }
            else if(name =="票据")
            {
                _flowType = 1;//采购单
            }
            else if(name =="供应商")
            {
                _flowType = 2;
            }
            else
            {
                _flowType = -1;
            }
        }

       /// <summary>
       /// 查询窗口文本更改事件
       /// </summary>
               private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret, so its position is saved and restored after
            // uppercasing.
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = pos;
        }

               private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
               {
                   int pos = txt_拼音码明细.SelectionStart;
                   txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
                   txt_拼音码明细.SelectionStart = pos;
               }

               //增加查询条件
               private string AddCond()
               {
                   string cond = "";
                   // A value of -1 hits the default, which adds no store-type filter. For example,
                   // 供应商 sets _flowType to 2, which gives " AND p.Store_Type =2 " and the caption
                   // 采购查询 - 采购入库.
                   switch (_flowType)
                   {
                       case 0://采购单
                           cond += " AND p.Store_Type  = 0";
                           lb_Caption.Text = "采购查询";
                           break;
                       case 1:
                           cond += " AND p.Store_Type = 1";
                           lb_Caption.Text = "采购退货";
                           break;
                       case 2:
                           cond += " AND p.Store_Type =2 ";
                           lb_Caption.Text = "采购查询 - 采购入库";
                           break;
                       case 3:
                           lb_Caption.Text = "采购查询";
                           break;
                       case 4:
                           cond += " AND p.Store_Type = 0 ";
                           lb_Caption.Text = "采购入库";
                           break;
                       case 5:
                           cond += " AND p.Store_Type in (0,2) ";
                           lb_Caption.Text = "采购查询 - 采购入库";
                           break;
                       default:
                           lb_Caption.Text = "采购查询";
                           break;
                   }
                   return cond;
               }

               private void Query_采购明细_MagicQuery查询事件()
               {
                   // _flowType is updated from the detail combo before the condition is built,
                   // because AddCond reads it.
                   this.getValue_分组名称(cb_分组查询_采购明细);
                    RefreshData_AllMingXi();
               }

               private void Query_采购单_MagicQuery查询事件()
               {
                   // The ticket tab does the same with its own combo before calling
                   // RefreshData_Piao.
                   this.getValue_分组名称(cb_分组查询);
                   this.RefreshData_Piao();
               }
        
        #endregion


          
    }
}
