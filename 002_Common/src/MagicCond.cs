/*
 * Shows one filter condition as a row made of a column label, an operator combo and a value box,
 * or as a bare "或" separator when is_OR is set. Assigning columnMsg rebuilds the operator list and
 * input mode for the column's data type. is_OR hides or shows the value and operator controls.
 * Hovering the label reveals a delete icon, and pressing the label's left strip removes and
 * disposes the whole control.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace Common
{
    public partial class MagicCond : UserControl
    {
        #region 列属性
        columnMsg _columnMsg;
        /// <summary>
        /// 列的属性
        /// </summary>
        public columnMsg columnMsg
        {
            // Each assignment rebuilds cb_符号 at once, so the column should be set before its
            // operator choices are read.
            set
            {
                this._columnMsg = value;
                set控件数据类型();
            }
            get { return this._columnMsg; }
        }
        #endregion

        bool _is_OR = false;
        /// <summary>
        /// 当前控件是否是 条件逻辑.（"或"）
        /// </summary>
        public bool is_OR
        {
            set
            {
                this._is_OR = value;
                set控件_或状态(this._is_OR);
            }
            get { return this._is_OR; }
        }

        /// <summary>
        /// 设置当前控件为 条件逻辑 或 非 条件逻辑
        /// </summary>
        /// <param name="isOR"></param>
        void set控件_或状态(bool isOR)
        {
            // Only true writes the label; setting false keeps whatever text the label already had,
            // such as "或".
            if (isOR)
                lb_列名.Text = "或";
            txt_条件值.Visible = !isOR;
            cb_符号.Visible = !isOR;

            // The covering label hides along with the combo, so it cannot open a hidden dropdown.
            lb_盖住cb.Visible = !isOR;
        }

        /// <summary>
        /// 设置控件  cb_符号的 数据源
        /// </summary>
        void set控件数据类型()
        {
            cb_符号.Items.Clear();

            // Numeric columns get ordering operators and decimal input, strings get text matching,
            // and DateTime gets ordering with free input; any other type leaves the list empty.
            if (_columnMsg.data_Type == typeof(decimal) || _columnMsg.data_Type == typeof(int) || _columnMsg.data_Type == typeof(double))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
            }
            else if (_columnMsg.data_Type == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            else if (_columnMsg.data_Type == typeof(DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }

            // The guard skips selection when no item was added, since index 0 would not exist.
            if (cb_符号.Items.Count > 0)
                cb_符号.SelectedIndex = 0;
        }

        public MagicCond()
        {
            InitializeComponent();
            // This selects 等于, the first of the nine operators the designer added.
            cb_符号.SelectedIndex = 0;
        }
        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            btn_删除条件.Visible = true;

        }
        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            btn_删除条件.Visible = false;
        }
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            // The delete icon shows over the label's left strip on hover; a press at x ≤ 16
            // removes this condition from its parent, then disposes it.
            if (e.X <= 16)
            {
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses on the covering label are passed on by opening the combo's list.
            cb_符号.DroppedDown = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
