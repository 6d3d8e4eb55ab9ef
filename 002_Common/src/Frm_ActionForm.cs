/*
 * Shows a small borderless, always-on-top popup that animates across the screen to illustrate a
 * bookkeeping action. The caller sets _ActionKind (and optionally the queued lists) and shows the
 * form. Load then runs InitContent, which picks a motion style, speed and start and end screen
 * points from the global controls held by Frame.global_Set, and places the form at the start.
 * PlayAction starts a 10 ms timer. Each tick moves the form along a line or a circle, optionally
 * shrinks and fades it over the second half, and hides it after the last step. Closing is refused
 * while the animation plays; otherwise each queued action is passed to CommonFunction.PlayAction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class Frm_ActionForm : Form
    {
        #region 字段

        private IContainer components;
        /// <summary>
        /// Drives the movement, size and fade steps every 10 ms while _Play is true.
        /// </summary>
        private Timer tim_Action;
        public Label lb_提示;
        private Panel panel_Pic;
        /// <summary>
        /// tim_Trans_Tick raises Opacity by 0.5 every 5 ms until it reaches 1.
        /// </summary>
        private Timer tim_Trans;

        #region 位置

        /// <summary>
        /// 起点横坐标
        /// </summary>
        public double _StartX;
        /// <summary>
        /// 起点纵坐标
        /// </summary>
        public double _StartY;
        /// <summary>
        /// 终点横坐标
        /// </summary>
        public double _EndX;
        /// <summary>
        /// 终点纵坐标
        /// </summary>
        public double _EndY;

        #endregion

        /// <summary>
        /// 是否缩放
        /// </summary>
        public bool _Zoom;
        /// <summary>
        /// 是否改变透明度
        /// </summary>
        public bool _Opacity;
        /// <summary>
        /// 速度档位
        /// </summary>
        public int _Speed;

        /// <summary>
        /// 控件
        /// </summary>
        public Control _EndCtrl;
        /// <summary>
        /// 控件
        /// </summary>
        public Control _StartCtrl;
        /// <summary>
        /// 轨迹类型
        /// </summary>
        public string _ActionKind;
        /// <summary>
        /// Action kinds passed on one by one when the form closes; paired by index with
        /// _lst_ShowText, so that list needs at least as many entries.
        /// </summary>
        public List<string> _lst_ActionType;
        public List<string> _lst_ShowText;

        /// <summary>
        /// 各速度档位的总步数
        /// </summary>
        private int[] _ChangeValue = { 150, 100, 50 };
        /// <summary>
        /// 是否正在播放
        /// </summary>
        private bool _Play;

        #region 缩放

        /// <summary>
        /// 初始宽度
        /// </summary>
        private double _StartW;
        /// <summary>
        /// 初始高度
        /// </summary>
        private double _StartH;
        /// <summary>
        /// 初始透明度
        /// </summary>
        private double _StartO;
        /// <summary>
        /// 最终宽度
        /// </summary>
        private int _EndW;
        /// <summary>
        /// 最终高度
        /// </summary>
        private int _EndH;
        /// <summary>
        /// 最终透明度
        /// </summary>
        private int _EndO;

        #endregion

        /// <summary>
        /// 当前执行次数
        /// </summary>
        private int _CurNum;
        /// <summary>
        /// 半径
        /// </summary>
        private int _ActionR;
        /// <summary>
        /// 动画效果
        /// </summary>
        private string _ActionType;
        /// <summary>
        /// 变化类型
        /// </summary>
        private string _ChangeType;
        /// <summary>
        /// 大小与透明度的执行次数
        /// </summary>
        private int _CurNum2;

        #endregion

        #region 构造器

        /// <summary>
        /// 构造器
        /// </summary>
        public Frm_ActionForm()
        {
            InitializeComponent();//初始化窗体
        }
        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts at Opacity 0 with Silver as TransparencyKey, and the transparent panel
        /// fills the 159x80 client area, so only the panel's image and label are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // lb_提示
            // 
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("FONT_NAME", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Pic
            // 
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = global::Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            // 
            // tim_Trans
            // 
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            // 
            // Frm_ActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the start and end points come from the controls' screen positions
            // at the moment the form is first shown.
            InitContent();
        }
        /// <summary>
        /// 初始化内容
        /// </summary>
        private void InitContent()
        {
            // Any other value, including null, matches no case, so _Speed keeps whatever the
            // caller set, and the tick's _ChangeValue[_Speed - 1] then needs it to be 1 to 3.
            switch (_ActionKind)
            {
                case "库存增加":
                    // Speed 3 selects _ChangeValue[2] = 50 steps, nominally 500 ms at the 10 ms
                    // timer interval.
                    _Speed = 3;
                    _Zoom = true;
                    _ActionType = "入账";
                    // 见差 makes ChangeFormSize shrink the form over the second half of the run.
                    _ChangeType = "见差";
                    _EndCtrl = Frame.global_Set.Ctrl_库存;
                    // The form starts horizontally centred on the target control and 150 px below
                    // its top edge, then travels to the target.
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("库存增加");
                    break;
                case "库存商品增加":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "收入";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    // The end point is the form centred on the source control and 150 px below its
                    // top; the start is overwritten below so the form begins centred on that
                    // control.
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("库存增加");
                    break;
                case "盘库":
                    _Speed = 3;
                    _Opacity = true;
                    // 震动 has no end point; the form circles around its start, which is centred on
                    // the stock control.
                    _ActionType = "震动";
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    break;
                case "现金增加":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "入账";
                    _EndCtrl = Frame.global_Set.Ctrl_现金;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    // With no image only the label is shown, which also changes how _EndY is
                    // computed below.
                    panel_Pic.BackgroundImage = null;
                    break;
                case "现金减少":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "收入";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_现金;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "收取应收账款":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "入账";
                    _EndCtrl = Frame.global_Set.Ctrl_应收;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "冲应收":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "收入";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应收;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "现金付款":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "入账";
                    _EndCtrl = Frame.global_Set.Ctrl_应付;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "冲应付":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "收入";
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应付;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
            }
            #region 面板

            // This centres the form on the start control and overrides any _StartX or _StartY set
            // in the switch.
            if (_StartCtrl != null)
            {
                this._StartX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - Width / 2;
                this._StartY = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).Y - Height / 2;
            }
            if (_EndCtrl != null)
            {
                // End X is the control's centre rather than a left edge, because every preset that
                // sets _EndCtrl uses 入账, which moves the form's centre.
                this._EndX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X;
                // With an image, the form's top edge ends at the control's centre; with only the
                // label, it is raised by half the form height so the form's middle lands there.
                if (panel_Pic.BackgroundImage != null)
                {
                    this._EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y;
                }
                else
                {
                    this._EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y - Height / 2;
                }
            }
            #endregion
            // This places the form at the start and records its size and full opacity as the base
            // that ChangeFormSize and the fade scale down from.
            Left = (int)_StartX;
            Top = (int)_StartY;
            _StartW = Width;
            _StartH = Height;
            _StartO = 1d;
        }
        /// <summary>
        /// 窗口卸载
        /// </summary>
        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the animation runs; the tick handler hides the form when it
            // is done.
            if (_Play)
            {
                e.Cancel = true;
                return;
            }

            // A null list, or a _lst_ShowText shorter than _lst_ActionType, throws here; the empty
            // catch swallows it, and closing still proceeds.
            try
            {
                if (_lst_ActionType.Count < 1)
                {
                    return;
                }
                for (int i = 0; i < _lst_ActionType.Count; i++)
                {
                    CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                }
            }
            catch (Exception)
            {
            }
        }

        #region 执行动画

        /// <summary>
        /// 开始动画
        /// </summary>
        public void PlayAction()
        {
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            _Play = true;
            // _CurNum counts movement steps from 0 up to _ChangeValue[_Speed - 1].
            _CurNum = 0;
            tim_Action.Start();
        }
        /// <summary>
        /// 动画计时
        /// </summary>
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // When ChangeFormPosition clears _Play on the final step, the rest of this branch
            // still runs for that tick, and the next tick takes the else branch.
            if (_Play)
            {
                ChangeFormPosition();
                if (_Zoom)
                {
                    ChangeFormSize();
                }
                // With 50 steps the half is 25, and _CurNum has already been incremented, so the
                // fade runs on the ticks where _CurNum is 26 to 50. With _CurNum2 starting at 0,
                // Opacity falls 1, 0.96, ... down to 1 - 25 * 2 / 50 = 0.
                if (_Opacity && _CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Opacity = _StartO - _CurNum2 * _StartO / _ChangeValue[_Speed - 1] * 2d;
                    // ChangeFormSize also advances _CurNum2, so with both _Zoom and _Opacity on it
                    // grows by two per tick.
                    _CurNum2++;
                }
            }
            else
            {
                _Play = false;
                tim_Action.Stop();
                // This hides rather than closes the form, so FormClosing runs only if the form is
                // closed separately.
                Visible = false;
            }
            // Pending window messages are processed so the new position, size and opacity are
            // painted before the next tick.
            Application.DoEvents();
        }
        /// <summary>
        /// 改变窗口位置
        /// </summary>
        private void ChangeFormPosition()
        {
            // _ActionType chooses the path, and each case clears _Play once _CurNum reaches the
            // step count N.
            switch (_ActionType)
            {
                //直线移动
                case "收入":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        break;
                    }
                    this.Left = (int)(_StartX - _CurNum * (_EndX - _StartX) / _ChangeValue[_Speed - 1]);
                    // Top moves linearly, k/N of the way from _StartY to _EndY at step k; for
                    // example, k = 25 of 50 is the midpoint, and the last step drawn is k = N - 1.
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                    break;
                //以中心点直线移动
                case "入账":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        break;
                    }
                    // The form's centre is interpolated from the start centre toward _EndX, then
                    // half the current width is subtracted. Width is re-read every tick, so a
                    // shrinking form stays centred on the path.
                    double centerX = _StartX + Width / 2d;
                    this.Left = (int)(centerX + _CurNum * (_EndX - centerX) / _ChangeValue[_Speed - 1]) - (int)(Width / 2d);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                    break;
                //圆形轨迹
                case "震动":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        return;
                    }
                    // The angle in degrees is _CurNum * 360 / N in integer arithmetic (step 1 of
                    // 50 gives 7), then converted to radians. The point traces a circle of radius
                    // _ActionR centred _ActionR below the start, beginning at its top.
                    this.Left = (int)(_StartX - Math.Sin(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    this.Top = (int)(_StartY + _ActionR - Math.Cos(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    Console.WriteLine(Left + "," + Top);
                    _CurNum++;
                    break;
            }
        }
        /// <summary>
        /// 改变窗口大小
        /// </summary>
        private void ChangeFormSize()
        {
            // The width shrinks linearly over the second half: for a 159-wide form with N = 50,
            // _CurNum2 = 10 gives 159 - 10 * 159 / 50 * 2 = 95.4, cast to 95.
            if (_ChangeType == "见差")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Width = (int)(_StartW - (_CurNum2 * _StartW / _ChangeValue[_Speed - 1] * 2));
                    _CurNum2++;
                }
                // Height is re-derived from Width every tick to keep the starting aspect ratio;
                // for example, width 95 gives 95 * 80 / 159 = 47.8, cast to 47.
                Height = (int)(Width * _StartH / _StartW);
            }
            else if (_ChangeType == "见增")
            {
                // 见增 adds a share of _EndW each step instead of removing a share of _StartW, using
                // the same counter.
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Width = (int)(_StartW + (_CurNum2 * _EndW / _ChangeValue[_Speed - 1] * 2));
                    _CurNum2++;
                }
                Height = (int)(Width * _StartH / _StartW);
            }
        }
        #endregion
        #region 执行透明度动画
        /// <summary>
        /// 执行透明度动画
        /// </summary>
        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            // Each tick adds 0.5, so from Opacity 0 the form is fully opaque after two ticks, and
            // the timer stops itself on the next one.
            if (Opacity >= 1)
            {
                tim_Trans.Stop();
            }
            else
            {
                Opacity += 0.5;
            }
        }
        #endregion
        #endregion
    }
}
