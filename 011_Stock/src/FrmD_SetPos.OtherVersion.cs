/*
 * Dialog for POS hardware settings. Init hides four tab pages, loads the PC item coding rule into
 * txtPcRule, and fills dataGridView1 with one row per name in node_hardware._100KeyNames, showing
 * each stored code and a checkbox. btnOK_Click checks the rule and length, clears the hardware
 * configuration, rewrites the key name list, writes each grid row back as a four-digit code or
 * "0", then stores and saves the whole configuration. The closing handler asks before any close
 * other than OK. The text-changed handler refreshes a demo string from the rule.
 */
using System;
using System.Windows.Forms;
using Frame;
using Finance;
using System.Drawing;
using System.Data.SqlClient;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        public void Init()
        {
            Util.SetTabPageUnVisible(tabCash);
            Util.SetTabPageUnVisible(tabCkS);
            Util.SetTabPageUnVisible(tabCkE);
            Util.SetTabPageUnVisible(tabJBSet);
            // Shows the rule held in expression_hardware.pcItemCfg; this assignment also fires
            // txtPcRule_TextChanged, which fills txtDemo.
            txtPcRule.Text = expression_hardware.pcItemCfg;


            node_hardware hardware = VSystem.g_GetHardware_Info();
            // With no hardware info the grid stays empty, so btnOK_Click writes no per-key values.
            if (hardware != null)
            {
                foreach (string str in node_hardware._100KeyNames)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[colName.Name].Value = str;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[colcode.Name].Value = VSystem.sysStr2int(hardware[str]);
                    // The checkbox mirrors the code: if sysStr2int returns 15 it is ticked, and
                    // for 0 or below it is cleared.
                    if (VSystem.sysStr2int(hardware[str]) > 0)
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[colres.Name].Value = true;
                    else
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[colres.Name].Value = false;
                }
            }
        }
        public FrmD_SetPos()
        {
            InitializeComponent();
        }

        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            // Init runs on Load, after InitializeComponent has created the grid columns and tabs
            // it uses.
            Init();
        }
        private void FrmD_SetPos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, resets bIsLogOut and writes a user log entry with this form's type name.
            expression_login.bIsLogOut = false;

            VSystem.g_WriteUserLogInfo(this.GetType().ToString(), "");
        }
        private void showMessage(string str)
        {
            DevComponents.DotNetBar.MessageBoxEx.Show(str);
        }

        #region
        private bool bSave = false;

        private void btnOK_Click(object sender, EventArgs e)
        {
            POSGlobalKey global_key = new POSGlobalKey();

            #region 
            string strPcRule = VSystem.sysStr2Str(txtPcRule.Text).Trim();

            // An empty rule stops the save and switches to tabSRule so the user can fill it in.
            if (strPcRule.Length != 0)
            { }
            else
            {
                showMessage("首次使用必须填写电脑项编码规则");
                tabControl1.SelectedTab = tabSRule;
                return;
            }

            // A length that parses below 3 stops the save with focus on txtPclen; nothing is
            // written before both checks pass.
            if (VSystem.sysStr2int(txtPclen.Text) < 3)
            {
                MessageBox.Show("请正确输入电脑项编码长度,必须大于3");
                txtPclen.Focus();
                return;
            }
            expression_hardware.pcItemCfg = strPcRule;
            #endregion

            // Clearing first means only the values written by the loop below remain when the
            // configuration is saved.
            expression_hardware.hardware.ClearCfg();

            // The key name list is replaced with four fixed names, but the loop reads the grid
            // rows Init already built and maps each row name through global_key.getKey.
            node_hardware._100KeyNames.Clear();
            node_hardware._100KeyNames.Add("kDollar");
            node_hardware._100KeyNames.Add("kHKDollar");
            node_hardware._100KeyNames.Add("kEuro");
            node_hardware._100KeyNames.Add("kEnd");

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string _name = (string)row.Cells[colName.Name].Value;
                string _value = "0";
                // This cast needs a bool in each row's colres cell, which Init sets for every row
                // it adds.
                bool eq = (bool)row.Cells[colres.Name].Value;

                // A ticked row stores its code padded to four digits, so 12 becomes "0012"; an
                // unticked row stores "0" whatever its code.
                if (eq)
                    _value = string.Format("{0:D4}", VSystem.sysStr2int(row.Cells[colcode.Name].Value));
                else
                    _value = "0";

                expression_hardware.hardware.kID100_cfg(global_key.getKey(_name), _value);
            }

            // Hands the updated object back to VSystem before persisting everything; setting
            // DialogResult to OK afterwards closes the dialog without the prompt in the closing
            // handler.
            VSystem.g_SetHardware_Info(expression_hardware.hardware);
            expression_hardware.SaveAll_cfg();

            bSave = true;

            this.DialogResult = DialogResult.OK;
        }
        #endregion

        private void DevFrmD_SetPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with OK skips the prompt. Any other close, when CheckUser returns true, asks
            // a Yes/No question, and No cancels the close.
            if (this.DialogResult == DialogResult.OK)
            {

            }
            else
            {
                if (paramInit.rightManage.CheckUser())
                {
                    if (MessageBox.Show("是否需要重启软件", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtPcRule_TextChanged(object sender, EventArgs e)
        {
            // generate_PC_DemoStr must run before PC_demoStr is read, because the demo text comes
            // from that property.
            paramInit.mDefactory.generate_PC_DemoStr(txtPcRule.Text);
            txtDemo.Text = paramInit.mDefactory.PC_demoStr;
        }

        public void SetFocus()
        {
            this.ActiveControl = dataGridView1;
        }

        private void btnResColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the picker's current colour and disallows custom colours. Only
            // an OK result changes the picker; btnMinSet_Click does the same for cpText.
            System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();
            colorDialog1.AllowFullOpen = false;
            colorDialog1.Color = cpBack.SelectedColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cpBack.SelectedColor = colorDialog1.Color;
            }
        }

        private void btnMinSet_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();
            colorDialog1.AllowFullOpen = false;
            colorDialog1.Color = cpText.SelectedColor;
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                cpText.SelectedColor = colorDialog1.Color;
            }
        }

        private void CmbSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CpBackSelectedColorChanged(object sender, EventArgs e)
        {
        }

        private void CmbTextSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CpTextSelectedColorChanged(object sender, EventArgs e)
        {
        }
    }
}
