/*
 * Backs a stock-in bill edit form. It builds the supplier tooltip, copies the form's header fields
 * into the bill object and saves them, and sums the grid into totals boxes. The new-bill button
 * offers to save unsaved work, deletes the entries queued in deleted_帐, and reloads the form.
 * _oSupplier, _oPiaoIn, _WindowState and _PiaoInID are shared across these methods. A successful
 * first save switches the state from "添加" to "修改".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit :Frame.FrmBaseSizeFrame
    {
        private void SetSupplierInfo()
        {
            string info = "";
            if (_oSupplier != null)
            {
                info += "编号：" + _oSupplier.供应商ID;
                info += "\r\n应付额：" + _oSupplier.应付额;
                info += "\r\n助记码：" + _oSupplier.拼音码;

                decimal 折 = 1;
                // A discount of zero is treated as unset, so the ratio falls back to 1 rather
                // than showing 0.
                if (_oSupplier.采购折扣 != 0)
                {
                    折 = _oSupplier.采购折扣;
                }
                // "0.##" drops trailing zeros, so 0.85 shows "0.85" and 1 shows "1".
                info += "\r\n折扣比：" + 折.ToString("0.##");

                // A supplier whose ID is below 1 gets only a warning in the tooltip and none
                // of the built-up details.
                if (_oSupplier.供应商ID < 1)  //供应商填写的是 姓名；不是编号 不符合业务逻辑
                {
                    // Returning here skips the header at the end, so the tooltip holds only this
                    // warning.
                    this.balloonTip_供应商.SetBalloonText(this.txt_供应商,"供应商不合理");
                    return;
                }

                info += "\r\n地址：" + _oSupplier.地址;
                info += "\r\n电话：" + _oSupplier.联系电话;
                info += "\r\n电话2：" + _oSupplier.联系电话2;
                info += "\r\n联系人：" + _oSupplier.联系人;
                info += "\r\n账号：" + _oSupplier.账号;
            }
            else
            {
                // With no supplier the balloon text is left untouched, so any earlier tooltip
                // stays.
                return;
            }

            // The mnemonic code appears twice: once inside info and again on its own line at the
            // end.
            string msg = "供应商信息：" + info + "\r\n\r\n" +"供应商拼音码：" + _oSupplier.拼音码;
            this.balloonTip_供应商.SetBalloonText(this.txt_供应商, msg);
        }

        /// <summary>
        /// Sound prompts of the audited bill (total, amount owed). The sound player they call
        /// (Frame.clsSound with Globalization_International's spoken texts) is in no file of this
        /// program, so only the repaint between prompts is left.
        /// </summary>
        private void PlayDongHua(string PiaoType,decimal jinE, decimal qianKuan)
        {
            Application.DoEvents();
        }

        private string SavePiaoSoldalixData()
        {
            string err="";

            // A supplier object alone is not enough: a cleared supplier text box saves 0 even if a
            // supplier was picked earlier.
            if (_oSupplier != null && this.txt_供应商.Text != "")
            {
                _oPiaoIn.供应商ID = _oSupplier.供应商ID;
            }
            else
            {
                _oPiaoIn.供应商ID = 0;
            }

            // The warehouse is the combo's selected value. An empty warehouse text saves 0.
            _oPiaoIn.仓库ID = (cb_仓库.SelectedItem == null || this.txt_仓库.Text == "") ? 0 : cb_仓库.GetInt();

            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.单据号 = txt_单据号.Text;
            _oPiaoIn.入库方式 = _PiaoType;

            // A bill without a number gets the next number of the stock-in bills for its date; an
            // empty result aborts the save before anything is written.
            if (_oPiaoIn.票号 == null || _oPiaoIn.票号 == "")
            {
                _oPiaoIn.票号 = Biz_Common.SelectMaxNum("入库票表", this.dtp_日期.Value);
             
                if (_oPiaoIn.票号 == "")
                {
                    return "流水单号申请失败！";
                }
            }

            DateTime dt = this.dtp_日期.Value;
            // Only the date part is stored, so the picker's time of day is dropped.
            _oPiaoIn.日期 = dt.Date;

            _oPiaoIn.采购员 = this.txt_采购员.Text;
            _oPiaoIn.备注 = this.cb_备注.Text;

            err = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);

            // The save call signals success with an empty string. After the first successful save
            // the form keeps the new ID and switches to "修改", so the next save does not insert the
            // bill again.
            if (err==""&&_WindowState == "添加")
            {
                _PiaoInID = _oPiaoIn.入库票ID.ToString();
                _WindowState = "修改";

                this.refresh_票显示();
            }

            if (err.Length < 1)
            {
                err = "";
            }

            return err;
        }

        private void set_刷新合计()
        {
            // The count minus one is shown as the number of items, so 4 grid rows show "3". With
            // one row or fewer, all three totals are cleared instead.
            if (this.dgv_Main.Rows.Count > 1)
            {
                this.txt_品种.Text = (this.dgv_Main.Rows.Count - 1).ToString();
            }
            else
            {
                this.txt_品种.Text = "";
                this.txt_数量.Text = "";
                this.txt_金额.Text = "";
                return;
            }
            // Quantity drops trailing zeros while amount keeps two decimals, so 12.5 shows as
            // "12.5" and as "12.50".
            this.txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "数量").ToString("0.##");
            this.txt_金额.Text = Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "金额").ToString("0.00");
        }

        private void btn_新单_Click(object sender, EventArgs e)
        {
            // In view mode the button only makes the controls editable and starts no new bill.
            if (_WindowState == "查看")
            {
                this.setControlsEdit();  
                return;
            }

            // A positive grid quantity counts as unsaved work. Yes saves and stops if that fails,
            // No discards it, and Cancel stops.
            if (Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "数量") > 0)
            {
                string msg = "单据正在编辑中，并且尚未保存，是否提交保存未保存的数据";
                string mes = ("是否现在保存？\r\n选“否”直接转入新单操作");

                DialogResult dr = MessageBox.Show(msg + "\r\n" + mes, "", MessageBoxButtons.YesNoCancel);
                if (dr ==  DialogResult.Yes)
                {
                    if (Do_挂单() == false)
                        return;
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }               
            }
            else if (_oPiaoIn.入库票ID > 0)
            {
                string msg = ("请保存当前单据，再转入下一单操作。\r\n");

                DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    if (Do_挂单() == false)
                        return;
                }
            }

            try
            {
                this.DeleteDgvErrorRows();  
                _PiaoInID = "";

                // Queued entry IDs are deleted in descending string order, and the list is cleared
                // after all of them are processed.
                if (this.deleted_帐.Count >= 1)
                {
                    var cm_ids = from cm_id in deleted_帐.OfType<string>() orderby cm_id descending select cm_id;

                    foreach (string s in cm_ids)
                    {
                        biz_Soldalix_In.Delete(s);
                    }

                    this.deleted_帐.Clear();
                }

                _oPiaoIn = null;
                _oSupplier = null;
            }
            catch (Exception)
            {

            }        

            string msg1 = "";
            try
            {
                ReLoad();               
                ReSet_btn_选择商品_position();
                SetFirstFocus();

                // If showing the new number fails, the method returns without setting "添加" or
                // showing a message.
                if (新建显示_票号() == false)
                    return;

                _WindowState = "添加";
                msg1 = "数据重置成功！";
                _is_进行了直接开新单操作 = true;

            }
            catch (Exception ex2)
            {
                msg1 = ex2.Message;
            }

           // Shows either the success text or the exception message from the reload.
           MessageBox.Show(msg1); 
           
        }
    }
}
