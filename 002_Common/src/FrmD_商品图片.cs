/*
 * Shows a product's stored picture, zoomed, as the background of a borderless, semi-transparent
 * window, or a "no picture" label when the product has none. Callers pass a product ID to Show_图片,
 * which keeps it and refreshes the picture from the picture group. Dragging the inner panel moves
 * the window and dragging the bottom-right grip resizes it; both share one pressed flag and one
 * offset. Settings are read on Load and written on FormClosing, so _groupName must be set before
 * the form is first shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;


namespace Common
{
    /// <summary>
    /// Borderless floating picture window; its controls carry the drag, corner-resize, double-click
    /// maximize and opacity steps themselves, and the window's bounds and opacity persist under
    /// _groupName.
    /// </summary>
    public class FrmD_商品图片 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private System.Windows.Forms.Panel panel_Size;
        private System.Windows.Forms.Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private System.Windows.Forms.Label lb_无图;

        /// <summary>
        /// Holds the last ID passed to Show_图片; empty means no product is selected.
        /// </summary>
        private string _Current商品ID;

        /// <summary>
        /// Names the settings group; when it is left empty, SaveSetting writes nothing.
        /// </summary>
        public string _groupName;
        public FrmD_商品图片()
        {
            _Current商品ID = "";
            _groupName = "";
            this.StartPosition = FormStartPosition.CenterParent;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because btn_关闭 is the CancelButton, pressing Escape runs its Click handler and hides the
        /// window.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Size = new System.Windows.Forms.Panel();
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_无图 = new System.Windows.Forms.Label();
            this.panel_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_关闭.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Location = new System.Drawing.Point(350, 1);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(60, 20);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "X";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Size.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel_Size.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_Size.Location = new System.Drawing.Point(384, 250);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new System.Drawing.Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = System.Drawing.Color.Transparent;
            this.panel_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.lb_无图);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Max.Location = new System.Drawing.Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(411, 270);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new System.EventHandler(this.FrmD_商品图片_DoubleClick);
            this.panel_Max.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseMove);
            this.panel_Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseDown);
            this.panel_Max.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseUp);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_更透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_更透明.Location = new System.Drawing.Point(349, 249);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(17, 20);
            this.btn_更透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "-";
            this.btn_更透明.Tooltip = "更透明";
            this.btn_更透明.Click += new System.EventHandler(this.btn_更透明_Click);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_不透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_不透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_不透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_不透明.Location = new System.Drawing.Point(366, 249);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(17, 20);
            this.btn_不透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "+";
            this.btn_不透明.Tooltip = "不透明";
            this.btn_不透明.Click += new System.EventHandler(this.btn_不透明_Click);
            // 
            // lb_无图
            // 
            this.lb_无图.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_无图.AutoSize = true;
            this.lb_无图.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_无图.Location = new System.Drawing.Point(147, 76);
            this.lb_无图.Name = "lb_无图";
            this.lb_无图.Size = new System.Drawing.Size(104, 16);
            this.lb_无图.TabIndex = 11;
            this.lb_无图.Text = "无图";
            // 
            // FrmD_商品图片
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Size);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.panel_Max);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_商品图片";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品图片";
            this.Load += new System.EventHandler(this.FrmD_商品图片_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_商品图片_FormClosing);
            this.panel_Max.ResumeLayout(false);
            this.panel_Max.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Settings are applied during Load, before the window first appears, so the stored size,
        /// place and opacity replace the designer values.
        /// </summary>
        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }

        /// <summary>
        /// Only Normal and Maximized swap; a minimized window is left as it is.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Setting the ID first lets Refresh_图片 read it from the field.
        /// </summary>
        public void Show_图片(string str_商品ID)
        {
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }

        private void Refresh_图片()
        {
            // An empty ID clears the image and shows the "no picture" label without querying the
            // database.
            if (_Current商品ID == "")
            {
                this.BackgroundImage = null;
                this.lb_无图.Visible = true;
                return;
            }
            else
            {
                // A null result means the product has no record in the "商品照片" group.
                Parameters.os_Picture obj = Parameters.biz_Picture.Query_osByGroupAndName("商品照片", _Current商品ID);
                if (obj != null)
                {
                    // Only the first stored picture for the product is shown.
                    this.BackgroundImage = obj.objs[0].数据;
                    this.lb_无图.Visible = false;
                    return;
                }
                else
                {
                    this.BackgroundImage = null;
                    this.lb_无图.Visible = true;
                }
            }

        }
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the instance for reuse; settings are saved only
            // when the form actually closes.
            this.Visible = false;
        }
        /// <summary>
        /// The result reports whether every write succeeded; FormClosing ignores it, so a failed
        /// save does not stop the close.
        /// </summary>
        private bool SaveSetting()
        {
            // With no group name nothing is saved, and this still counts as success.
            if (this._groupName == "")
            {
                return true;
            }
            // Stops at the first failed write, so later values are left as they were in the
            // registry.
            if (!CommonX.SaveReg(this._groupName, "Size", "Height", this.Size.Height))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Size", "Width", this.Size.Width))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Point", "X", this.Location.X))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Point", "Y", this.Location.Y))
            {
                return false;
            }
            // Opacity is stored as an integer in tenths, so 0.8 is written as 8; the section name
            // must match the one ReadSetting reads.
            if (!CommonX.SaveReg(this._groupName, "Opcity", "x", (int)(this.Opacity * 10)))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Opacity is restored first, then width, height and the two coordinates.
        /// </summary>
        private void ReadSetting()
        {
            int i;
            // Each setting falls back to the current value when absent, so a first run keeps the
            // designer defaults. Opacity 8 read back becomes 0.8.
            i = CommonX.LoadReg(this._groupName, "Opcity", "x", (int)(this.Opacity * 10));
            this.Opacity = i / 10.0;
            i = CommonX.LoadReg(this._groupName, "Size", "Width", this.Size.Width);
            this.Width = i;
            i = CommonX.LoadReg(this._groupName, "Size", "Height", this.Size.Height);
            this.Height = i;
            i = CommonX.LoadReg(this._groupName, "Point", "X", this.Location.X);
            this.Left = i;
            i = CommonX.LoadReg(this._groupName, "Point", "Y", this.Location.Y);
            this.Top = i;
        }
        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }
        /// <summary>
        /// These two fields are shared by the drag and resize handlers, and each MouseDown handler
        /// sets its own meaning of Offset.
        /// </summary>
        private bool IsMouseDown;
        private Point Offset;
        /// <summary>
        /// Any button resets Offset, but only the left button starts a drag.
        /// </summary>
        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;

            }
            // The offset is the negated press point inside the panel, so adding it to the screen
            // cursor keeps the window under the grab point while dragging.
            Offset = new Point(-e.X, -e.Y);
        }

        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        /// <summary>
        /// For example, pressing at (30,10) in the panel and moving the cursor to screen point
        /// (500,300) moves the window to (470,290).
        /// </summary>
        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown == true)
            {
                Point point = Cursor.Position;
                point.Offset(Offset.X, Offset.Y);
                Location = point;
            }
        }

        /// <summary>
        /// Unlike the panel drag, a press with any mouse button starts a resize.
        /// </summary>
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown = true;
            // For the grip the press point is kept unnegated; each move adds the cursor's shift
            // from that point to the current size.
            Offset = new Point(e.X, e.Y);
        }

        /// <summary>
        /// For example, after pressing at (5,5), a move to (15,8) widens the window by 10 and
        /// raises its height by 3.
        /// </summary>
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown == true)
            {
                // e is relative to the grip, which is anchored bottom-right and moves with the
                // resize, so the difference stays the change since the last step rather than
                // piling up.
                this.Size = new Size(Size.Width + (e.X - Offset.X), Size.Height + (e.Y - Offset.Y));
            }
        }
        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        /// <summary>
        /// Each click lowers opacity by one tenth, so from the default 0.8 four clicks bring it to
        /// about 0.4.
        /// </summary>
        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Floors near 0.4 so the window cannot fade out of sight; because of floating-point
            // steps the last value may sit just under or over a tenth.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;
            }
        }
        /// <summary>
        /// From 0.8, two clicks reach about 1.0; the Form's Opacity setter limits values above 1.0
        /// to 1.0.
        /// </summary>
        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1.0)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }
    }
}
