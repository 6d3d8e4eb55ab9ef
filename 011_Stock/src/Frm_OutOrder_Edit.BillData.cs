using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the other parts of Frm_OutOrder_Edit call and no file held, written from their callers.
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 保存方式：saveRow 比较的两个 editType 值；行的 要保存吗 列为 Update_Save 时按修改保存
        /// </summary>
        static class SaveMode
        {
            public const string New_Save = "新建";
            public const string Update_Save = "编辑";
        }

        /// <summary>
        /// 顾客的商品价格：零售价，按顾客类型的折扣（大于 0 时）计算
        /// </summary>
        private decimal Get_顾客商品价格(string str_顾客ID, string str_商品ID)
        {
            o_Goods oGoods = biz_Goods.Query_oByID(str_商品ID);
            if (oGoods == null) return 0;
            o_Customer oCustomer = biz_Customer.Query_oByID(str_顾客ID);
            o_CustomerType oType = oCustomer == null || oCustomer.顾客类型ID < 1 ? null : biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
            if (oType == null || oType.折扣 <= 0) return oGoods.零售价;
            return oGoods.零售价 * oType.折扣;
        }

        /// <summary>
        /// 顾客名称后显示的顾客类型折扣
        /// </summary>
        private string GetCustomerZheKou()
        {
            if (_oCustomerType == null || _oCustomerType.折扣 <= 0) return "";
            return "(" + _oCustomerType.类型名称 + " " + _oCustomerType.折扣.ToString("0.##") + ")";
        }

        /// <summary>
        /// 刷新合计：品种、数量、金额
        /// </summary>
        private void set_刷新合计()
        {
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows) if (!row.IsNewRow) n++;
            txt_品种.Text = n.ToString();
            txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 数量.Name).ToString();
            txt_销售金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name).ToString();
        }

        /// <summary>
        /// 赠品行显示为红色
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                bool is_赠品 = Convert.ToString(row.Cells[赠品标志.Name].Value) == bool.TrueString;
                row.DefaultCellStyle.ForeColor = is_赠品 ? Color.Red : dgv_Main.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// 查看或已审核时锁定编辑控件
        /// </summary>
        private void setControlsReadOnly()
        {
            txt_顾客IME.Enabled = dtp_交货日期.Enabled = dtp_日期.Enabled = cb_业务员.Enabled = false;
            btn_顾客.Enabled = btn_销售收款.Enabled = btn_删除单据.Enabled = false;
            btn_选择商品.Visible = cb_备注.Visible = btn_小资料.Visible = false;
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            dgv_Main.Columns[btn_删除行.Name].Visible = false;
            btn_回收站.Enabled = false;
        }

        /// <summary>
        /// 帐目检查：每行须有商品和大于 0 的数量；返回空为通过
        /// </summary>
        private string check_SoldalixInfo()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (DataType.int_from_obj(row.Cells[商品ID.Name].Value) < 1) return "商品";
                if (DataType.decimal_from_obj(row.Cells[数量.Name].Value) <= 0) return "数量";
            }
            return "";
        }

        /// <summary>
        /// 售价检查：非赠品行须有售价；返回空为通过
        /// </summary>
        private string check_PriceOut()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (Convert.ToString(row.Cells[赠品标志.Name].Value) == bool.TrueString) continue;
                if (DataType.decimal_from_obj(row.Cells[售价.Name].Value) < 0)
                    return Convert.ToString(row.Cells[品名.Name].Value) + " 售价不能为负";
            }
            return "";
        }

        /// <summary>
        /// 窗口内容写入订单对象，并保存订单和明细；返回空为成功
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            int n = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows) if (!row.IsNewRow) n++;
            _oPiaoOutOrder.顾客ID = _oCustomer.顾客ID;
            _oPiaoOutOrder.票号 = txt_票号.Text;
            _oPiaoOutOrder.录入日期 = dtp_日期.Value;
            _oPiaoOutOrder.交货日期 = dtp_交货日期.Value;
            _oPiaoOutOrder.经办人 = cb_业务员.Text;
            _oPiaoOutOrder.备注 = cb_备注.Text;
            _oPiaoOutOrder.单据号 = txt_单据号.Text;
            _oPiaoOutOrder.品种数 = n;
            _oPiaoOutOrder.订单金额 = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name);
            string msg = Save_PiaoSoldalix_销售订单(_oPiaoOutOrder, _oPiaoOutOrder.订单票ID == 0 ? SaveMode.New_Save : SaveMode.Update_Save);
            if (msg == "") _PiaoOutID = _oPiaoOutOrder.订单票ID.ToString();
            return msg;
        }

        /// <summary>
        /// 当前单元格向左/右移动 step 列（跳过隐藏列），toNextRow 时行末转到下一行首列
        /// </summary>
        private void Dgv_MoveCell(DataGridView dgv, int step, bool toNextRow)
        {
            if (dgv.CurrentCell == null) return;
            dgv.EndEdit();
            int row = dgv.CurrentCell.RowIndex, col = dgv.CurrentCell.ColumnIndex + step;
            while (col >= 0 && col < dgv.ColumnCount && !dgv.Columns[col].Visible) col += step;
            if (col >= dgv.ColumnCount && toNextRow && row + 1 < dgv.RowCount)
            {
                row++;
                col = 0;
                while (col < dgv.ColumnCount && !dgv.Columns[col].Visible) col++;
            }
            if (col >= 0 && col < dgv.ColumnCount) dgv.CurrentCell = dgv.Rows[row].Cells[col];
        }

        /// <summary>
        /// 回收站菜单项：把回收的行放回表格
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = (DataGridViewRow)((ToolStripItem)sender).Tag;
            _lst_回收项.Remove(row);
            deleted_帐.Remove(getCellText(row.Cells[订单帐ID.Name]));
            dgv_Main.Rows.Add(row);
            if (_lst_回收项.Count == 0) btn_回收站.Enabled = false;
            set_刷新合计();
        }
    }
}
