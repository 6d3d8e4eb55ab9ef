/*
 * Provides a small always-on-top tool window for arranging the PanelEx controls that sit on
 * another form's panel_Main. A panel counts as selected only when it is visible and its BackColor
 * equals ActiveColor, and every align, space and move action works only on that set. Opening the
 * window switches the owner form into edit mode and hides its picture. Closing switches edit mode
 * off, clears every panel's colour and shows the picture again. Saving writes each visible panel's
 * position, measured from the owner's start point, through biz_Right.Modify_Location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace MainSpace
{
    public class Frm_ButtonsTool : Office2007Form
    {
        /// <summary>
        /// Owner form whose panel_Main children are moved; its isEditMode flag and pic_流程图 are also
        /// switched by this window's load, close and checkbox handlers.
        /// </summary>
        Frm_AllButtons FrmAllButtons;
        public Frm_ButtonsTool(Frm_AllButtons FrmButtons)
        {
            InitializeComponent();
            this.FrmAllButtons = FrmButtons;

            // Selection is matched by exact Color equality, so a panel only counts when its
            // BackColor is exactly ActiveColor; closing resets panels to normalColor.
            normalColor = Color.Transparent;
            ActiveColor = Color.FromArgb(194, 217, 247);
        }
        Color normalColor;
        Color ActiveColor;

        private void Frm_ButtonsTool_Load(object sender, EventArgs e)
        {
            this.FrmAllButtons.isEditMode = true;
            // The picture is also hidden directly, not left to the CheckedChanged handler.
            this.chk_显示流程图.Checked = false;
            this.FrmAllButtons.pic_流程图.Visible = false;
            // Fixed screen position, in pixels, for the tool window on each load.
            this.Left = 270;
            this.Top = 35;
        }

        private void Frm_ButtonsTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every PanelEx has its colour reset, hidden ones included, so no selection survives
            // into the next session.
            FrmAllButtons.isEditMode = false;
            FrmAllButtons.pic_流程图.BorderStyle = System.Windows.Forms.BorderStyle.None;
            //清除选中
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                // Exact type comparison, so controls of types derived from PanelEx are ignored
                // here and in every other loop.
                if (ctl.GetType() == typeof(PanelEx))
                {
                    ctl.BackColor = normalColor;
                }
            }
            this.FrmAllButtons.pic_流程图.Visible = true;
        }

        private void btn_SameLeft_Click(object sender, EventArgs e)
        {
            SameLeftRight("Left");
        }

        /// <summary>
        /// 左对齐或者右对齐
        /// </summary>
        /// <param name="LeftOrRight">Right为右对齐,否则为左对齐</param>
        void SameLeftRight(string LeftOrRight)
        {
            // Two passes: the first finds the extreme Left among selected panels, the second
            // assigns it to all of them. With "Right" it takes the largest Left and ignores
            // widths. For example, Lefts 10, 40 and 25 all become 40 for Right, or all become 10
            // for Left.
            int left;
            if (LeftOrRight == "Right")
            {
                left = 0;//用极小值初始化
            }
            else
            {
                // Sentinel value. If nothing is selected, the second pass assigns nothing, so 9999
                // is never applied.
                left = 9999;//用极大值初始化
            }
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible && ctl.BackColor == ActiveColor)
                    {
                        if (LeftOrRight == "Right")
                        {
                            if (ctl.Left > left)
                            {
                                left = ctl.Left; //并不真正为left
                            }
                        }
                        else if (ctl.Left < left)
                        {
                            left = ctl.Left;
                        }
                    }
                }
            }
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible && ctl.BackColor == ActiveColor)
                    {
                        ctl.Left = left;
                    }
                }
            }
        }

        private void btn_SameTop_Click(object sender, EventArgs e)
        {
            // Same two-pass pattern as SameLeftRight: the smallest Top among selected panels is
            // found, then copied to each of them.
            int top = 9999;//用极大值初始化

            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible && ctl.BackColor == ActiveColor && ctl.Top < top)
                    {
                        top = ctl.Top;
                    }
                }
            }

            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible && ctl.BackColor == ActiveColor)
                    {
                        ctl.Top = top;
                    }
                }
            }
        }

        private void btn_SameSpace_Click(object sender, EventArgs e)
        {
            // The selection is collected into a 99-slot array, so at most 99 selected panels can
            // be handled.
            Control[] ctls = new Control[99];
            int minTop = 9999;
            int maxTop = 0;
            int count = 0;
            int j;
            int k;

            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible && ctl.BackColor == ActiveColor)
                    {
                        if (ctl.Top < minTop)
                        {
                            minTop = ctl.Top;
                        }
                        if (ctl.Top > maxTop)
                        {
                            maxTop = ctl.Top;
                        }
                        ctls[count] = ctl;
                        count++;
                    }
                }
            }
            // With fewer than two panels there is nothing to space, and count - 1 below would be
            // zero.
            if (count < 2)
            {
                return;
            }
            Control tmpCtl;
            // An exchange sort by Top puts the array in vertical order, so the first and last
            // panels keep their places and the rest are spread between them.
            for (j = 0; j < count - 1; j++)
            {
                for (k = j + 1; k < count; k++)
                {
                    if (ctls[j].Top > ctls[k].Top)
                    {
                        tmpCtl = ctls[j];
                        ctls[j] = ctls[k];
                        ctls[k] = tmpCtl;
                    }
                }
            }
            // Integer division. With minTop 0, maxTop 100 and count 4, space is 33 and the middle
            // panels go to 33 and 66, which leaves the last gap at 34.
            int space = (maxTop - minTop) / (count - 1);
            for (int i = 1; i < count - 1; i++)
            {
                ctls[i].Top = minTop + space * i;
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Positions are saved relative to the owner's start point, not as raw panel
            // coordinates.
            int left = this.FrmAllButtons.GetStartX();
            int top = this.FrmAllButtons.GetStartY();

            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx))
                {
                    if (ctl.Visible)
                    {
                        // The key is the text after the last '_' in the control name; a name with
                        // no '_' is used whole.
                        string[] tmpArray = ctl.Name.Split('_');
                        if (!Parameters.biz_Right.Modify_Location(tmpArray[tmpArray.Length - 1], ctl.Left - left, ctl.Top - top))
                        {
                            // The loop stops at the first failed save, and panels already written
                            // stay saved.
                            MessageBox.Show("保存窗口" + ctl.Text + "坐标失败");
                            return;
                        }
                    }
                }
            }
            MessageBox.Show("保存所有窗口坐标成功!");
        }

        private void btn_SameRight_Click(object sender, EventArgs e)
        {
            SameLeftRight("Right");
        }

        private void btn_上移_Click(object sender, EventArgs e)
        {
            // The parsed distance is subtracted from Top; a negative value moves the panels down
            // instead.
            int moveDistance = Frame.DataType.strToInt(this.txt_移动距离.Text);
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx) && ctl.BackColor == ActiveColor && ctl.Visible)
                {
                    ctl.Top = ctl.Top - moveDistance;
                }
            }
        }

        private void btn_下移_Click(object sender, EventArgs e)
        {
            // Same as the up move, but the distance is added to Top.
            int moveDistance = Frame.DataType.strToInt(this.txt_移动距离.Text);
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx) && ctl.BackColor == ActiveColor && ctl.Visible)
                {
                    ctl.Top = ctl.Top + moveDistance;
                }
            }
        }

        private void btn_左移_Click(object sender, EventArgs e)
        {
            // The distance is subtracted from Left for each selected visible panel.
            int moveDistance = Frame.DataType.strToInt(this.txt_移动距离.Text);
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx) && ctl.BackColor == ActiveColor && ctl.Visible)
                {
                    ctl.Left = ctl.Left - moveDistance;
                }
            }
        }

        private void btn_右移_Click(object sender, EventArgs e)
        {
            // The distance is added to Left for each selected visible panel.
            int moveDistance = Frame.DataType.strToInt(this.txt_移动距离.Text);
            foreach (Control ctl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(PanelEx) && ctl.BackColor == ActiveColor && ctl.Visible)
                {
                    ctl.Left = ctl.Left + moveDistance;
                }
            }
        }

        /// <summary>
        /// 控制流程图是否显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_显示流程图_CheckedChanged(object sender, EventArgs e)
        {
            // While checked, the picture is shown with a single-line border, so it stands out
            // during editing.
            this.FrmAllButtons.pic_流程图.Visible = chk_显示流程图.Checked;
            this.FrmAllButtons.pic_流程图.BorderStyle = chk_显示流程图.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the window. The checkbox's Checked property is not set here, so it
        /// starts unchecked, and the distance box starts at "1".
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_SameLeft = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameTop = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameSpace = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameRight = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_左移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_右移 = new DevComponents.DotNetBar.ButtonX();
            this.txt_移动距离 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示流程图 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_SameLeft
            // 
            this.btn_SameLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameLeft.Location = new System.Drawing.Point(3, 3);
            this.btn_SameLeft.Name = "btn_SameLeft";
            this.btn_SameLeft.Size = new System.Drawing.Size(68, 22);
            this.btn_SameLeft.TabIndex = 0;
            this.btn_SameLeft.Text = "左对齐";
            this.btn_SameLeft.Click += new System.EventHandler(this.btn_SameLeft_Click);
            // 
            // btn_SameTop
            // 
            this.btn_SameTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameTop.Location = new System.Drawing.Point(145, 3);
            this.btn_SameTop.Name = "btn_SameTop";
            this.btn_SameTop.Size = new System.Drawing.Size(68, 22);
            this.btn_SameTop.TabIndex = 1;
            this.btn_SameTop.Text = "顶端对齐";
            this.btn_SameTop.Click += new System.EventHandler(this.btn_SameTop_Click);
            // 
            // btn_SameSpace
            // 
            this.btn_SameSpace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameSpace.Location = new System.Drawing.Point(237, 3);
            this.btn_SameSpace.Name = "btn_SameSpace";
            this.btn_SameSpace.Size = new System.Drawing.Size(68, 22);
            this.btn_SameSpace.TabIndex = 2;
            this.btn_SameSpace.Text = "等间距";
            this.btn_SameSpace.Click += new System.EventHandler(this.btn_SameSpace_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(547, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(61, 22);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SameRight
            // 
            this.btn_SameRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameRight.Location = new System.Drawing.Point(74, 3);
            this.btn_SameRight.Name = "btn_SameRight";
            this.btn_SameRight.Size = new System.Drawing.Size(68, 22);
            this.btn_SameRight.TabIndex = 4;
            this.btn_SameRight.Text = "右对齐";
            this.btn_SameRight.Click += new System.EventHandler(this.btn_SameRight_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "单击按钮选中后,可对齐、等间距排列或移动";
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.Location = new System.Drawing.Point(410, 0);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(26, 22);
            this.btn_上移.TabIndex = 6;
            this.btn_上移.Text = "上";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.Location = new System.Drawing.Point(410, 21);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(26, 22);
            this.btn_下移.TabIndex = 7;
            this.btn_下移.Text = "下";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_左移
            // 
            this.btn_左移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_左移.Location = new System.Drawing.Point(385, 12);
            this.btn_左移.Name = "btn_左移";
            this.btn_左移.Size = new System.Drawing.Size(26, 22);
            this.btn_左移.TabIndex = 8;
            this.btn_左移.Text = "左";
            this.btn_左移.Click += new System.EventHandler(this.btn_左移_Click);
            // 
            // btn_右移
            // 
            this.btn_右移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_右移.Location = new System.Drawing.Point(436, 12);
            this.btn_右移.Name = "btn_右移";
            this.btn_右移.Size = new System.Drawing.Size(26, 22);
            this.btn_右移.TabIndex = 9;
            this.btn_右移.Text = "右";
            this.btn_右移.Click += new System.EventHandler(this.btn_右移_Click);
            // 
            // txt_移动距离
            // 
            this.txt_移动距离.Border.Class = "TextBoxBorder";
            this.txt_移动距离.Location = new System.Drawing.Point(349, 13);
            this.txt_移动距离.Name = "txt_移动距离";
            this.txt_移动距离.Size = new System.Drawing.Size(30, 21);
            this.txt_移动距离.TabIndex = 10;
            this.txt_移动距离.Text = "1";
            // 
            // chk_显示流程图
            // 
            this.chk_显示流程图.AutoSize = true;
            this.chk_显示流程图.BackgroundStyle.Class = "";
            this.chk_显示流程图.Location = new System.Drawing.Point(475, 16);
            this.chk_显示流程图.Name = "chk_显示流程图";
            this.chk_显示流程图.Size = new System.Drawing.Size(64, 18);
            this.chk_显示流程图.TabIndex = 11;
            this.chk_显示流程图.Text = "流程图";
            this.chk_显示流程图.CheckedChanged += new System.EventHandler(this.chk_显示流程图_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "距离";
            // 
            // Frm_ButtonsTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 44);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_显示流程图);
            this.Controls.Add(this.txt_移动距离);
            this.Controls.Add(this.btn_下移);
            this.Controls.Add(this.btn_上移);
            this.Controls.Add(this.btn_右移);
            this.Controls.Add(this.btn_左移);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_SameRight);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SameSpace);
            this.Controls.Add(this.btn_SameTop);
            this.Controls.Add(this.btn_SameLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ButtonsTool";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "按钮布局工具";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ButtonsTool_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ButtonsTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX btn_SameLeft;
        private DevComponents.DotNetBar.ButtonX btn_SameTop;
        private DevComponents.DotNetBar.ButtonX btn_SameSpace;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.ButtonX btn_SameRight;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_左移;
        private DevComponents.DotNetBar.ButtonX btn_右移;
        /// <summary>
        /// Distance box read by all four move buttons on each click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_移动距离;
        /// <summary>
        /// Checkbox that toggles pic_流程图 on the owner form.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_显示流程图;
        private System.Windows.Forms.Label label2;
    }
}
