/*
 * Collects one receipt or payment against a customer or supplier in a modal dialog. The
 * constructor stores the record type, the counterparty and the amount due, and builds a Rule_公共付款
 * from the type. On load, that rule's captions and flags decide which controls show, their labels
 * and the allowed sign. Typing a paid amount keeps the balance box at amount due minus amount
 * paid. On OK, CheckInput validates, the inputs are copied into _stru_返回参数 and _IsPrint, and the
 * dialog returns OK only after the user confirms a summary; callers read those public fields
 * afterwards.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;

using Parameters;
using Frame.MyControls;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        public enumFinanceRec _recType;
        public o_Supplier _oSupplier;
        public o_Customer _oCustomer;
        /// <summary>
        /// Amount due as passed in; it is the default paid amount, the base of the live balance and
        /// the cap when zero payment is allowed.
        /// </summary>
        public decimal _JinE_应收付;
        /// <summary>
        /// Filled only by the OK handler, so it is meaningful only after DialogResult is OK.
        /// </summary>
        public stru_付款参数集 _stru_返回参数;
        public DateTime _日期;
        public string _str_备注;
        public bool _IsPrint;
        /// <summary>
        /// Built once from the record type; every visibility, caption and validation choice below
        /// reads from it.
        /// </summary>
        Parameters.Rule_公共付款 _rule;
        public FrmD_公共付款对话框(enumFinanceRec _recTypeIni, o_Supplier _oSupplierIni, o_Customer _oCustomerIni, decimal _JinE_应收付Ini)
        {
            InitializeComponent( );

            _recType = _recTypeIni;
            _oCustomer = _oCustomerIni;
            _oSupplier = _oSupplierIni;
            _JinE_应收付 = _JinE_应收付Ini;

            _stru_返回参数 = new stru_付款参数集( );

            _日期 = DateTime.Now.Date;//默认当天时间
            _str_备注 = "";

            _rule = new Parameters.Rule_公共付款( _recTypeIni );

        }

        private void FrmD_CommonPay_Load(object sender, EventArgs e)
        {
            txt_收付款日期.Text = _日期.ToString( "yyyy年MM月dd日" );
            dtp_日期.Value = _日期;
            txt_备注.Text = _str_备注;
            // The date picker is shown only for opening-balance, customer prepayment and customer
            // return types.
            if ( _recType == enumFinanceRec.供应商_期初 || _recType == enumFinanceRec.顾客_期初 || _recType == enumFinanceRec.顾客_预收 || _recType == enumFinanceRec.顾客_退货 )
                dtp_日期.Visible = true;

            // Runs before set_根据规则初始化控件, which then overwrites the amount texts and selects the
            // default payment method.
            Refresh_cb付款方式_and_欠款额( );

            //根据输入参数来确定窗体初始状态
            set_根据规则初始化控件( );

            // Selecting the prefilled amount lets typing replace it at once.
            txt_实际收付金额.SelectAll( );
            txt_实际收付金额.Focus( );
        }

        private void set_根据规则初始化控件( )
        {
            // "0.##" drops trailing zeros: 120.50 becomes "120.5", 100 becomes "100".
            string str = _JinE_应收付.ToString( "0.##" );
            txt_实际收付金额.Text = txt_应收付金额.Text = str;

            this.lb_Caption.Text = _rule.付款窗口标题;
            lb_应收付金额.Text = _rule.应收付额显示文字;
            lb_收付款对象.Text = _rule.顾客或供应商;
            lb_实际收付金额.Text = _rule.顾客或供应商 == "客户" ? "收    款" : "付    款";
            // The balance box serves both meanings, so it shows if either owing or a discount is
            // allowed.
            lb_欠款金额.Visible = txt_欠款金额.Visible = ( _rule.is允许欠款 || _rule.is允许优惠 );

            // The toggle button only makes sense when both meanings are allowed.
            btn_优惠.Visible = _rule.is允许欠款 && _rule.is允许优惠;
            txt_实际收付金额.AllowNegative = ! ( _rule.输入正负限制 == "正数" );

            // When both are allowed the owing caption is assigned last, so the label starts as
            // 欠款金额.
            if ( lb_欠款金额.Visible == true )
            {
                if ( _rule.is允许优惠 )
                    lb_欠款金额.Text = "优惠金额";
                if ( _rule.is允许欠款 )
                    lb_欠款金额.Text = "欠款金额";
            }

            // Opening-balance types show the counterparty's stored receivable or payable rather
            // than the passed amount.
            if ( _rule.thisPayType == enumFinanceRec.顾客_期初 )
                txt_应收付金额.Text = _oCustomer.应收额.ToString( "0.##" );
            if ( _rule.thisPayType == enumFinanceRec.供应商_期初 )
                txt_应收付金额.Text = _oSupplier.应付额.ToString( "0.##" );

            lb_输入优惠额.Visible = txt_输入优惠额.Visible = _rule.Is优惠手输入;

            if ( _oCustomer != null )
            {
                cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                if ( cb_付款方式.Text == "" )
                    cb_付款方式.Text = "优惠额不计入预收预付";
            }

            // If both counterparties are given, the supplier's default method wins because it is
            // applied second.
            if ( _oSupplier != null )
            {
                cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
                if ( cb_付款方式.Text == "" )
                    cb_付款方式.Text = "优惠额不计入预收预付";
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An empty string means valid; otherwise the message shows and the dialog stays open.
            string str = CheckInput( );
            if ( str != "" )
            {
                MessageBox.Show( str );
                return;
            }

            _stru_返回参数.金额 = DataType.strToDecimal(txt_实际收付金额.Text);
            _stru_返回参数.付款人 = txt_付款人.Text;
            _stru_返回参数.收款人 = txt_收款人.Text;
            _stru_返回参数.备注 = txt_备注.Text;
            _stru_返回参数.付款方式 = cb_付款方式.Text;
            _stru_返回参数.顾客或供应商 = _rule.顾客或供应商 == "客户" ? _oCustomer.顾客名称 : _oSupplier.名称;
            if ( _oSupplier != null )
                _stru_返回参数.顾客或供应商ID = _oSupplier.供应商ID;
            // If both counterparties are given, the customer ID is assigned last and wins.
            if ( _oCustomer != null )
                _stru_返回参数.顾客或供应商ID = _oCustomer.顾客ID;
            _stru_返回参数.财务记录类型 = _recType;
            _stru_返回参数.资产分类ID = Convert.ToInt32( cb_付款方式.SelectedValue );

            _stru_返回参数.使用预付款 = cb_付款方式.Text == "使用预付款抵扣" || cb_付款方式.Text == "使用预收款抵扣";
            // Due 100, paid 90 and label 优惠金额 gives a discount of 10; a visible manual discount
            // box then overrides it.
            _stru_返回参数.优惠额 =
                 lb_欠款金额.Text == "优惠金额" ?
                 DataType.strToDecimal(txt_欠款金额.Text) : 0;
            _stru_返回参数.优惠额 = txt_输入优惠额.Visible ? DataType.strToDecimal(txt_输入优惠额.Text) : _stru_返回参数.优惠额;

            //付款后填入的订单时间；
            _stru_返回参数.日期 = DataType.ToDateTime(txt_收付款日期.Text);
            _IsPrint = chk_收付款后打印.Checked;

            string comment = "";
            if ( lb_欠款金额.Visible && txt_欠款金额.Text.Trim( ) != "" )
                comment = lb_欠款金额.Text + "：" + txt_欠款金额.Text + "元，";
            if ( txt_输入优惠额.Visible && txt_输入优惠额.Text.Trim( ) != "" )
                comment = "优惠金额：" + txt_输入优惠额.Text + "元，";
            comment += "确定保存吗？";

            // Cancelling leaves the dialog open for further editing.
            if ( MessageBox.Show( comment, "", MessageBoxButtons.OKCancel ) == System.Windows.Forms.DialogResult.OK )
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private string CheckInput( )
        {
            decimal a, b, c, x;
            string str;

            if ( txt_实际收付金额.Text.Trim( ) == "" )
            {
                txt_实际收付金额.Focus( );
                return ( "请输入收付款金额" );
            }

            // a is the paid amount, b the manual discount and c the balance box.
            a = DataType.strToDecimal(txt_实际收付金额.Text);//要付的钱
            b = DataType.strToDecimal(txt_输入优惠额.Text);
            c = DataType.strToDecimal(txt_欠款金额.Text);
            str = lb_欠款金额.Visible ? lb_欠款金额.Text : "";

            if ( _rule.输入正负限制 == "负数" )
                if ( a > 0 | b > 0 )
                    return "不能输入正数";

            // Without zero payment, paid plus the discount in effect must exceed zero: paid 0 with
            // discount 5 passes. With zero payment allowed, the magnitude is capped instead: due
            // -50, a -30, b -30 gives 60 and is rejected.
            if ( _rule.is允许0付款 == false )
            {
                x = a;
                if ( txt_输入优惠额.Visible )
                    x += b;
                else if ( str == "优惠金额" )
                    x += c;

                if ( x <= 0 )
                    return "金额太小";
            }
            else if ( Math.Abs( a + b ) > Math.Abs( _JinE_应收付 ) )
                return "金额超过应收付款额";

            // Deducting from a prepaid balance needs the shown prepaid amount to cover the paid
            // amount.
            if ( cb_付款方式.Text == "使用预付款抵扣" || cb_付款方式.Text == "使用预收款抵扣" )
                if ( DataType.strToDecimal(txt_显示预付款.Text) < DataType.strToDecimal(txt_实际收付金额.Text) )
                    return ( "收付款金额不足" );

            if ( _recType == enumFinanceRec.顾客_预收 && Math.Abs( a + b ) > DataType.strToDecimal(txt_应收付金额.Text) )
                return ( "结清金额超过应收付款额" );

            if ( _recType == enumFinanceRec.顾客_退货 && Math.Abs( a + b ) > DataType.strToDecimal(txt_应收付金额.Text) )
                return ( "付款金额超过应付款额" );

            return "";
        }

        private void txt_实际收付金额_TextChanged(object sender, EventArgs e)
        {
            decimal a, n;
            // A typed positive value is flipped to negative; setting Text re-raises this handler,
            // which then sees a negative value and leaves it, and the caret moves to the end.
            if ( _rule.输入正负限制 == "负数" )
            {
                a = DataType.strToDecimal(txt_实际收付金额.Text);

                if ( a > 0 )
                {
                    txt_实际收付金额.Text = ( a * -1 ).ToString( );
                    txt_实际收付金额.SelectionStart = 99;
                }
            }

            if ( lb_欠款金额.Visible == false )
                return;

            a = DataType.strToDecimal(txt_实际收付金额.Text);
            // Due 100 and paid 60 gives "40"; paid 120 gives "-20".
            n = _JinE_应收付 - a;
            txt_欠款金额.Text = n.ToString( "0.##" );
        }

        private void btn_优惠_Click(object sender, EventArgs e)
        {
            if ( ! _rule.is允许优惠 )
                return;
            if ( cb_付款方式.Text == "使用预收款抵扣" )//刷新了欠款额导致回复原值
                return;
            // Switches the balance between owed and discount, which changes what the OK handler
            // stores as 优惠额.
            lb_欠款金额.Text = lb_欠款金额.Text == "优惠金额" ? "欠款金额" : "优惠金额";
        }
    }
}
