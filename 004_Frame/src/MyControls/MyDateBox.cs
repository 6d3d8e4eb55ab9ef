/*
 * A masked date entry box for "yyyy-MM-dd" text, built on MaskedTextBoxAdv. The constructor sets
 * the mask and overwrite mode, hooks the key handlers and fills in today's date. DateValue() and
 * the value property parse that text into a DateTime; when parsing fails they blank the box,
 * refocus it and return 1900-01-01. Key-down moves focus to the neighbouring control on Up, Enter
 * or Down unless the matching allow flag is off, and key-up keeps a one-character selection on a
 * digit rather than a dash.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Permissions;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.MyControls
{
    public class MyDateBox : DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
    {
        /// <summary>
        /// Holds the last value read or set; the getter refreshes it from the text each time.
        /// </summary>
        private DateTime _value = DateTime.MinValue;
        private bool _allowEnter = true;
        private bool _allowDown = true, _allowUp = true;
        private System.ComponentModel.IContainer components;

        public void DateValue(DateTime dateValue)
        {
            this.Text = dateValue.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Splits the text on '-', so "2024-03-15" yields 2024, 3 and 15. A non-numeric part, a
        /// missing part, an impossible date or a year below 1753 all land in the catch block.
        /// </summary>
        public DateTime DateValue()
        {
            try
            {
                string[] date = this.Text.Split('-');
                if (int.Parse(date[0]) < 1753) throw new Exception();

                return new DateTime(int.Parse(date[0]), int.Parse(date[1]), int.Parse(date[2]));
            }
            catch
            {
                // Reading the date has side effects on failure: it clears the box back to the
                // empty mask and takes focus.
                this.Text = "    -  -  ";

                this.Focus();
                return DateTime.Parse("1900-1-1");
            }
        }

        public DateTime value
        {
            get
            {
                _value = DateValue();
                return _value;
            }
            set
            {
                // A year below 1753 stores 1900-01-01 but displays the empty mask instead of that
                // date.
                _value = (value.Year < 1753) ? DateTime.Parse("1900-1-1") : value;
                this.Text = (value.Year < 1753) ? "    -  -  " : value.ToString("yyyy-MM-dd");
            }
        }

        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }
        }

        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }
        }

        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }
        }

        public MyDateBox()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Ten characters with fixed dashes at index 4 and 7, which the caret logic in
            // keyUpEvent steps over.
            Mask = "####-##-##";
            InsertKeyMode = InsertKeyMode.Overwrite;

            this.KeyUp += new KeyEventHandler(keyUpEvent);
            this.Leave += new EventHandler(leaveEvent);
            this.KeyDown += new KeyEventHandler(MyDateBox_KeyDown);
            this.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        void MyDateBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control ctlNext = null, ctlPrev = null;

            if (e.KeyCode == Keys.Up)
            {
                if (!_allowUp) return;

                // Passing false returns the previous control in tab order; this assumes Parent is
                // set.
                ctlPrev = this.Parent.GetNextControl(this, false);
                if (ctlPrev != null)
                {
                    ctlPrev.Select();
                    CommonX.RunMethod(ctlPrev, "SelectAll");
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!_allowEnter) return;
                ctlNext = this.Parent.GetNextControl(this, true);
                if (ctlNext != null)
                {
                    ctlNext.Select();
                    CommonX.RunMethod(ctlNext, "SelectAll");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!_allowDown) return;
                ctlNext = this.Parent.GetNextControl(this, true);
                if (ctlNext != null)
                {
                    ctlNext.Select();
                    CommonX.RunMethod(ctlNext, "SelectAll");
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        { base.OnPaint(pe); }

        /// <summary>
        /// Runs after the mask has applied the key, so pos is the caret's new position.
        /// </summary>
        private void keyUpEvent(object sender, KeyEventArgs e)
        {
            int pos = this.SelectionStart;
            StringBuilder text = new StringBuilder(this.Text);

            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                // Re-fills the removed digit slot with '0' so the text keeps its full length.
                text.Insert(pos, '0');
                this.Text = text.ToString();

                if (e.KeyCode == Keys.Back)
                {
                    if (pos > 0)
                        pos--;

                    // Back from 5 goes to 4, which is a dash, so it moves on to 3.
                    if (pos == 4 || pos == 7)
                        pos--;
                }
                else
                {
                    if (pos < 10)
                        pos++;

                    // Delete from 3 goes to 4, which is a dash, so it moves on to 5.
                    if (pos == 4 || pos == 7)
                        pos++;
                }
            }
            else if (pos <= this.Text.Length && pos > 0)
            {
                if (e.KeyData == Keys.Left)
                {
                    // Left from 5 or 8 jumps two places to skip the dash, so 5 becomes 3.
                    if (pos == 5 || pos == 8)
                        pos = pos - 2;
                    else
                        pos--;
                }
                else if (e.KeyData == Keys.Right)
                {
                    if (pos != 5 && pos != 8)
                        pos--;
                }
                else if (pos == 4 || pos == 7)
                {
                    pos++;
                }
            }

            // With overwrite mode, a single selected character means the next digit replaces it.
            this.SelectionStart = pos;
            this.SelectionLength = 1;
        }

        private void leaveEvent(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the container created in InitializeComponent.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
