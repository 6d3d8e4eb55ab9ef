using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 导航步骤录入: records one step of a guided-tour menu for the control last focused in the
    /// window being recorded (set_初始化窗品信息), as FrmD_NativeBuilder opens it: a message to
    /// show, a value to set or a click. Saving adds the step through NativeConfig.addStep (or,
    /// for a step handed in as nativeVo, changes it through updateStep) and calls callBack.
    /// </summary>
    public class FrmD_NativeInput : FrmBaseDialog
    {
        public string moudle_formTitle;
        public string moudle_title;
        public string moudle_type;
        public successCallBack callBack;

        public NativeVo nativeVo;
        private bool is修改;
        private TextBox txt_控件;
        private ComboBox cb_步骤类型;
        private TextBox txt_内容;
        private NumericUpDown num_显示秒数;

        public FrmD_NativeInput()
        {
            Label lb_控件 = new Label();
            Label lb_步骤类型 = new Label();
            Label lb_内容 = new Label();
            Label lb_显示秒数 = new Label();
            this.txt_控件 = new TextBox();
            this.cb_步骤类型 = new ComboBox();
            this.txt_内容 = new TextBox();
            this.num_显示秒数 = new NumericUpDown();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            lb_控件.Text = "控件";
            lb_控件.SetBounds(12, 15, 60, 20);
            this.txt_控件.ReadOnly = true;
            this.txt_控件.SetBounds(80, 12, 280, 21);
            lb_步骤类型.Text = "步骤类型";
            lb_步骤类型.SetBounds(12, 45, 60, 20);
            this.cb_步骤类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_步骤类型.Items.AddRange(new object[] { "显示", "值", "点击" });
            this.cb_步骤类型.SelectedIndex = 0;
            this.cb_步骤类型.SetBounds(80, 42, 120, 20);
            lb_内容.Text = "内容";
            lb_内容.SetBounds(12, 75, 60, 20);
            this.txt_内容.Multiline = true;
            this.txt_内容.SetBounds(80, 72, 280, 60);
            lb_显示秒数.Text = "显示秒数";
            lb_显示秒数.SetBounds(12, 145, 60, 20);
            this.num_显示秒数.Value = 3;
            this.num_显示秒数.SetBounds(80, 142, 60, 21);
            this.panel_Main.Controls.AddRange(new Control[] { lb_控件, this.txt_控件, lb_步骤类型, this.cb_步骤类型, lb_内容, this.txt_内容, lb_显示秒数, this.num_显示秒数 });
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(390, 260);
            this.Text = "导航步骤";
            this.Load += new EventHandler(this.FrmD_NativeInput_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            is修改 = nativeVo != null;
            if (!is修改)
            {
                return;
            }
            this.txt_控件.Text = nativeVo.formTitle + " / " + nativeVo.contrlName;
            StepType stepType = nativeVo.getStepType();
            cb_步骤类型.SelectedIndex = stepType == StepType.SetValue ? 1 : (stepType == StepType.Click ? 2 : 0);
            txt_内容.Text = stepType == StepType.SetValue ? nativeVo.setValue_value : nativeVo.description_showMessage;
            num_显示秒数.Value = Math.Max(0, nativeVo.description_showTime);
        }

        /// <summary>
        /// The step is for this control of this window; a cell of a grid is named by its column.
        /// </summary>
        public void set_初始化窗品信息(Control control, Control form)
        {
            if (nativeVo == null)
            {
                nativeVo = new NativeVo();
            }
            nativeVo.contrlName = control.Name;
            nativeVo.contrlType = control.GetType().ToString();
            nativeVo.formTitle = form == null ? "" : form.Text;
            nativeVo.type = form == null ? "" : form.GetType().ToString();
            nativeVo.colName = "";
            DataGridView dgv = control as DataGridView;
            if (dgv != null && dgv.CurrentCell != null)
            {
                nativeVo.colName = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;
            }
            this.txt_控件.Text = nativeVo.formTitle + " / " + nativeVo.contrlName + (nativeVo.colName == "" ? "" : " / " + nativeVo.colName);
            this.Activate();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (nativeVo == null || nativeVo.contrlName == null || nativeVo.contrlName == "")
            {
                MessageBox.Show("请先点击要录入步骤的控件");
                return;
            }
            nativeVo.description_showMessage = "";
            nativeVo.setValue_value = "";
            nativeVo.event_eventType = "";
            if (cb_步骤类型.SelectedIndex == 0)
            {
                nativeVo.description_showMessage = txt_内容.Text;
                nativeVo.description_showTime = (int)num_显示秒数.Value;
            }
            else if (cb_步骤类型.SelectedIndex == 1)
            {
                nativeVo.setValue_property = "Text";
                nativeVo.setValue_value = txt_内容.Text;
            }
            else
            {
                nativeVo.event_eventType = "Click";
            }
            bool ok = is修改 ? NativeConfig.getInstance().updateStep(moudle_type, moudle_formTitle, moudle_title, nativeVo)
                : NativeConfig.getInstance().addStep(moudle_type, moudle_formTitle, moudle_title, nativeVo);
            if (!ok)
            {
                MessageBox.Show("操作失败");
                return;
            }
            if (callBack != null)
            {
                callBack();
            }
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
