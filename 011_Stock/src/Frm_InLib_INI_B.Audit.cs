/*
 * Handles the action buttons and grid keys of an initial-stock inbound voucher form: auditing,
 * printing, deleting, and cell movement in dgv_Main. Audit and print first save pending edits with
 * SavePiaoSoldalixData, then reload the voucher by ID into _oPiaoIn so later steps act on stored
 * data. _WindowState gates each path: after a save, "添加" becomes "修改", and a successful audit sets
 * "查看" and locks the controls.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region 按钮事件

        //审核
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Audit only runs for a voucher in status "UU"; any other status returns without a
            // message.
            if (_oPiaoIn.票状态 != "UU")
            {
                return;
            }
            if (_WindowState == "查看")
            {
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("请输入库存数量", _PiaoType);
                dgv_Main.Focus();
                return;
            }
            // A date later than today aborts the audit silently, with no message shown.
            if (dtp_日期.Value.Date > DateTime.Now.Date)
            {
                return;
            }
            // An empty string means the header passed its checks; when the message names the
            // warehouse, the warehouse combo is re-enabled so it can be corrected.
            string _msg = check_PiaoInfo();
            if (_msg != "")
            {
                MessageBox.Show(_msg + "，请检查", _PiaoType);
                if (_msg.Contains("仓库"))
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Focus();
                }
                return;
            }
            // Detail-line problems are only a warning: the user may continue with OK, but Cancel
            // is the default button, so pressing Enter stops the audit.
            string _soldalixMsg = check_SoldalixInfo();
            if (_soldalixMsg != "")
            {
                if (MessageBox.Show(_soldalixMsg, "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    dgv_Main.Focus();
                    return;
                }
            }
            //保存               
            string _strMsg = SavePiaoSoldalixData();
            //检查
            if (_strMsg != "")
            {
                MessageBox.Show(_strMsg, _PiaoType);
                dgv_Main.Focus();
                return;
            }
            // Once saved, the voucher exists in storage, so add mode turns into modify mode and
            // later saves go against the same ID.
            if (_WindowState == "添加")
            {
                _WindowState = "修改";
            }
            Parameters.o_Piao_In _o票据;
            // Reloads the saved voucher by its ID; a null result stops the audit before anything
            // is posted.
            _o票据 = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (_o票据 == null)
            {
                MessageBox.Show("修改的票据已终止,无法打印", _PiaoType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Drops the time part so the form's date compares by day only.
            _o票据.日期 = _o票据.日期.Date;
            _oPiaoIn = _o票据;

            Parameters.o_Lib _oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (_oLib == null)
            {
                cb_仓库.SelectAll();
                this.txt_仓库.Tag = this.cb_仓库.SelectedValue;
                MessageBox.Show("仓库不存在");
                return;
            }

            // This final confirmation comes after the save, so cancelling here leaves the edits
            // saved but not audited.
            if (MessageBox.Show("确定审核入库吗?", "审核", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Posts the voucher with initialization method B; a non-empty strMsg in the returned
            // struct means the audit failed and the form stays editable.
            Parameters.stru_付款返回 _stru付款返回 = (Parameters.stru_付款返回)
    AuditPurchaseInbound(_o票据.入库票ID.ToString(), null, Parameters.Enum_库存初始化方式.库存初始化方式B);
            if (_stru付款返回.strMsg != "")
            {
                MessageBox.Show(_stru付款返回.strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reloads again so _oPiaoIn carries the status written by the audit.
            _oPiaoIn = (Parameters.o_Piao_In)
                biz_Piao_In.Query_oByID(_o票据.入库票ID.ToString());

            _WindowState = "查看";

            setControlsReadOnly();

            // 播放动画
            PlayDongHua(_PiaoType, (int)_oPiaoIn.入库票ID, (int)_oPiaoIn.入库票ID);

        }
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // In view mode the stored voucher is already current, so printing skips the save and
            // reload.
            if (_WindowState != "查看")
            {
                string msg = SavePiaoSoldalixData();//保存时打印的是修改前的票据，所以修改时先保存
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
                Parameters.o_Piao_In _o票据;
                _o票据 = (Parameters.o_Piao_In)
                    biz_Piao_In.Query_oByID(
                    _oPiaoIn.入库票ID.ToString());
                if (_o票据 == null)
                {
                    MessageBox.Show("修改的票据已终止,无法打印", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_WindowState == "添加")
                {
                    this._WindowState = "修改";
                }
                _oPiaoIn = _o票据;
            }

            // The print ID comes from _PiaoInID, not from the reloaded _oPiaoIn.
            PrintInitialization(ParseInt(_PiaoInID), printType.打印);
        }

        //删除
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // "U4" vouchers are refused before the confirmation prompt appears.
            if (_oPiaoIn.票状态 == "U4")
            {
                MessageBox.Show("单据已经入账,无法删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("确定要删除该单据吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // An ID of 0 means the voucher was never saved, so nothing is deleted in storage, but
            // the form still marks itself deleted and closes.
            if (_oPiaoIn.入库票ID != 0)
            {
                int _票据id = _oPiaoIn.入库票ID;
                string _msg = (string)DeletePurchaseInbound(_票据id.ToString());
                if (_msg != "")
                {
                    MessageBox.Show(_msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _oPiaoIn = null;
            }
            _isDel = true;

            this.Close();
        }

        #endregion

        /// <summary>
        /// Returns true whenever the detail-line query for this voucher ID gives a non-null result.
        /// </summary>
        private bool checkGoods(int piaoId)
        {
            return biz_Soldalix_In.Query_osByCond("入库票ID=" + piaoId) != null;
        }

        /// <summary>
        /// Left and Right move one cell while the grid has focus or is editing, Escape is swallowed
        /// when the grid has focus, and Return moves forward with the extra flag set; with no
        /// current cell, Return falls through to the default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Frm_InLib_Edit.set_移动单元格(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Frm_InLib_Edit.set_移动单元格(dgv_Main, 1, false);
                    return true;
                }
            }
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Frm_InLib_Edit.set_移动单元格(dgv_Main, 1, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
