using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// Chooses the one price type a whole sales bill is sold at (Stock.Frm_OutLib_Edit's
    /// 按统一单价类型销售 button).
    /// </summary>
    public class FrmD_SetType : FrmBaseDialog
    {
        public enum Type_销售价格
        {
            售价,
            参考售价,
            参考价2,
            参考价3,
            会员价
        }

        public Type_销售价格 _type_销售价格 = Type_销售价格.售价;
        private ComboBox cb_价格类型;

        public FrmD_SetType()
        {
            cb_价格类型 = new ComboBox { Name = "cb_价格类型", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(20, 20), Width = 200 };
            cb_价格类型.Items.AddRange(Enum.GetNames(typeof(Type_销售价格)));
            cb_价格类型.SelectedIndex = 0;
            Controls.Add(cb_价格类型);
            Text = "统一单价类型";
            btn_Ok.Click += btn_Ok_Click;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _type_销售价格 = (Type_销售价格)cb_价格类型.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
