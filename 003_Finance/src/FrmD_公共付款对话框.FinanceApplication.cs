/*
 * Code-behind for a payment dialog. The constructor stores the mode flags. The Load handler fills
 * the currency, payment-type and asset lists, and in work mode hides the top layout panel and
 * shrinks the window to match. After the dialog closes, callers read the stored order id, and
 * optionally the chosen currency text and entered amount, through the two GetAccountOrderId
 * overloads. The commit flag is exposed through Iscommit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using ItemsSetting;
namespace Finance
{
    /// <summary>
    /// 受付凭证
    /// </summary>
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        int n;
        int parentid;
        bool iswork;
        string TablesAding = arrPrices.creatTableBlank();
        int Bit;//本位币小数位       
        int c_Count = 0;
        /// <summary>
        /// Both values are stored before InitializeComponent. The Load handler later reads iswork
        /// to decide whether the top layout panel is shown.
        /// </summary>
        public FrmD_公共付款对话框(int n,bool iswork)
        {
            this.n = n;
            this.iswork = iswork;
            InitializeComponent();
        }
        public override void LogicControlBuilder()
        {
        }
        private void FrmFinanceCApplication_Load(object sender, EventArgs e)
        {
            // Bit is the home-currency decimal count. It is written into labRead so the user sees
            // the fixed precision, e.g. 2 gives "本币的小数点后 2 位…".
            Bit = ExchangeBll.Instance._FinanceDigit;
            labRead.Text = "本币的小数点后 " + Bit.ToString()
                + " 位，可自定义外币的小数点后位数：";
            // "¥" is added first, so index 0 is always the home currency. The exchange names
            // follow, and selecting index 0 defaults the dialog to "¥".
            cm_caiwu.Items.Add("¥");
            cm_caiwu.Items.AddRange(ExchangeBll.Instance.ExchangeNames());
            cm_caiwu.SelectedIndex = 0;
            cmbPayType.Items.AddRange(new object[] { "现金", "银行(转账、支票等)" });
            cmbPayType.SelectedIndex = 0;
            // Each asset's "id" becomes the selected value. This is what lets ClearTextBox pick an
            // asset by its id.
            cmbAssetCategory.DataSource = Info.assets;
            cmbAssetCategory.DisplayMember = "name";
            cmbAssetCategory.ValueMember = "id";
            if (iswork)
            {
                (this.Controls["layoutTopPanel"] as DevComponents.DotNetBar.Layout.LayoutPanel).Visible = false;
                // The client height drops by the panel's height, e.g. 472 minus a 60-pixel panel
                // gives 412. The width is taken from the current Size.Width.
                this.ClientSize = new System.Drawing.Size(this.Size.Width, this.ClientSize.Height - this.layoutTopPanel.Height);
            }
        }
        /// <summary>
        /// 筛选表
        /// </summary>
        public void SearchCondition()
        {
           
        }
        //纪录插入主表的ＩＤ
        int AddOrderId;
        //加载银行账号
        int? YinHangSoldalixHao;
        public void Add()
        {
       
       
        }
        public string Err;
        /// <summary>
        /// 返回创建帐单的ＩＤ
        /// </summary>
        public int GetAccountOrderId()
        {
            return AddOrderId;
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void Add_btn_Click(object sender, EventArgs e)
        {
          

        }
        /// <summary>
        /// 返回创建帐单的ＩＤ
        /// </summary>
        public int GetAccountOrderId(out string CurrencyName, out decimal BalancePrice)
        {
            CurrencyName = this.cm_caiwu.Text;
            // Convert.ToDecimal throws a FormatException when txtFPaid holds empty or non-numeric
            // text. This overload therefore needs a numeric amount in that box.
            BalancePrice = Convert.ToDecimal(this.txtFPaid.Text);
            return this.AddOrderId;

        }
        void ClearTextBox()
        {
            // The chained assignment puts "0" into all four boxes, including the memo. Each box
            // that has a TextChanged handler raises it.
            txtPrePayMoney.Text = txtFPaid.Text = txtMemo.Text = txtPaid.Text = "0";
            cmbAssetCategory.SelectedValue = 2000;
        }
        /// <summary>
        /// UI中所有Control状态修改
        /// </summary>
        public void UIStatusBuilder()
        {
          
        }
        //检查预付款
        void CheckPrePayMoney()
        {
          
        }
        private void cm_caiwu_SelectedIndexChanged(object sender, EventArgs e)
        {
   
        }
        private void txtFPaid_TextChanged(object sender, EventArgs e)
        {
       
        }

        private void cmbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        //存储提交标志
        bool iscommit;
        public bool Iscommit
        {
            get { return iscommit; }
            set { iscommit = value; }
        }

        private void chkMoneyBonitomi_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 根据编号和单据分类编号,产生一个字串
        /// </summary>
        /// <param name="pClassID"></param>
        /// <param name="no"></param>
        private string createUnionId(unitType t, int pClassID, int no)
        {
            // The enum's ToString gives its member name. For a member named X with pClassID 3 and
            // no 15, the result is "X_3_15".
            return t.ToString() + "_" + pClassID.ToString() + "_" + no.ToString();
        }
        private void ckxbiaohang_CheckedChanged(object sender, EventArgs e)
        {
       
        }

        private void txtMemo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPaid_TextChanged(object sender, EventArgs e)
        {

        }

        private void DateTimeCreateDate_ValueChanged(object sender, EventArgs e)
      {
        	
        }
    }
}
