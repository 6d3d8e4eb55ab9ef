/*
 * Runs a WinForms navigation screen where each visible LabelX in panel_Nav selects a module, and
 * the MyButton controls in panel_Main are filtered to that module. Clicks, arrow-style stepping
 * through Change_导航主按钮, and firstBtnClick all go through btn_ItemSet_Click. That method highlights
 * the label, sets the flow-chart image and stores the label in lbCur so the next selection can
 * restore its style. In edit mode, the mouse handlers share old_x/old_y as an anchor: a
 * left-button drag moves a button, a right click toggles its highlight, and a drag on the panel
 * selects buttons by rectangle.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using RightManage;
using Parameters;
using Common;
using ItemsSetting;
using System.Linq;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        public Frm_AllButtons()
        {
            lst_QQ = new List<string>();
            InitializeComponent();
        }

        /// <summary>
        /// The background worker is started first so its work runs alongside the version check and
        /// the Ini_初始预警 call below.
        /// </summary>
        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {

            //异步更新，主要包括
            //判断用户是否禁用
            //更新四种自建报表所对应的链接
            //给当前是否启用本地数据状态
            bw_Main.RunWorkerAsync();

            // Only the F version is handled, so every other version keeps the online-service
            // button visible.
            switch (global_Set.en_版本名称)
            {
                case en_软件版本.F版本:
                    //F版本禁用在线客服功能
                    this.btn_在线客服.Visible = false;
                    break;
            }

            Ini_初始预警();
        }

        /// <summary>
        /// 启动后自动选中与当前模块相符的一级按钮，并触发一类按钮内容
        /// </summary>
        public void firstBtnClick()
        {
            // With fewer than two navigation controls nothing is selected, and the first entry is
            // clicked only if it is a visible LabelX.
            if (panel_Nav.Controls.Count >= 2)
            {
                Control cur = panel_Nav.Controls[0] as Control;
                if (cur.Visible && cur.GetType() == typeof(LabelX))
                {
                    btn_ItemSet_Click(cur, EventArgs.Empty);
                }
            }

        }

        /// <summary>
        /// 按键的触发移动
        /// </summary>
        /// <param name="NextOrUp">true or false</param>
        public void Change_导航主按钮(bool NextOrUp)
        {
            Control cur;
            if (panel_Nav.Controls.Count < 2)
            {
                return;
            }

            switch (NextOrUp)
            {
                case true:
                    // _OrderNumber stays within 0..Count-1: with 5 controls and _OrderNumber at 4,
                    // stepping forward returns without changing anything.
                    if (_OrderNumber + 1 >= panel_Nav.Controls.Count)
                    {
                        return;
                    }
                    else
                    {
                        _OrderNumber++;
                    }
                    break;
                case false:
                    if (_OrderNumber - 1 < 0)
                    {
                        return;
                    }
                    else
                    {
                        _OrderNumber--;
                    }
                    break;
            }

            // The index has already moved, so if this control is hidden or not a LabelX, nothing
            // is clicked but the next step starts from here.
            cur = (Control)panel_Nav.Controls[_OrderNumber];

            if (cur.Visible && cur.GetType() == typeof(LabelX))
            {
                btn_ItemSet_Click(cur, EventArgs.Empty);
            }

        }

        /// <summary>
        /// 点击一个按钮事件 转换背景
        /// </summary>
        public void btn_ItemSet_Click(object sender, EventArgs e)
        {
            // The sender must be a LabelX whose Tag holds a string, otherwise the casts throw.
            LabelX lbClick = (LabelX)sender;

            string lokind = (string)(lbClick.Tag);
            //@ 是否启用期初建账
            if (lokind == "8")
            {
                this.panel_期初建账.Visible = true;
                pic_流程图.Visible = false;
            }
            else
            {
                this.panel_期初建账.Visible = false;
                pic_流程图.Visible = true;
            }

            //隐藏非当前模块的
            foreach (Control myC in panel_Main.Controls)
            {
                if (myC.GetType() == typeof(MyButton))
                {
                    // Matching uses Contains, so for Tag "3" a button named "3_x" is shown, and so
                    // is one named "13_x", since that name contains "3_".
                    myC.Visible = myC.Name.Contains(lokind + "_");
                }
            }

            // The image is looked up by the label's Name; if no resource has that name, GetObject
            // returns null and the background is cleared.
            pic_流程图.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject(lbClick.Name);
            // BringToFront is applied in order, so panel_期初建账 ends topmost, with pic_流程图 below it
            // and pic_Lines above the buttons.
            pic_Lines.BringToFront();
            pic_流程图.BringToFront();
            panel_期初建账.BringToFront();

            // lbCur is null before the first selection; after that, the previous label's highlight
            // is removed here.
            if (lbCur != null)
            {
                lbCur.BackgroundStyle.BorderWidth = 0;
                lbCur.BackgroundStyle.BackColor = Color.Transparent;
                lbCur.BackgroundStyle.BackColor2 = Color.Transparent;
                lbCur.Font = new Font("微软雅黑", 12);
                lbCur.ForeColor = Color.White;
            }

            lbClick.BackgroundStyle.BackColor = Color.FromArgb(197, 255, 255, 255);
            lbClick.BackgroundStyle.BackColor2 = Color.FromArgb(81, 255, 255, 255);
            lbClick.ForeColor = Color.FromArgb(74, 93, 143);
            lbClick.Font = new Font("微软雅黑", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lbCur = lbClick;
        }

        public void btn_Nav_MouseEnter(object sender, EventArgs e)
        {
            LabelX lbFR = (LabelX)sender;

            // The hover style is skipped for the selected label so its highlight is not
            // overwritten.
            if (lbCur == null || lbCur != lbFR)
            {
                lbFR.BackgroundStyle.BorderColor = Color.FromArgb(168, 255, 255, 255);
                lbFR.BackgroundStyle.BorderWidth = 1;
                lbFR.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
                lbFR.BackgroundStyle.BackColor = Color.Transparent;
                lbFR.BackgroundStyle.BackColor2 = Color.Transparent;
                lbFR.Font = new Font("微软雅黑", 12);
                lbFR.ForeColor = Color.Yellow;
            }
        }

        public void btn_Nav_MouseLeave(object sender, EventArgs e)
        {
            LabelX lbFR = (LabelX)sender;
            // Leaving only resets the border, font and colour; the selected label is again left
            // unchanged.
            if (lbCur == null || lbCur != lbFR)
            {
                lbFR.BackgroundStyle.BorderWidth = 0;
                lbFR.Font = new Font("微软雅黑", 12);
                lbFR.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// 鼠标左键在按钮上移动
        /// </summary>
        public void button_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the button, and the button moves with the cursor, so the
            // MouseDown anchor stays valid: pressing at (10,5) and moving to (14,5) adds 4 to
            // Left.
            if (isEditMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ((MyButton)sender).Top = ((MyButton)sender).Top + (e.Y - old_y);      //控制控件的y值
                    ((MyButton)sender).Left = ((MyButton)sender).Left + (e.X - old_x);       //控制控件的x值
                }
            }
        }

        /// <summary>
        /// 鼠标左键在按钮上按下事件 
        /// </summary>
        public void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                old_x = e.X;
                old_y = e.Y;

                // A right click toggles the button between transparent and the light-blue
                // selection colour.
                if (e.Button == MouseButtons.Right)
                {
                    if (((MyButton)sender).BackColor == Color.Transparent)
                    {
                        ((MyButton)sender).BackColor = Color.FromArgb(194, 217, 247);
                    }
                    else
                    {
                        ((MyButton)sender).BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// 操作面板鼠标位置移动，控制画线
        /// </summary>
        private void panel_Main_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press on the empty panel anchors the selection rectangle at the cursor and
            // shows pic_Lines with zero size.
            if (isEditMode && e.Button == MouseButtons.Left)
            {
                old_x = e.X;
                old_y = e.Y;
                pic_Lines.Left = old_x;
                pic_Lines.Top = old_y;
                pic_Lines.Width = 0;
                pic_Lines.Height = 0;
                pic_Lines.Visible = true;
            }
        }

        /// <summary>
        /// 鼠标在操作面板上松开，框选按钮
        /// </summary>
        private void panel_Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                // Releasing the right button clears the highlight on all visible buttons.
                if (e.Button == MouseButtons.Right)
                {
                    foreach (Control c in panel_Main.Controls)
                    {
                        if (c.GetType() == typeof(MyButton) && c.Visible)
                        {
                            ((MyButton)c).BackColor = Color.Transparent;
                        }
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    foreach (Control c in panel_Main.Controls)
                    {
                        if (c.GetType() == typeof(MyButton))
                        {
                            // A button is selected only if its top-left corner is strictly inside
                            // the rectangle from the press point to the release point. Pressing at
                            // (100,50) and releasing at (300,200) selects a button at (150,80) but
                            // not one with Left 100. Dragging up or left selects nothing, and
                            // hidden buttons are always cleared.
                            if (((MyButton)c).Left > old_x && ((MyButton)c).Top > old_y
                                && ((MyButton)c).Left < e.X && ((MyButton)c).Top < e.Y
                                && ((MyButton)c).Visible)
                            {
                                ((MyButton)c).BackColor = Color.FromArgb(194, 217, 247);
                            }
                            else
                            {
                                ((MyButton)c).BackColor = Color.Transparent;
                            }
                        }
                    }
                }

                // Hides the rectangle and zeroes the anchor so the next press starts fresh.
                pic_Lines.Visible = false;
                old_x = 0; old_y = 0;
            }
        }
    }
}
