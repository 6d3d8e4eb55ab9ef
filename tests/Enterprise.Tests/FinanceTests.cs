using System;
using System.Reflection;
using System.Windows.Forms;
using Finance;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 003_Finance's dialogs that are in the build, driven as their buttons drive them.
    /// </summary>
    public class FinanceTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Handler(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AutoFill_returns_the_typed_amount_and_the_newer_bills_first_choice()
        {
            using (FrmD_自动填金额 frm = new FrmD_自动填金额())
            {
                frm._payType = 1;
                frm._payMoney = 80m;
                Handler(frm, "FrmD_自动填金额_Load");
                Assert.True(Field<RadioButton>(frm, "rb_优先付新票据").Checked);
                Assert.Equal("80", Field<Control>(frm, "txt_付款金额").Text);

                Field<Control>(frm, "txt_付款金额").Text = "250.5";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(250.5m, frm._payMoney);
                Assert.Equal(1, frm._payType);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void Discount_reads_the_digits_as_the_fraction_after_the_point()
        {
            using (FrmD_计算打折 frm = new FrmD_计算打折())
            {
                Field<Control>(frm, "txt_信息").Text = "85";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(0.85m, frm.dec_折扣);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
