using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame.MyControls;
using Frame;
using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit: FrmBaseSizeFrame
    {
        #region 事件

        /// <summary>
        /// Approval runs in a fixed order: validate, save, check stock and supplier, re-read the
        /// receipt, post it, settle payment or approve, refresh, lock the form, then close. Any
        /// failure returns early and leaves the form open.
        /// </summary>
        private void btn_审核入库_Click( object sender, System.EventArgs e )
        {
            // Only an unapproved receipt can be approved, and an already approved window state is
            // ignored too.
            if( _oPiaoIn.票状态 != global_Cult.Str_未审核 ) {
                return;
            }

            if( _WindowState == global_Cult.Int_审核 ) {
                return;
            }

            // The grid keeps an empty new-entry row, so one row means there are no goods lines.
            if( dgv_Main.RowCount <= 1 ) {
                MessageBox.Show("没有商品明细!", _oPiaoIn.str_ToString());
                dgv_Main.Focus();
                return;
            }

            if( b_pub_CheckDate(dtp_日期.Value) == false ) {
                return;
            }

            string str = check_PiaoInfo();
            if( str != "" ) {
                MessageBox.Show(str + "--", _oPiaoIn.str_ToString());
                // The error text is matched by keyword to put focus on the header field it names.
                if( str.Contains("供应商") ) {
                    txt_供应商IME.Focus();
                }
                if( str.Contains("采购员") ) {
                    cb_采购员.DroppedDown = true;
                    cb_采购员.Focus();
                }
                if( str.Contains("仓库") ) {
                    cb_仓库.DroppedDown = true;
                    cb_仓库.Focus();
                }
                return;
            }

            string _str_check_soldalix = check_SoldalixInfo();
            if( _str_check_soldalix != "" ) {
                MessageBox.Show("商品明细有误!", _oPiaoIn.str_ToString());
                dgv_Main.Focus();
                return;
            }

            if( _PiaoType == db_Piao.str_Catalog_检验入库单 ) {
                str = check_检验数量(dgv_Main);
                if( str != "" ) {
                    MessageBox.Show(str + "--", _oPiaoIn.str_ToString());
                    dgv_Main.Focus();
                    return;
                }
            }

            // Save Data 
            str = SavePiaoSoldalixData();
            if( str != "" ) {
                MessageBox.Show(str, _oPiaoIn.str_ToString());
                dgv_Main.Focus();
                return;
            }

            // After the first save, a new receipt becomes an edit, so a retry after a later
            // failure updates it instead of inserting it again.
            if( _WindowState == global_Cult.Int_新增 ) {
                _WindowState = global_Cult.Int_修改;
            }

            if( _PiaoType == db_Piao.str_Catalog_检验入库单 || _PiaoType == db_Piao.str_Catalog_采购入库单 ) {
                if( b_pub_Check库存(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.仓库ID.ToString(), "入库") == false ) {
                    return;
                }
            }

            if( _PiaoType == db_Piao.str_Catalog_采购入库单 ) {
                if( Check_供应商(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.供应商ID.ToString()) == false ) {
                    return;
                }
            }

            // The receipt is re-read from storage so posting uses the saved values. The time part
            // of the date is dropped so only the day is kept.
            o_Piao_In _o = (o_Piao_In)b_pub_Read_o_Piao_In(" int_Id=" + _oPiaoIn.入库票ID.ToString());
            if( _o == null ) {
                MessageBox.Show("读取单据失败!", _oPiaoIn.str_ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _o.日期 = _o.日期.Date;

            _oPiaoIn = _o;
            str = b_pub_入库(_oPiaoIn.入库票ID, _oPiaoIn.str_ToString(), false);
            if( str != "" ) {
                MessageBox.Show(str, _oPiaoIn.str_ToString());
                dgv_Main.Focus();
                return;
            }

            o_Lib _oLib = (o_Lib)b_pub_Read_o_Lib(_oPiaoIn.仓库ID.ToString());
            if( _oLib == null ) {
                cb_仓库.Refresh();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在!");
                return;
            }

            bool _IsPrint = false;
            stru_付款参数集 _stru_参数集 = new stru_付款参数集();

            // Inspection receipts and retail invoices only need a confirmation and must not have
            // their goods posted already. Other types open the payment dialog, and cancelling it
            // stops before payment or approval.
            if( _PiaoType == db_Piao.str_Catalog_检验入库单 || _PiaoType == db_Piao.str_Catalog_零售开票 ) {
                if( checkGoods(_oPiaoIn.入库票ID) == true ) {
                    MessageBox.Show("商品已入库!");
                    return;
                }

                if( MessageBox.Show("确定审核" + _PiaoType + "吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel )
                    return;
            } else {
                // The balance-payable mode is the default. Only purchase receipts use
                // purchase-payable.
                enumFinanceRec _enum = enumFinanceRec.应付余额;
                if( _PiaoType == db_Piao.str_Catalog_采购入库单 ) {
                    _enum = enumFinanceRec.采购应付;
                }

                FrmD_公共付款对话框 _FrmD_公共付款对话框 = new FrmD_公共付款对话框(_enum, _oSupplier, null, _oPiaoIn);
                _FrmD_公共付款对话框._日期 = dtp_日期.Value.Date;
                _FrmD_公共付款对话框._str_备注 = "";

                if( _FrmD_公共付款对话框.ShowDialog() != DialogResult.Cancel )
                    _stru_参数集 = _FrmD_公共付款对话框._stru_返回参数;
                else
                    return;

                _IsPrint = _FrmD_公共付款对话框._IsPrint;
            }

            string _str_msg = "";
            stru_付款返回 _return = new stru_付款返回();

            // Purchase receipts and purchase returns are approved through the payment call, which
            // also returns the payment record id used for printing. Other types use plain
            // approval.
            if( _PiaoType == db_Piao.str_Catalog_采购退货单 || _PiaoType == db_Piao.str_Catalog_采购入库单 ) {
                _return = (stru_付款返回)b_pub_付款(_o.入库票ID.ToString(), _stru_参数集, Enum_库存初始化方式.不初始化);
                _str_msg = _return.strMsg;
            } else {
                _str_msg = (string)b_pub_审核(_o.入库票ID.ToString());
            }

            if( _str_msg != "" ) {
                MessageBox.Show(_str_msg, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 刷新页面数据
            _oPiaoIn = (o_Piao_In)b_pub_ReadById_o_Piao_In(_o.入库票ID.ToString());

            // The lines are reloaded from storage only for inspection receipts under moving
            // weighted average costing.
            if( _PiaoType == db_Piao.str_Catalog_检验入库单
                && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString() ) {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
                set_刷新合计();
            }

            // The form is marked approved before it is locked, so further clicks on this button
            // return at once.
            _WindowState = global_Cult.Int_审核;

            setControlsReadOnly();

            PlayDongHua(_PiaoType, _oPiaoIn._str_票号, _oPiaoIn.deci_总金额);

            if( _IsPrint ){ // 打印标签
                b_Pub_Print(b_pub_Read_付款记录(_return.Int_付款记录ID.ToString()), printType.打印);
            }

            Close();
        }
        
        private bool checkGoods(int piaoId){
            o_Soldalix_In _o = new o_Soldalix_In();
            _o.入库票ID = piaoId;
            return db_Soldalix_In.b_pub_CheckExist(_o);
        }

        private bool Check_供应商(string str_票id, string str_票供应商id) {

            // A null result means no earlier receipt has a different supplier, so the check
            // passes.
            DataSet _ds = b_Pub_Check_SoldalixDan(new db_Soldalix_In(), str_票id, str_票供应商id);
            if( _ds == null ) {
                return true;
            }
            // With a single mismatch, both supplier names are shown in a yes/no prompt. With
            // several, they are listed in a dialog. Cancel blocks approval in both cases.
            if( _ds.Tables[0].Rows.Count == 1 ) {
                if( MessageBox.Show( _ds.Tables[0].Rows[0]["票供应商名称0"].ToString()
                                          + "\r\n" + _ds.Tables[0].Rows[0]["供应商名称0"].ToString()
                                          + "\r\n以往的入库的供应商不一致。\r\n要继续吗?",
                    "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel ) {
                    return false;
                }

                return true;
            } else {
                FrmD_整单提示 _frm = new FrmD_整单提示();
                _frm._dt = _ds.Tables[0];
                _frm._str_提示 = "当前单据与以往入库的供应商不一样。";
                if( _frm.ShowDialog() == DialogResult.Cancel ) {
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region 右键菜单

        private void btn_选择商品_Click(object sender, EventArgs e) {
            string str_条码 = "";

            if (dgv_Main.CurrentRow == null) {
                SelectGoods(str_条码);
            } else {
                str_条码 = getCellText(dgv_Main.CurrentRow.Cells[ColBarCode.Name]);
                SelectGoods(str_条码);
            }
        }
        
        #endregion

        private void set_重新计算进价() {
            // Prices are recalculated only when the price input setting is "0" and a supplier is
            // chosen.
            if (Frame.global_Set.type_入库价格输入 != "0") {
                return;
            }

            if (_oSupplier == null) {
                return;
            }

            if (dgv_Main.Rows.Count <= 1) {
                return;
            }

            if (MessageBox.Show("将会引起金额的变动，要继续吗?", "询问",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel) {
                return;
            }

            // The new-entry row is skipped. Each real row holds its goods object serialized in the
            // ColProp cell.
            for (int i = 0; i < dgv_Main.Rows.Count; i++) {
                if (dgv_Main.Rows[i].IsNewRow) {
                    continue;
                }
                o_Goods _o = (o_Goods)Tools.pub_StringToObject(dgv_Main.Rows[i].Cells[ColProp.Name].Value.ToString());
                set_采购折扣核算进价及金额(i, _o.年月日单号所有金额());
            }

            set_刷新合计();
        }
    }
}
