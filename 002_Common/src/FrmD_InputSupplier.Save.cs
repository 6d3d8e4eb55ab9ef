using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Writes the supplier (Input: a new row; Revise: the row of _oSupplier), then on Input the
        /// additional-information rows gathered in ListSupplierAppend.
        /// </summary>
        private bool Save()
        {
            if (txt_名称.Text.Trim() == "")
            {
                lb_Msg.Text = "名称不能为空!";
                txt_名称.Focus();
                return false;
            }
            o_Supplier supplier = _strOperatorType == "Revise" ? _oSupplier : new o_Supplier();
            supplier.名称 = txt_名称.Text.Trim();
            supplier.拼音码 = txt_拼音码.Text.Trim();
            supplier.供应商分类 = txt_供应商分类.Text;
            supplier.地址 = txt_地址.Text;
            supplier.联系人 = txt_联系人.Text;
            supplier.联系电话 = txt_联系电话.Text;
            supplier.联系电话2 = txt_联系电话2.Text;
            supplier.税号 = txt_税号.Text;
            supplier.账号 = txt_帐号.Text;
            supplier.供应商备注 = txt_供应商备注.Text;
            supplier.已停用 = chk_已停用.Checked ? 1 : 0;
            supplier.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
            // Shown as a share (0.95), stored as a percentage (95).
            supplier.采购折扣 = DataType.strToDecimal(txt_采购折扣.Text) * 100M;
            if (_strOperatorType == "Input")
            {
                supplier.期初应付额 = DataType.strToDecimal(txt_期初应付额.Text);
                supplier.期初预付额 = DataType.strToDecimal(txt_期初预付额.Text);
                int id = 0;
                if (!biz_Supplier.Add(supplier, ref id))
                {
                    lb_Msg.Text = "保存失败!";
                    return false;
                }
                supplier.供应商ID = id;
                foreach (o_SupplierAppend append in ListSupplierAppend)
                {
                    append.供应商ID = id;
                    biz_SupplierAppend.Add(append);
                }
            }
            else if (!biz_Supplier.Modify(supplier))
            {
                lb_Msg.Text = "保存失败!";
                return false;
            }
            _oSupplier = supplier;
            return true;
        }

        /// <summary>Shows the supplier's additional-information rows.</summary>
        private void refresh_Dgv详细信息()
        {
            dgv_Main.DataSource = null;
            os_SupplierAppend appends = biz_SupplierAppend.Query_osByCond("供应商ID=" + ID_供应商);
            if (appends != null) dgv_Main.DataSource = appends.objs;
        }

        /// <summary>
        /// Adds an additional-information row through FrmD_添加名称信息: for a saved supplier it is
        /// written at once, for a new one it waits in ListSupplierAppend until Save.
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商新增详细信息;
            frm._ID_供应商 = ID_供应商;
            frm._is_新增资料 = ID_供应商 == "";
            if (frm.ShowDialog() != DialogResult.OK) return;
            if (frm._is_新增资料)
            {
                ListSupplierAppend.Add(frm._oSupplierAppend);
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListSupplierAppend.ToArray();
                return;
            }
            refresh_Dgv详细信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            o_SupplierAppend append = (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem;
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_供应商修改详细信息;
            frm._oSupplierAppend = append;
            frm._ID_供应商 = ID_供应商;
            frm._is_新增资料 = ID_供应商 == "";
            if (frm.ShowDialog() != DialogResult.OK) return;
            if (frm._is_新增资料) dgv_Main.Refresh(); else refresh_Dgv详细信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null) return;
            o_SupplierAppend append = (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem;
            if (MessageBox.Show("确定删除[" + append.名称 + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (ID_供应商 == "")
            {
                ListSupplierAppend.Remove(append);
                dgv_Main.DataSource = null;
                dgv_Main.DataSource = ListSupplierAppend.ToArray();
                return;
            }
            biz_SupplierAppend.Delete(append.信息ID.ToString());
            refresh_Dgv详细信息();
        }
    }
}
