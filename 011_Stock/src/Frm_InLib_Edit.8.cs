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
                info += "编号：" + _oSupplier.Number;
                info += "\r\n余额：" + _oSupplier.YuE;
                info += "\r\n助记码：" + _oSupplier.ZhuJiMa;

                decimal 折 = 1;
                // A discount of zero is treated as unset, so the ratio falls back to 1/100 rather
                // than showing 0.
                if (_oSupplier.ZheKouDianShu != 0)
                {
                    折 = _oSupplier.ZheKouDianShu;
                }
                // The stored discount is in points out of 100, e.g. 85 gives 0.85, and the "#"
                // format then shows "1" after rounding.
                decimal 折扣比 = 折 / 100;
                info += "\r\n折扣比：" + 折扣比.ToString("#");

                // A supplier whose BianHao is below 1 gets only a warning in the tooltip and none
                // of the built-up details.
                if (_oSupplier.BianHao < 1)  //供应商填写的是 姓名；不是编号 不符合业务逻辑
                {
                    this.balloonTip_供应商.SetBalloonText(this.txt_供应商,"供应商不合理");
                    return;
                }
                info += "\r\n结转日期：" + _oSupplier.GuoSoldalixRiQi.ToString("yyyy-MM-dd");

                info += "\r\n地址：" + _oSupplier.地址;
                info += "\r\n电话：" + _oSupplier.联系电话;
                info += "\r\nEmail：" + _oSupplier.Email;
                info += "\r\n传真：" + _oSupplier.Fax;
                info += "\r\n手机：" + _oSupplier.Mobilephone;
                info += "\r\n开户信息：" + _oSupplier.KaiHuXinXi;
            }
            else
            {
                return;
            }

            // Reaching here requires a non-null supplier, because the null branch returns early.
            string msg = "供应商信息：" + info + "\r\n\r\n" +"供应商拼音码：" + _oSupplier.拼音码;
            this.balloonTip_供应商.SetBalloonText(this.txt_供应商, msg);
        }

        private void PlayDongHua(string PiaoType,decimal jinE, decimal qianKuan)
        {
            // DoEvents between prompts lets the form repaint and handle input while each sound
            // call runs on the UI thread.
            Application.DoEvents();

            // Only purchase stock-in documents get the total, amount-owed and debt prompts; the
            // other document types each play one fixed sound, and an unrecognised type plays
            // nothing.
            if (PiaoType == o_Piao_In.Enum_表名称.采购入库.ToString())
            {
                Frame.clsSound.PlaySoundCurrencyVariety();
                Frame.clsSound.PlaySoundCurrencyMoneySum(Globalization_International.m_G.gStr_订单总额_中.ToString() + ":" + jinE.ToString("N"));
                Application.DoEvents();
                Frame.clsSound.PlaySoundCurrencyMoneySum(Globalization_International.m_G.gStr_订单欠额_中.ToString() + ":" + qianKuan.ToString("N"));
                Application.DoEvents();

                // The debt prompt plays only when something is still owed; a zero or negative
                // amount owed stays silent.
                if (qianKuan > 0)
                {
                    Frame.clsSound.PlaySoundCurrencyMoneySum(Globalization_International.m_G.gStr_订单欠款_中.ToString());
                    Application.DoEvents();
                }
           }
            else if (PiaoType == o_Piao_In.Enum_表名称.采购单.ToString())
            {
                Frame.clsSound.PlaySoundCurrencyPurchase();
            }
            else if (PiaoType == o_Piao_In.Enum_表名称.采购退货.ToString())
            {
                Frame.clsSound.PlaySoundCurrencyPurchaseTuiHuo();
            }
            else if (PiaoType == o_Piao_In.Enum_表名称.调拨单.ToString())
            {
                Frame.clsSound.PlaySoundCurrencyDiaoBo();
            }

            Application.DoEvents();
        }

        private string SavePiaoSoldalixData()
        {
            string err="";

            // A supplier object left over after the text box was cleared is not saved; the header
            // then records supplier 0.
            if (_oSupplier != null && this.txt_供应商.Text != "")
            {
                _oPiaoIn.供应商ID = _oSupplier.BianHao;
            }
            else
            {
                _oPiaoIn.供应商ID = 0;
            }

            // The warehouse is taken from the combo's selected item and parsed as an integer, so
            // that item's text must be numeric or Convert throws. An empty warehouse text saves 0.
            _oPiaoIn.cangKuID = (cb_仓库.SelectedItem == null || this.txt_仓库.Text == "") ? 0 : Convert.ToInt32(cb_仓库.SelectedItem.ToString());
            _oPiaoIn.resMd5 = Sys.Get_MD5(this.dgv_Main);

            _oPiaoIn.operatorName = Frame.global_Set.sNowOperatorName;
            _oPiaoIn.piaoJuHao = txt_单据号.Text;

            // An automatic number placeholder is replaced by a number issued for this document
            // type's number field; an empty result aborts the save before anything is written.
            if (_oPiaoIn.piaoJuHao == Parameters.Constant_Parm.RecordID_Auto)
            {
                string filedName = "";

                // For an unrecognised document type the field name stays empty and the request is
                // made with it.
                if (_PiaoType == o_Piao_In.Enum_表名称.采购入库.ToString())
                {
                    filedName = Parameters.Constant_Parm.Grid_cgrkh.采购入库号.ToString();
                }
                else if (_PiaoType == o_Piao_In.Enum_表名称.采购单.ToString())
                {
                    filedName = Parameters.Constant_Parm.Grid_cgd.采购单编号.ToString();
                }
                else if (_PiaoType == o_Piao_In.Enum_表名称.采购退货.ToString())
                {
                    filedName = Parameters.Constant_Parm.Grid_cgthd.采购退货单编号.ToString();
                }
                else if (_PiaoType == o_Piao_In.Enum_表名称.调拨单.ToString())
                {
                    filedName = Parameters.Constant_Parm.Grid_dbdh.调拨单号.ToString();
                }

                _oPiaoIn.piaoJuHao = QueryData_采购入库.GetNo(Sys.Get_MD5(this.dgv_Main), filedName);
             
                if (_oPiaoIn.piaoJuHao == "")
                {
                    return "流水单号申请失败！";
                }
            }

            // The business serial id always mirrors the final document number, so it is set only
            // after any automatic number is issued.
            _oPiaoIn.YeWuLiuShuiId = _oPiaoIn.piaoJuHao;

         
            DateTime dt = this.dtp_日期.Value;
            // Only the date part is stored, so the time of day on the picker is dropped.
            _oPiaoIn.riQi = dt.Date;

            _oPiaoIn.caiGouYuan = this.txt_采购员.Text;
            _oPiaoIn.beiZhu = this.cb_备注.Text;
        
            _oPiaoIn.单据标记 =Parameters.Constant_Parm.RecordState_Normal;

            #region 采购--退货--入库--单
            if (_PiaoType == o_Piao_In.Enum_表名称.采购单.ToString())
            {
              
                err = Save_PiaoSoldalix_采购单(_oPiaoIn,_WindowState);

            }
            else if (_PiaoType == o_Piao_In.Enum_表名称.采购退货.ToString())
            {
              
                err = Save_PiaoSoldalix_采购退货(_oPiaoIn,_WindowState);
             
            }
            else if (_PiaoType == o_Piao_In.Enum_表名称.采购入库.ToString())
            {
                // A stock-in document records itself as its own source, type plus its own number.
                _oPiaoIn.sourceTableName = _PiaoType;
                _oPiaoIn.sourceNo = _oPiaoIn.piaoJuHao;

                err = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);

            }
            else if (_PiaoType == o_Piao_In.Enum_表名称.调拨单.ToString())
            {
               
                err = Save_PiaoSoldalix_调拨单(_oPiaoIn,_WindowState);

            }
            #endregion
            // After a first successful save the new ID is kept, so the form stops treating the
            // document as new.
            if (err==""&&_WindowState == My_HeardAccount.Enum_WindowState.New.ToString())
            {
                _PiaoInID = _oPiaoIn.入库票ID.ToString();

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
            // The grid keeps one extra row beyond the goods, so the item count is Rows.Count - 1;
            // a grid with only that row blanks all totals.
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
            this.txt_数量.Text = Sys.获取合计(this.dgv_Main, Constant_Parm.Grid_Shangpin.数量, "").ToString(Constant_Parm.格式_数量);
            this.txt_金额.Text = Sys.获取合计(this.dgv_Main, Constant_Parm.Grid_Shangpin.金额, "").ToString(Constant_Parm.格式_金额);
        }

        private void btn_新单_Click(object sender, EventArgs e)
        {
            // While editing, this button only switches the controls into edit mode and never
            // starts a new document.
            if (_myBusyState ==  My_System.BusyState_功能.编辑状态)
            {
                this.setControlsEdit();  
                return;
            }

            // A nonzero quantity total counts as unsaved work. Yes holds the document first, No
            // discards it, and Cancel keeps it.
            if (Sys.获取合计(this.dgv_Main, Constant_Parm.Grid_Shangpin.数量, "")> 0)
            {
                string msg = "单据正在编辑中，并且尚未保存，是否提交保存未保存的数据";
                string mes = ("是否现在保存？\r\n选“否”直接转入新单操作");

                DialogResult dr = Sys.ShowMessage_YesNo_IsShow(msg, mes, false);
                if (dr ==  DialogResult.Yes)
                {
                    // A failed hold stops the switch so the current document is not lost.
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

                DialogResult dr = Sys.ShowMessage_YesNo(msg, "",false);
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

                if (this.deleted_帐.Count >= 1)
                {
                    // Pending ids are deleted in descending order before the list is cleared.
                    var cm_ids = from cm_id in deleted_帐.OfType<string>() orderby cm_id descending select cm_id;

                    foreach (string s in cm_ids)
                    {
                        Query_图片Temp.Delete_品种(s);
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
                if (Sys.UserControlLoaded(Constant_Parm.TxtLostFocus.txtChuaiQuBianMaNum) == false)
                {
                    Set_TxtLostFocusChanges(Constant_Parm.TxtLostFocus.txtChuaiQuBianMaNum, false);
                }

                ReLoad();               
                ReSet_btn_选择商品_position();
                SetFirstFocus();

                // If no number can be shown for the new document, it returns without the success
                // message and without marking the form as new.
                if (新建显示_票号() == false)
                    return;

                _WindowState = My_HeardAccount.Enum_WindowState.New.ToString();
                msg1 = "数据重置成功！";
                _is_进行了直接开新单操作 = true;

            }
            catch (Exception ex2)
            {
                msg1 = ex2.Message;
            }

           Sys.ShowMessage(msg1); 
           
        }
    }
}
