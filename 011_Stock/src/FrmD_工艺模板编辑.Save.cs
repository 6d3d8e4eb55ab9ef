/*
 * Validates and saves a process template edited in two grids, one for materials and one for
 * products, inside one database transaction. Save writes the header record, deletes the detail IDs
 * queued in _lst_删除明细ID, then calls Save_明细 for the material grid and then the product grid. Any
 * failure is thrown, rolled back, and returned as the message; an empty string means success. A
 * state cell on each row (unchanged, add, modify) decides what Save_明细 writes, and the context
 * menu handlers update that state or queue IDs. Check_数量 is separate validation that Save does not
 * call itself.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Stops at the first row whose quantity is zero or negative, shows a message, and selects
        /// that cell; a null quantity cell also fails, since Convert.ToDecimal gives 0 for null.
        /// The suffix argument is appended to each column prefix, so one method serves both grids.
        /// </summary>
        private bool Check_数量(DevComponents.DotNetBar.Controls.DataGridViewX dgv, string str_原料或产品)
        {
            decimal dec_数量 = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                dec_数量 = Convert.ToDecimal(r.Cells[Package_Operation.Gy_dgvColumn_数量 + str_原料或产品].Value);
                if (dec_数量 <= 0)
                {
                    MessageBox.Show(str_原料或产品 + Package_Operation.const_str_gyMsgPrefix + r.Cells[Package_Operation.Gy_dgvColumn_名称 + str_原料或产品].Value.ToString() + Package_Operation.const_str_gyShuLiangError);
                    dgv.Focus();
                    dgv.ClearSelection();
                    r.Cells[Package_Operation.Gy_dgvColumn_数量 + str_原料或产品].Selected = true;
                    return false;
                }

                // Only material rows need a warehouse, so product rows skip the check below.
                if (str_原料或产品 != Biz_Operation.const_str_YuanLiao)
                    continue;

                // A null cell and an empty name both count as a missing warehouse.
                if (r.Cells[Package_Operation.Gy_dgvColumn_仓库].Value == null ||
                    r.Cells[Package_Operation.Gy_dgvColumn_仓库].Value.ToString() == "")
                {
                    MessageBox.Show(str_原料或产品 + Package_Operation.const_str_gyMsgPrefix + r.Cells[Package_Operation.Gy_dgvColumn_名称 + str_原料或产品].Value.ToString() + Package_Operation.const_str_gyLibEmpty);
                    return false;
                }
            }

            return true;
        }

        string Save()
        {
            string result = "";
            // In add mode a fresh object replaces any loaded one before the header fields are
            // copied in.
            if (_str_新增或修改 == Biz_Operation.const_str_Add)  //若为新增
                _oGongyi = new o_Gongyi(); //新增
            _oGongyi.工艺名称 = txt_工艺名称.Text;
            _oGongyi.备注 = txt_备注.Text; //备注
            _oGongyi.是否停用 = (chk_停用.Checked ? Biz_Operation.const_str_Yes : Biz_Operation.const_str_No);
            // The transaction starts before the try, and every path inside it either reaches
            // Commit or throws into RollBack.
            Frame.Database.base_db.dbFunction.BeginTransaction(); //启动事务

            try
            {
                int int_gongyiId = 0;
                // Add runs only in add mode while no ID has been assigned, and its new ID comes
                // back through the ref argument. Every other case updates the existing header.
                if (_str_新增或修改 == Biz_Operation.const_str_Add && _oGongyi.工艺ID == 0) 
                {
                    //新增保存
                    if (biz_Gongyi.Add(_oGongyi, ref int_gongyiId) == false)
                        throw (new Exception(_str_新增或修改 + "保存生产裁切工艺错误"));

                    _oGongyi.工艺ID = int_gongyiId;
                }
                else if (biz_Gongyi.Modify(_oGongyi) == false)  //修改
                {
                    throw new Exception("修改生产裁切工艺错误");
                }

                // Saved lines removed from the grids go in the same transaction as the rest.
                foreach (int int_明细ID in _lst_删除明细ID)
                    if (biz_GongYi_Detail.Delete(int_明细ID.ToString()) == false)
                        throw new Exception("删除工艺明细错误");

                // Materials are written before products. Each call returns "" or an error text,
                // which is rethrown so the catch rolls everything back.
                result = Save_明细(dgv_原料, Biz_Operation.const_str_YuanLiao, _oGongyi.工艺ID);
                int_gongyiId = _oGongyi.工艺ID;
                // Detail rows were just keyed on this ID, so a header still at 0 is treated as a
                // failed save.
                if (int_gongyiId == 0)
                    throw new Exception("没有成功保存");
                if (result != "")
                    throw new Exception(result);

                result = Save_明细(dgv_产品, Biz_Operation.const_str_ChanPin, _oGongyi.工艺ID);
                if (result != "")
                    throw new Exception(result);

                //公共**************************************************
                Frame.Database.base_db.dbFunction.Commit();
                //公共**************************************************
                result = "";
            }
            catch (Exception ex)
            {
                // The exception text becomes the return value, so the caller sees a non-empty
                // string on failure.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Walks every row and skips unchanged ones. For each other row it builds a detail object
        /// from the row's cells and Tag, then adds or modifies it according to the state cell. It
        /// returns at the first failure with a message built from the action, the row kind and the
        /// row name. Rows whose state is neither add nor modify are built but not written.
        /// </summary>
        private string Save_明细(DevComponents.DotNetBar.Controls.DataGridViewX dgv, string str_原料或产品,int int_工艺ID)
        {
            o_GongYi_Detail oGongYi_Detail = null;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The state cell must hold a value, because ToString is called on it directly.
                if (r.Cells[Package_Operation.Gy_dgvColumn_状态 + str_原料或产品].Value.ToString() == Biz_Operation.const_str_NoChange)
                    continue;

                oGongYi_Detail = new o_GongYi_Detail();
                oGongYi_Detail.工艺ID = int_工艺ID;
                // A loaded row carries its 工艺明细ID in Tag, which Modify's update is keyed on.
                oGongYi_Detail.工艺明细ID = Convert.ToInt32(r.Tag);
                oGongYi_Detail.商品ID = Convert.ToInt32(r.Cells[Package_Operation.Gy_dgvColumn_产品ID + str_原料或产品].Value);
                oGongYi_Detail.数量 = Convert.ToDecimal(r.Cells[Package_Operation.Gy_dgvColumn_数量 + str_原料或产品].Value);
                oGongYi_Detail.原料或产品 = str_原料或产品;
                if (str_原料或产品 == Biz_Operation.const_str_YuanLiao)
                {
                    // Only material rows carry a warehouse ID; product rows leave 仓库ID unset.
                    oGongYi_Detail.仓库ID = Convert.ToInt32(r.Cells[Package_Operation.Gy_dgvColumn_仓库ID].Value);
                }

                // An unsaved row usually has no Tag, and Convert.ToInt32 turns null into 0, so its
                // 工艺明细ID is 0 when it goes to Add.
                if (r.Cells[Package_Operation.Gy_dgvColumn_状态 + str_原料或产品].Value.ToString() == Biz_Operation.const_str_Add)
                //新增
                {
                    if (biz_GongYi_Detail.Add(oGongYi_Detail) == false)
                    {
                        return (Biz_Operation.const_str_Add + str_原料或产品 + r.Cells[Package_Operation.Gy_dgvColumn_名称 + str_原料或产品].Value.ToString() + Package_Operation.const_str_gywhDataError);
                    }
                }
                else if (r.Cells[Package_Operation.Gy_dgvColumn_状态 + str_原料或产品].Value.ToString() == Biz_Operation.const_str_Modify)//修改
                {
                    // Modify receives the key name const_str_gyDetailKey alongside the object.
                    if (biz_GongYi_Detail.Modify(oGongYi_Detail, Package_Operation.const_str_gyDetailKey) == false)
                    {
                        return (Biz_Operation.const_str_Modify + str_原料或产品 + r.Cells[Package_Operation.Gy_dgvColumn_名称 + str_原料或产品].Value.ToString() + Package_Operation.const_str_gywhDataError);
                    }
                }
            }

            return "";  //没有错误
        }
        #region "事件处理"
        #region "contextMenuStrip_加工前右键菜单_Opening"
        /// <summary>
        /// Either condition cancels the menu, and neither check clears Cancel, so the menu opens
        /// only when the grid has rows and one is current.
        /// </summary>
        private void contextMenuStrip_加工前右键菜单_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_原料.CurrentRow == null)
            {
                e.Cancel = true;
            }

            if (dgv_原料.Rows.Count < 1)
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region "dgv_原料_CellMouseDown"
        /// <summary>
        /// On a right click the current cell moves to the clicked visible cell, so the menu actions
        /// then apply to that row. Any exception from setting CurrentCell is swallowed.
        /// </summary>
        private void dgv_原料_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (e.RowIndex >= 0)
            {
                try
                {
                    if (dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        dgv_原料.CurrentCell = dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception)
                {
                }
            }

            // Header clicks report index -1, so the menu opens only over a real cell.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            contextMenuStrip_加工前右键菜单.Show(MousePosition.X, MousePosition.Y);
        }
        #endregion
        #region "ToolStripMenuItem_删除_Click"
        /// <summary>
        /// An unsaved row can always be removed; a saved row only when its reference cell is empty,
        /// otherwise removal is refused with a message. A removed saved row is deleted by Save.
        /// </summary>
        private void ToolStripMenuItem_删除_Click(object sender, EventArgs e)
        {
            if (dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_原料状态].Value.ToString() == Biz_Operation.const_str_Add)
                dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);
            else if (string.IsNullOrEmpty(dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_引用].Value.ToString()))
            {
                // The Tag ID is queued before RemoveAt, because CurrentRow points to another row
                // afterwards. The cast requires an int in Tag.
                _lst_删除明细ID.Add((int)dgv_原料.CurrentRow.Tag);
                dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);
            }
            else
                MessageBox.Show(Package_Operation.const_str_gyCannotDelete);
        }
        #endregion
        #region "btn_设置_Click"
        private void btn_设置_Click(object sender, EventArgs e)
        {
            // The offsets place the menu above the button with the right edges aligned. For
            // example, a menu 120 wide over a button 80 wide gives x = -40 and y = -menu height.
            contextMenuStrip_加工前右键菜单.Show(btn_设置, -(contextMenuStrip_加工前右键菜单.Width - btn_设置.Width), -contextMenuStrip_加工前右键菜单.Height);
        }
        #endregion
        #region "ToolStripMenuItem_设置仓库_Click"
        /// <summary>
        /// Opens the warehouse picker modally, and a null selection leaves the row untouched. A
        /// chosen warehouse writes both the ID cell that Save_明细 reads and the name cell that
        /// Check_数量 checks.
        /// </summary>
        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            FrmD_选择仓库 frm = null;

            Parameters.o_Lib o = null;
            if (dgv_原料.Rows.Count < 1)
                return;

            if (dgv_原料.CurrentRow == null)
                return;

            frm = new FrmD_选择仓库();
            frm.ShowDialog();

            o = frm._o_Lib;
            if (o == null)
                return;

            dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_仓库ID].Value = o.仓库ID;
            dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_仓库].Value = o.仓库名称;
            // An unchanged row is marked as modified so that Save_明细 writes it. Rows already
            // marked add or modify keep their state.
            if (dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_原料状态].Value.ToString() == Biz_Operation.const_str_NoChange)
                dgv_原料.CurrentRow.Cells[Package_Operation.Gy_dgvColumn_原料状态].Value = Biz_Operation.const_str_Modify;
        }

        #endregion
        #endregion

        #region "windows生成"

        /// <summary>
        /// Releases the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
