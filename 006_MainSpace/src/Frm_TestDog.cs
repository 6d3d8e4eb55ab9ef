/*
 * A small Windows form tests a hardware key through DogFunction. Clicking the first button finds
 * the key, opens it, shows its hardware number, checks the user PIN, and then fills both text
 * boxes with one hash computed by the key and one computed in software. The key is closed after a
 * PIN failure or a completed run. Every caption and control name comes from GetText by numeric id.
 * Two helpers turn byte buffers into text.
 */
namespace MainSpace
{
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Frm_TestDog : Form
    {
        private Button button1;
        private Button button2;
        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it; Dispose checks for that.
        /// </summary>
        private IContainer components = null;
        private TextBox textBox1;
        private TextBox textBox2;

        /// <summary>
        /// Native entry points into Project9.dll, each returning a uint; et_OpenToken fills a
        /// handle through ref that the other calls take, and every buffer is a caller-allocated
        /// byte array.
        /// </summary>
        [DllImport("Project9.dll")]
        public static extern uint et_FindToken(byte[] pid, ref int count);
        [DllImport("Project9.dll")]
        public static extern uint et_OpenToken(ref uint hHandle, byte[] pid, int index);
        [DllImport("Project9.dll")]
        public static extern uint et_CloseToken(uint hHandle);
        [DllImport("Project9.dll")]
        public static extern uint et_Verify(uint hHandle, int Flags, byte[] pucPIN);
        [DllImport("Project9.dll")]
        public static extern uint et_GenPID(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newpid);
        [DllImport("Project9.dll")]
        public static extern uint et_Write(uint hHandle, ushort offset, int Len, byte[] pucWriteBuf);
        [DllImport("Project9.dll")]
        public static extern uint et_Read(uint hHandle, ushort offset, int Len, byte[] pucReadBuf);
        [DllImport("Project9.dll")]
        public static extern uint et_GenSOPIN(uint hHandle, int seedLen, byte[] pucSeedBuf, byte[] newsopin);
        [DllImport("Project9.dll")]
        public static extern uint et_ChangeUserPIN(uint hHandle, byte[] pucoldPIN, byte[] pucnewPIN);
        [DllImport("Project9.dll")]
        public static extern uint et_GetSN(uint hHandle, byte[] pucsn);


        public Frm_TestDog()
        {
            // Runs before InitializeComponent, so it sees the form before any child control
            // exists.
            AX7ujIsSt6pUXD3kM4b(this);
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (DogFunction.FindDog() < 1)
            {
                MessageBox.Show(GetText(12350));
                return;
            }
            if (!DogFunction.OpenDog())
            {
                MessageBox.Show(GetText(12368));
                return;
            }
            this.textBox2.Text = (string)DogFunction.GetDog_HardNum();
            if (!DogFunction.Check_UserPin())
            {
                MessageBox.Show(GetText(12382));
                // The key was opened above, so it is closed here before returning.
                DogFunction.CloseDog();
                return;
            }
            // Both hashes take the same GetText(12410) input.
            this.textBox1.Text = (string)DogFunction.Hard_MD5(1, GetText(12410));
            this.textBox2.Text = (string)DogFunction.Soft_MD5(GetText(12410), GetText(12428));
            DogFunction.CloseDog();
        }

        /// <summary>
        /// Stops at len or at the first zero byte; for {0x41,0x42,0,0x43} with len 4 only two bytes
        /// are formatted, and a len beyond the array length throws.
        /// </summary>
        public string byteTostring(byte[] byTemp, int len)
        {
            string str = "";
            for (int i = 0; i < len; i++)
            {
                if (byTemp[i] == 0)
                {
                    break;
                }
                str = str + string.Format(GetText(12830), (char)byTemp[i]);
            }
            return str;
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte: 0xFF gives "FF", while 0x0A gives "A" with
        /// GetText(3650) placed before it.
        /// </summary>
        private string StringFromByte(byte[] byTemp, int len)
        {
            string str = "";
            string str2 = "";
            for (int i = 0; i < len; i++)
            {
                str2 = Convert.ToString(byTemp[i], 16).ToUpper();
                if (str2.Length < 2)
                {
                    str2 = GetText(3650) + str2;
                }
                str = str + str2;
            }
            return str;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Casts whatever the lookup returns for id to string.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Both buttons take their name and caption from the same id.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(116, 88);
            this.button1.Name = GetText(12840);
            this.button1.Size = new Size(110, 36);
            this.button1.TabIndex = 0;
            this.button1.Text = GetText(12840);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(116, 130);
            this.button2.Name = GetText(12858);
            this.button2.Size = new Size(110, 33);
            this.button2.TabIndex = 1;
            this.button2.Text = GetText(12858);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(23, 12);
            this.textBox1.Name = GetText(12876);
            this.textBox1.Size = new Size(322, 21);
            this.textBox1.TabIndex = 2;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(23, 39);
            this.textBox2.Name = GetText(12896);
            this.textBox2.Size = new Size(322, 21);
            this.textBox2.TabIndex = 3;
            // 
            // Frm_TestDog
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(367, 209);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = GetText(12916);
            this.Text = GetText(12916);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
