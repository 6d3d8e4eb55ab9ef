/*
 * A DotNetBar text box that filters keystrokes by input mode and moves focus between sibling
 * controls with Enter and the arrow keys. The constructor wires TextChanged, KeyPress and KeyDown,
 * and InputType also attaches a Leave handler in either numeric mode. KeyPress builds the text a
 * keystroke would produce and rejects the key if that text fails the mode's check. TextChanged
 * strips quote and bracket characters from text that arrives by other routes, such as pasting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    public class TextNumBox:TextBoxX
    {
        //回车、向下箭头 联动到下个输入框  向上箭头联动到上个输入框
        bool _allowEnter = true;//允许回车向下移动

        private bool _allowDown = true;//允许向下箭头移动控制
        private bool _allowUp = true;//允许向上箭头移动控制

        /// <summary>
        /// This mode is read by keyPressEvent and by the InputType setter, and 不限制 skips every
        /// numeric check.
        /// </summary>
        public enum enumInputType
        {
            不限制=0,
            整数,
            小数
        }



        public bool allowEnter
        {
            set { _allowEnter = value; }
            get { return _allowEnter; }
        }

        public bool allowDown
        {
            set { _allowDown = value; }
            get { return _allowDown; }
        }

        public bool allowUp
        {
            set { _allowUp = value; }
            get { return _allowUp; }
        }


        private enumInputType _InputType;
        [Description("当值=小数时,必须设置属性DecimalPlaces小数位")]
        public enumInputType InputType
        {
            get { return _InputType; }
            // The setter attaches TextNumBox_Leave for 整数 and 小数 and detaches it for 不限制, so the
            // text is normalised on leaving only in a numeric mode.
            set 
            { 
                _InputType = value;
                if (_InputType == enumInputType.不限制)
                {
                    this.Leave -= new EventHandler(TextNumBox_Leave);
                }
                else
                {
                    this.Leave += new EventHandler(TextNumBox_Leave);
                }
            }
        }

        private void TextNumBox_Leave(object sender, EventArgs e)
        {
            // An empty box is left empty instead of being converted.
            if (this.Text!="")
            {
                this.Text = DataType.strToDecimal(this.Text.ToString()).ToString();
            } 
        }

        private bool _允许负数=true;
        public bool AllowNegative
        {
            get { return _允许负数; }
            set { _允许负数 = value; }
        }

        /// <summary>
        /// This is the maximum number of digits after the last '.' in 小数 mode, and with the default
        /// 0 any digit typed after a point is rejected.
        /// </summary>
        private int _小数位数 = 0;
        public int DecimalPlaces
        {
            get { return _小数位数; }
            set { _小数位数 = value; }
        }

        public enum enum_字符输入控制
        {
            不允许输入特殊字符=1,
            不限制=2,
        }

        /// <summary>
        /// Filtering is on by default, so quote and square-bracket characters are blocked unless
        /// this is changed.
        /// </summary>
        private enum_字符输入控制 _Input_字符输入控制 = enum_字符输入控制.不允许输入特殊字符; 
        public enum_字符输入控制 Input_字符输入控制
        {
            get { return _Input_字符输入控制; }
            set { _Input_字符输入控制 = value; }
        }

        public TextNumBox()
        {
            Border.Class = "textBoxFocus";
            this.TextChanged += new EventHandler(TextNumBox_TextChanged);
            this.KeyPress += new KeyPressEventHandler(keyPressEvent);

            this.KeyDown += new KeyEventHandler(TextNumBox_KeyDown);
        }

        private void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            // This catches text set by paste or code, which KeyPress never sees; each Text
            // assignment can raise this event again, and that pass finds nothing left to remove.
            if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
            {
                this.Text = this.Text.Replace("'", "");
                this.Text = this.Text.Replace("[", "");
                this.Text = this.Text.Replace("]", "");
            }
        }
 
        private void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            Control ori;
            Control tt;
            // Enter and Down share one path and return early so the Up branch is not checked.
            if ((e.KeyCode == Keys.Return && _allowEnter) || (e.KeyCode == Keys.Down && _allowDown))
            {
                ori = this.Parent;
                // This is the next control in the parent's tab order; if it has TabStop false,
                // focus stays put instead of searching further.
                tt = ori.GetNextControl(this, true);
                if (tt != null && tt.TabStop == true)
                {
                    tt.Select();
                    CommonX.RunMethod(tt, "Focus");
                }
                return;
            }
            if (e.KeyCode == Keys.Up)
                if (_allowUp)
                {
                    ori = this.Parent; 
                    tt = ori.GetNextControl(this, false);
                    if (tt != null && tt.TabStop == true)
                    {
                        tt.Select();
                        CommonX.RunMethod(tt, "Focus");
                    }
                }
        }

        //判断输入条件
        private void keyPressEvent(object sender, KeyPressEventArgs e)
        {
           
            string str;
            int ss;
            if (e.KeyChar == '\'' || e.KeyChar == '[' || e.KeyChar == ']')
            {
                if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
                {
                    e.Handled = true;
                    return;
                }
            } 
            if (InputType == enumInputType.不限制)
                return;

            // Backspace (char 8) always passes so deletion is never blocked.
            if ((int)e.KeyChar == 8)
                return;

            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            // A minus sets Handled when negatives are off; on an empty box it returns at once,
            // otherwise it goes on to the full-text check below.
            if (e.KeyChar == '-')
            { 
                if (AllowNegative == false)
                {
                    e.Handled = true;
                }
                if (this.Text.Length == 0)
                { 
                    return;
                } 
            }
            if (InputType == enumInputType.整数)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
            }

            // This builds the text as it would be after the key: the typed character replaces any
            // selection or else is inserted at the caret.
            if (this.SelectionLength != 0)
            {
                str = (this.Text.Substring(0, this.SelectionStart) + Convert.ToString(e.KeyChar) + this.Text.Substring(this.SelectionStart + this.SelectionLength));
            }
            else
            {
                str = this.Text.Insert(this.SelectionStart, Convert.ToString(e.KeyChar));
            }

            if (str == "" )
                return;

            if (str == "+")
                return ;

            if (InputType == enumInputType.整数)
            {
                try
                {
                    // A parse failure or overflow rejects the key, for example "12a" or a value
                    // beyond Int64 range.
                    Convert.ToInt64(str);
                }
                catch
                {
                    e.Handled = true;
                }
            }
            else if (InputType == enumInputType.小数)
            {
                // A minus anywhere but the first position is rejected.
                if (str.IndexOf('-') > 0)
                {
                    e.Handled = true;
                }
                if (str.IndexOf('.') >= 0)
                {
                    // This counts the digits after the last point: Text "12.3" with the caret at
                    // the end and '4' typed gives "12.34", so ss = 5 - 3 = 2, which exceeds
                    // DecimalPlaces 1, and the key is dropped.
                    ss = str.Length-(str.LastIndexOf('.')+1);
                    if (ss >_小数位数)
                    {
                        e.Handled = true;
                    }
                }
                try
                {
                    Convert.ToDecimal(str);
                }
                catch
                {
                    e.Handled = true;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);
        }
    }
}
