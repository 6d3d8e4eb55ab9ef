/*
 * Handles auditing an inbound stock bill from the edit form and recalculating purchase prices from
 * retail prices. The audit handler validates the form, saves the bill, reloads it from storage and
 * rechecks it before posting it. Payment parameters are collected for purchase-type bills only.
 * The form then switches to read-only view and closes. checkGoods and Check_供应商 are guard steps
 * inside that flow, and set_重新计算进价 rewrites each grid line's cost and amount.
 */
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

        private void btn_审核入库_Click( object sender, System.EventArgs e )
        {
            // Only a bill in state "UU" can be audited; every other state, and view mode, leaves
            // silently.
            if( _oPiaoIn.票状态 != "UU" ) {
                return;
            }

            if( _WindowState == "查看" ) {
                return;
            }

            // The grid's trailing new row is counted, so a count of 1 means there are no goods
            // lines.
            if( dgv_Main.RowCount <= 1 ) {
                MessageBox.Show("没有商品明细!", _PiaoType);
                dgv_Main.Focus();
                return;
            }

            if( dtp_日期.Value.Date > DateTime.Now.Date ) {
                return;
            }

            string str = check_PiaoInfo();
            if( str != "" ) {
                MessageBox.Show(str + "--", _PiaoType);
                // The error text decides where focus goes; if several fields are named, each match
                // runs in turn, so the last one that matches keeps the focus.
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
                MessageBox.Show("商品明细有误!", _PiaoType);
                dgv_Main.Focus();
                return;
            }

            // Save Data 
            str = SavePiaoSoldalixData();
            if( str != "" ) {
                MessageBox.Show(str, _PiaoType);
                dgv_Main.Focus();
                return;
            }

            // After a successful first save, the form leaves add mode even if a later step aborts
            // the audit.
            if( _WindowState == "添加" ) {
                _WindowState = "修改";
            }

            if( _PiaoType == "盘点入库" || _PiaoType == "采购入库" ) {
                DataSet _ds负库存 = new db_Piao_In().Select负库存商品(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.仓库ID.ToString());
                if( _ds负库存 != null && _ds负库存.Tables[0].Rows.Count > 0 ) {
                    MessageBox.Show("入库后有商品库存为负!", _PiaoType);
                    return;
                }
            }

            if( _PiaoType == "采购入库" ) {
                if( Check_供应商(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.供应商ID.ToString()) == false ) {
                    return;
                }
            }

            // Reloading replaces the form's bill with the stored one, with its date cut to the
            // day.
            o_Piao_In _o = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if( _o == null ) {
                MessageBox.Show("读取单据失败!", _PiaoType, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _o.日期 = _o.日期.Date;

            _oPiaoIn = _o;
            // Recomputes the stored line count and amount; the payment dialog below reads the
            // amount back from storage so it sees this update.
            str = new db_Piao_In().do_更新入库票_品种数_入库金额(_oPiaoIn.入库票ID);
            if( str != "" ) {
                MessageBox.Show(str, _PiaoType);
                dgv_Main.Focus();
                return;
            }

            o_Lib _oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if( _oLib == null ) {
                cb_仓库.Refresh();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在!");
                return;
            }

            bool _IsPrint = false;
            stru_付款参数集 _stru_参数集 = new stru_付款参数集();

            // Stocktake and transfer bills need no payment and only ask for confirmation. For
            // other types, 采购入库 opens the dialog as a purchase and every other type as a supplier
            // return.
            if( _PiaoType == "盘点入库" || _PiaoType == "调拨入库" ) {
                if( checkGoods(_oPiaoIn.入库票ID) == true ) {
                    MessageBox.Show("商品已入库!");
                    return;
                }

                if( MessageBox.Show("确定审核" + _PiaoType + "吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel )
                    return;
            } else {
                enumFinanceRec _enum = enumFinanceRec.供应商_退货;
                if( _PiaoType == "采购入库" ) {
                    _enum = enumFinanceRec.供应商_采购;
                }

                FrmD_公共付款对话框 _FrmD_公共付款对话框 = new FrmD_公共付款对话框(_enum, _oSupplier, null, biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString()).入库金额);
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

            // Purchase and return bills are posted with the payment parameters. Every other type
            // goes through the loss/overflow audit, which takes only the bill ID.
            if( _PiaoType == "采购退货" || _PiaoType == "采购入库" ) {
                _return = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(_o.入库票ID.ToString(), _stru_参数集, Enum_库存初始化方式.普通入库);
                _str_msg = _return.strMsg;
            } else {
                _str_msg = Parameters.CaiGou.采购入库.Auditing_报损_报溢(_o.入库票ID.ToString());
            }

            // On failure the form stays editable and open with the saved bill, so the user can
            // retry.
            if( _str_msg != "" ) {
                MessageBox.Show(_str_msg, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 刷新页面数据
            _oPiaoIn = biz_Piao_In.Query_oByID(_o.入库票ID.ToString());

            // Under moving weighted average costing, the grid is rebuilt from the stored lines, so
            // it shows the values as they stand after the audit.
            if( _PiaoType == "盘点入库"
                && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString() ) {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
                set_刷新合计();
            }

            _WindowState = "查看";

            setControlsReadOnly();

            PlayDongHua(_PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);

            if( _IsPrint ){ // 打印标签
                // The print dialog is modal, so the form closes only after printing is finished.
                new Common.Frm_PrintBase("付款记录", "", printType.打印).ShowDialog();
            }

            Close();
        }
        
        // The bill's lines are saved before this check, so its goods are in stock only once the
        // stored bill is audited.
        private bool checkGoods(int piaoId){
            // A missing bill counts as not yet in stock.
            o_Piao_In o = biz_Piao_In.Query_oByID(piaoId.ToString());
            return o != null && o.票状态 == "U4";
        }

        /// <summary>
        /// Returns true when the audit may continue. No mismatched earlier receipts passes without
        /// a prompt. One mismatch shows both supplier names in a message box. Several mismatches
        /// are listed as a table in a dialog. Cancel in either case stops the audit.
        /// </summary>
        private bool Check_供应商(string str_票id, string str_票供应商id) {

            DataSet _ds = new db_Soldalix_In().Select_票张供应商不符(str_票id, str_票供应商id);
            if( _ds == null || _ds.Tables[0].Rows.Count == 0 ) {
                return true;
            }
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

            // With no current row, the empty barcode is passed, which opens the goods selection
            // without a starting code.
            if (dgv_Main.CurrentRow == null) {
                SelectGoods(str_条码);
            } else {
                str_条码 = getCellText(dgv_Main.CurrentRow.Cells["条码"]);
                SelectGoods(str_条码);
            }
        }
        
        #endregion

        /// <summary>
        /// This runs only in the 输入在售价 entry mode, with a supplier chosen and at least one goods
        /// line, and only after the user agrees to the change in amounts.
        /// </summary>
        private void set_重新计算进价() {
            if (Frame.global_Set.type_入库价格输入 != "输入在售价") {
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

            for (int i = 0; i < dgv_Main.Rows.Count; i++) {
                if (dgv_Main.Rows[i].IsNewRow) {
                    continue;
                }
                // Each line's cost is recomputed from the goods' current stored retail price
                // through the purchase discount, not from the price shown in the grid.
                o_Goods _o = biz_Goods.Query_oByID(getCellText(dgv_Main.Rows[i].Cells["商品ID"]));
                set_采购折扣核算进价及金额(i, _o.零售价);
            }

            // Totals are refreshed once, after every line has been recalculated.
            set_刷新合计();
        }
    }
}
