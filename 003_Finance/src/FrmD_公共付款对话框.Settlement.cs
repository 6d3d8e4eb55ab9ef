/*
 * Drives a payment dialog: on load it binds cash-type accounts to the settlement-method list and
 * enables the other-payment box only for users holding a right. Choosing a category fills the
 * counterparty list and stores the category code in that list's Tag. Choosing a counterparty looks
 * it up under that code and, when the company rounding flag is on, writes the rounding remainder
 * into the other-payment box. Three text handlers keep the total equal to the sum of the paid,
 * discount and other-payment boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : FrmBaseDialog
    {
        /// <summary>
        /// Holds the selected customer's already-rounded amount. Only the customer branch of
        /// cmb_ItemClick sets it, and it is reset to 0 whenever the category changes or none is
        /// checked.
        /// </summary>
        decimal dec对方已抹零 = 0;//抹零活动有变动。
        /// <summary>
        /// Finds the counterparty whose 编号 equals the selected item's Tag, within the category
        /// named by cmb往来对方.Tag. There is no "公" case, so choosing a company account leaves the
        /// other-payment box unchanged. Decimal Math.Round rounds halves to even, so a payable of
        /// 123.40 gives 0.40, 122.50 gives 0.50 and 123.60 gives -0.40.
        /// </summary>
        private void cmb_ItemClick(object sender, EventArgs e)
        {
            switch (Convert.ToString(cmb往来对方.Tag))
            {
                case "供":
                    o_Supplier os = os_ComVar.Com_Suppliers.Find
                        (s =>
                        {
                            return (s.编号 == Convert.ToString((cmb往来对方.SelectedItem as os_Item).Tag)) && s.可用;
                        }
                        );
                    if (os != null)  //一定不为空
                        txt其他付款.Text = Convert.ToString(app_当前公司.全局参数.采购抹零 ? os.应付额 - Math.Round(os.应付额) : 0);
                    break;
                case "客":
                    o_Customer oc = os_ComVar.Com_Customers.Find
                        (c =>
                        {
                            return (c.编号 == Convert.ToString((cmb往来对方.SelectedItem as os_Item).Tag)) && c.可用;
                        }
                        );
                    if (oc != null)
                    {
                        // The remainder is taken on the balance net of what was already rounded.
                        // For example, 应收额 100.70 with 已抹零 0.20 leaves 100.50, which rounds to 100
                        // and gives 0.50.
                        dec对方已抹零= oc.已抹零;
                        txt其他付款.Text = Convert.ToString(
                            app_当前公司.全局参数.销售抹零 ? (oc.应收额 - oc.已抹零) - Math.Round(oc.应收额 - oc.已抹零) : 0);
                    }
                        
                    break;
            }
        }

        public FrmD_公共付款对话框()
        {
            InitializeComponent();
        }

        private void FrmD_公共付款对话框_Load(object sender, EventArgs e)
        {
            #region Right相关

            txt其他付款.Enabled = os_ComVar.Com_Right.HaveRight("银行现金收支", "修改");

            #endregion

            txt实收付款.Focus();

            #region 现金记账

            db_Finance_ZiChan db_Asset = new db_Finance_ZiChan();
            // Only the first result table is bound. Its rows must carry 科目ID, 科目全名 and the 余额
            // column read when the settlement method changes.
            DataTable dt = db_Asset.SelectByCond_公共付款对话框("现金类", app_当前公司.全局参数.要求会计科目.要求科目).Tables[0];
            cmb结算方式.DataSource = dt;
            cmb结算方式.ValueMember = "科目ID";
            cmb结算方式.DisplayMember = "科目全名";

            #endregion
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn保存_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void btn取消_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Cmb往来对方_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_ItemClick(sender, e);
        }

        private void Cmb结算方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection events can fire while the list is being bound or emptied, before any value
            // exists.
            if (cmb结算方式.SelectedValue == null || cmb结算方式.SelectedValue == DBNull.Value)
                return;

            lbl可用额.Text = "可用额" + Convert.ToString(((DataRowView)cmb结算方式.SelectedItem)["余额"]);
        }



        private void da录入时间_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the settlement date equal to the entry date.
            dtp结算时间.Value = da录入时间.Value;
        }

        private void txt实收付款_TextChanged(object sender, EventArgs e)
        {
            // The "0" prefix lets an empty box count as zero ("" becomes "0", "12.5" becomes
            // "012.5"); a leading minus sign is parsed as is. The discount and other-amount
            // handlers repeat this sum, so change all three together.
            txt本次应收.Text = Convert.ToString(ToAmount(txt实收付款.Text) + ToAmount(txt本次优惠.Text) + ToAmount(txt其他付款.Text));
        }

        /// <summary>
        /// Repeats the paid-amount handler's sum, so editing any of the three boxes refreshes the
        /// total.
        /// </summary>
        private void Txt本次优惠_TextChanged(object sender, EventArgs e)
        {
            txt本次应收.Text = Convert.ToString(ToAmount(txt实收付款.Text) + ToAmount(txt本次优惠.Text) + ToAmount(txt其他付款.Text));
        }

        /// <summary>
        /// Shared click handler for the category items. The checked count is gathered only when the
        /// sender is rbn公司 or rb银行; for any other sender it stays 0 and the method takes the reset
        /// path.
        /// </summary>
        private void 存取款对像_ItemClick(object sender, EventArgs e)
        {
            int count = 0;
            if (rbn公司 == sender || rb银行 == sender)
            {
                foreach (os_Item item in panelEx1.Controls)
                {
                    if (item.Checked)
                        count++;
                }
            }
            // When nothing is checked, the counterparty list is unbound and emptied, and its Tag
            // becomes an empty string, which matches no case in cmb_ItemClick.
            if (count == 0)
            {
                cmb往来对方.Text = "";
                cmb往来对方.DataSource = null;
                cmb往来对方.DisplayMember = null;
                cmb往来对方.ValueMember = null;
                lbl可用额.Text = "可用额 0";
                dec对方已抹零 = 0;
                cmb往来对方.Tag = "";
                return;
            }

            // Each branch first drops the list's binding and old items. It then copies the
            // sender's Tag into cmb往来对方.Tag so that cmb_ItemClick knows which list to search.
            switch (Convert.ToString((sender as os_Item).Tag))
            {
                case "供":
                    cmb往来对方.Text = "";
                    cmb往来对方.DataSource = null;
                    cmb往来对方.DisplayMember = null;
                    cmb往来对方.ValueMember = null;
                    cmb往来对方.Items.Clear();
                    foreach (o_Supplier os in os_ComVar.Com_Suppliers)
                    {
                        // Lists only usable entries of type 供应商 with a nonzero payable. The
                        // customer branch applies the opposite type test.
                        if (os.类型 != "供应商" || !os.可用 || os.应付额 == 0)
                            continue;

                        os_Item oitem = new os_Item();
                        oitem.文字 = "+" + os.客商名称 + " 应付 " + os.应付额;
                        oitem.Tag = os.编号;
                        oitem.Click += new EventHandler(cmb_ItemClick);

                        cmb往来对方.Items.Add(oitem);
                    }
                    lbl可用额.Text = "选择对方后显示该对象可收/付额";
                    dec对方已抹零 = 0;
                    // A new category clears the other-payment amount until a counterparty is
                    // chosen.
                    txt其他付款.Text = "0";
                    cmb往来对方.Tag = (sender as os_Item).Tag;
                    break;
                case "客":
                    cmb往来对方.Text = "";
                    cmb往来对方.DataSource = null;
                    cmb往来对方.DisplayMember = null;
                    cmb往来对方.ValueMember = null;
                    cmb往来对方.Items.Clear();
                    foreach (o_Customer os in os_ComVar.Com_Customers)
                    {
                        if (os.类型 == "供应商" || !os.可用 || os.应收额 == 0)
                            continue;

                        os_Item oitem = new os_Item();
                        oitem.文字 = "+" + os.客商名称 + " 应收 " + os.应收额;
                        oitem.Tag = os.编号;
                        oitem.Click += new EventHandler(cmb_ItemClick);
                        cmb往来对方.Items.Add(oitem);
                    }
                    lbl可用额.Text = "选择对方后显示该对象可收/付额";
                    dec对方已抹零 = 0;
                    txt其他付款.Text = "0";
                    cmb往来对方.Tag = (sender as os_Item).Tag;
                    break;
                case "公":
                    cmb往来对方.Text = "";
                    cmb往来对方.DataSource = null;
                    cmb往来对方.DisplayMember = null;
                    cmb往来对方.ValueMember = null;
                    cmb往来对方.Items.Clear();
                    // Only asset rows with a nonempty 员工编号 are offered. Here the item Tag holds
                    // 科目ID rather than a counterparty 编号.
                    foreach (db_Finance_ZiChan dri in os_ComVar.finance_AssetTable.Rows)
                    {
                        if (Convert.ToString(dri.员工编号) != "")
                        {
                            os_Item oitem = new os_Item();
                            oitem.文字 = dri.资金科目;
                            oitem.Tag = dri.科目ID;
                            oitem.Click += new EventHandler(cmb_ItemClick);
                            cmb往来对方.Items.Add(oitem);
                        }
                    }
                    lbl可用额.Text = "选择对方后显示该对象可收/付额";
                    dec对方已抹零 = 0;
                    txt其他付款.Text = "0";
                    cmb往来对方.Tag = (sender as os_Item).Tag;
                    break;
            }
        }

        private void Txt其他应收_TextChanged(object sender, EventArgs e)
        {
            txt本次应收.Text = Convert.ToString(ToAmount(txt实收付款.Text) + ToAmount(txt本次优惠.Text) + ToAmount(txt其他付款.Text));
        }

        /// <summary>
        /// Text starting with a minus sign is parsed as is, and an empty box becomes "0", which
        /// parses to 0. A lone "-" or any other non-numeric text makes Convert.ToDecimal throw
        /// FormatException.
        /// </summary>
        private static decimal ToAmount(string text)
        {
            return text.StartsWith("-") ? Convert.ToDecimal(text) : Convert.ToDecimal("0" + text);
        }
    }
}
