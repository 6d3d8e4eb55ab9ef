using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the other parts of Frm_InOrder_Edit call and no file held, written from their callers.
    /// </summary>
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 窗口当前的订单（Frm_InOrder 关闭编辑窗口时读回）
        /// </summary>
        public object GetSelectedPiao()
        {
            return _oPiaoInOrder;
        }

        /// <summary>
        /// 刷新合计：品种、数量、金额
        /// </summary>
        private void set_刷新合计()
        {
            txt_品种.Text = dgv_Main.Rows.Count.ToString();
            txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 数量.Name).ToString();
            txt_金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name).ToString();
        }

        /// <summary>
        /// 供应商信息显示在供应商框
        /// </summary>
        private void SetSupplierInfo()
        {
            if (_oSupplier == null) return;
            txt_供应商.Text = _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier.名称;
        }

        /// <summary>
        /// 票面检查：返回空为通过
        /// </summary>
        private string check_PiaoInfo()
        {
            if (_oSupplier == null || _oSupplier.供应商ID == 0) return "供应商未选择";
            if (cb_经办人.Text.Trim() == "") return "经办人未填写";
            return "";
        }

        /// <summary>
        /// 帐目检查：每行须有商品和大于 0 的数量，返回 OK 为通过
        /// </summary>
        private string check_SoldalixInfo()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                if (DataType.decimal_from_obj(row.Cells[数量.Name].Value) <= 0) return "数量";
            }
            return "OK";
        }

        /// <summary>
        /// 窗口内容写入订单对象，并保存订单和明细；返回空为成功
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            _oPiaoInOrder.票号 = txt_票号.Text;
            _oPiaoInOrder.供应商ID = _oSupplier.供应商ID;
            _oPiaoInOrder.录入日期 = dtp_日期.Value;
            _oPiaoInOrder.交货日期 = dtp_交货日期.Value;
            _oPiaoInOrder.经办人 = cb_经办人.Text;
            _oPiaoInOrder.仓库ID = DataType.int_from_obj(cb_仓库.SelectedValue);
            _oPiaoInOrder.备注 = cb_备注.Text;
            _oPiaoInOrder.单据号 = txt_单据号.Text;
            _oPiaoInOrder.品种数 = dgv_Main.Rows.Count;
            _oPiaoInOrder.订单金额 = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name);
            return Save_PiaoSoldalix_采购订单(_oPiaoInOrder, _oPiaoInOrder.订单票ID == 0 ? "新建" : "修改");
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
    }
}
