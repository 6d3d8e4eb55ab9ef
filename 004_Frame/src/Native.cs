/*
 * Runs a timed walkthrough over Windows Forms controls. start loads a list of NativeVo steps from
 * NativeConfig, indexes the named controls under the starting control, and starts a timer. On each
 * tick, showtoFrame runs the current step: it finds the step's control, may fill in a value, shows
 * a balloon tip, sets the wait before the next step and may click a button. When a click opens
 * another form, startNewForm must be called with that form so its controls join the index and the
 * timer resumes. One shared instance lives in a static field; getReInstance replaces it and the
 * end of a run clears it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    public class Native
    {
        /// <summary>
        /// Shared instance: getInstance creates it on first use, getReInstance replaces it
        /// unconditionally, and timer_Tick sets it to null once the steps run out.
        /// </summary>
        private static Native native;

        /// <summary>
        /// One balloon reused for every step; setting a new caption and calling ShowBalloon moves
        /// it to the current control.
        /// </summary>
        private BalloonTip balloonTip;

        /// <summary>
        /// Created by start through getTimer; startNewForm calls Start on it, so start must have
        /// run first.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Prefix for dictionary keys; showtoFrame finds a control only when this equals the step's
        /// type + "_" + formTitle.
        /// </summary>
        private string key;
        
        private string title;

        /// <summary>
        /// Maps prefix_ControlName to controls from every form loaded in this run; cleared only by
        /// start.
        /// </summary>
        private Dictionary<string, Control> control_dictionary;

        private List<NativeVo> nativeVoList;

        private int stepCount;

        /// <summary>
        /// Index of the next step; advanced by showtoFrame only when the step's control is found.
        /// </summary>
        private int stepIndex;

        /// <summary>
        /// Invoked by timer_Tick when a run halts or ends, so it must be assigned before start.
        /// </summary>
        public finishCallBack callBack;

        /// <summary>
        /// Set by stop and by failures in showtoFrame; read on the next tick and by startNewForm.
        /// </summary>
        private Boolean isStop = false;

        private Native()
        {
            control_dictionary = new Dictionary<string, Control>();

            nativeVoList = new List<NativeVo>();

            this.balloonTip = new BalloonTip();

            this.balloonTip.ShowCloseButton = false;

            this.balloonTip.AntiAlias = true;

            this.balloonTip.InitialDelay = 100;
        }

        public static Native getInstance()
        {
            if (native == null)
            {
                native = new Native();
            }
            return native;
        }

        public static Native getReInstance()
        {
            native = new Native();

            return native;
        }

        /// <summary>
        /// Halts the run when the form being closed has the same full type name as the current
        /// step's type.
        /// </summary>
        public void set_突然关闭窗口(Control formControl)
        {
            if (control_dictionary.Count > 0)
            {
                if (stepIndex < stepCount)
                {
                    NativeVo nativeVo = nativeVoList[stepIndex];

                    if (formControl.GetType().ToString() == nativeVo.type)
                    {
                        this.stop();
                    }
                }
            }
        }


        /// <summary>
        /// 停止执行
        /// </summary>
        public void stop()
        {
            if (this.timer != null)
            {
                this.timer.Stop();
            }
            this.isStop = true;
        }

        /// <summary>
        /// 新窗口打开时，若为当前步骤所在窗口，则加载其控件并继续执行
        /// </summary>
        /// <param name="newFormKey"></param>
        /// <param name="title"></param>
        /// <param name="control"></param>
        public void startNewForm(string newFormKey, string title, Control control)
        {
            // Accepts only the form the current step expects: with type "Frame.FormA" and title
            // "Edit", the key must be "Frame.FormA_Edit".
            if (control_dictionary.Count > 0 && stepIndex < stepCount)
            {
                NativeVo nativeVo = nativeVoList[stepIndex];

                if (newFormKey == (nativeVo.type + "_" + nativeVo.formTitle))
                {
                    key = newFormKey;

                    this.title = title;

                    // Adds to the existing dictionary without clearing it, so controls from
                    // earlier forms stay reachable.
                    load_AllControl(control);

                    if (!isStop)
                    {
                        timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// 查找调用配置文件,key为调用的键
        /// </summary>
        /// <param name="key"></param>
        public void start(string key, string title, Control control)
        {
            this.key = key;
            this.title = title;

            // start resets every piece of run state below, so reusing the instance from
            // getInstance begins a fresh run.
            nativeVoList = NativeConfig.getInstance().getNativeVoList(key, title);

            if (control_dictionary.Count > 0)
            {
                control_dictionary.Clear();
            }

            load_AllControl(control);

            // A new timer with a 1000 ms interval, so the first step runs about one second after
            // start.
            timer = getTimer();

            stepCount = nativeVoList.Count;

            stepIndex = 0;

            isStop = false;

            timer.Start();
        }

        /// <summary>
        /// 自动在起始窗口打开要求指定的窗口，并传值等.
        /// </summary>
        /// <param name="nativeVo"></param>
        private void showtoFrame(NativeVo nativeVo)
        {
            try
            {
                // Builds type_formTitle_contrlName, the same shape as load_AllControl's key_Name
                // when key is type_formTitle.
                string[] keys = new string[5];
             
                keys[0] = nativeVo.type;

                keys[1] = "_";

                keys[2] = nativeVo.formTitle;

                keys[3] = "_";

                // 控件唯一标识符组成.所在窗口类型名+窗口标题名+控件在配置文件中名字
                keys[4] = nativeVo.contrlName;

                // 控件
                string c = string.Concat(keys);

                // 从控件组件中取出控件实例
                Control control = getControl(c);

                // 控件为空直接返回
                if (control == null)
                {
                    // stepIndex stays unchanged here, so the tick restarts the timer and the same
                    // step is retried until its form's controls are loaded.
                    return;
                }

                // setValue chooses what to set from the control's type, not from the property
                // name; the property only has to be non-empty.
                if (nativeVo.setValue_property != "" && nativeVo.setValue_value != "")
                {
                    string property = nativeVo.setValue_property;

                    string value = nativeVo.setValue_value;

                    // Exact type comparison, so a subclass of DataGridView goes to the other
                    // overload and is left unchanged.
                    if (control.GetType() == typeof(DataGridView))
                    {
                        setValue(control, property, nativeVo.colName, value);
                    }
                    else
                    {
                        setValue(control, property, value);
                    }
                }

                if (nativeVo.description_showMessage != "")
                {
                    string msg = nativeVo.description_showMessage;

                    if (control.GetType() == typeof(DataGridView))
                    {
                        showTip(control, msg, nativeVo.colName);
                    }
                    else
                    {
                        showTip(control, msg);
                    }
                }

                // The step's display time becomes the wait before the next tick; a Windows Forms
                // Timer rejects values below 1.
                timer.Interval = nativeVo.description_showTime;

                // Advanced before the click, so a form opened synchronously by the click is
                // checked by startNewForm against the following step.
                stepIndex = stepIndex + 1;
               
                // 当控件是按钮时直接触发click事件
                if (nativeVo.event_eventType != "")
                {
                    openFrom(control, nativeVo.event_eventType);
                }

                // If the control's form is gone or hidden after the step, the next tick calls
                // callBack instead of continuing.
                Form form = control.FindForm();

                if (form == null || !form.Visible)
                {
                    isStop = true;

                    MessageBox.Show("窗口已关闭，演示已停止");
                }
            }
            catch (Exception e)
            {
                // Failures such as non-boolean text for a CheckBox or an unknown column name end
                // the run.
                isStop = true;

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 定时执行控件填值方法.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped while the step runs, so a message box or click handler pumping messages
            // cannot start another tick.
            timer.Stop();

            if (isStop)
            {
                this.callBack();

                return;
            }

            if (stepIndex < stepCount)
            {
                showtoFrame(nativeVoList[stepIndex]);
            }

            // Checked again after the step, so the last step ends the run on the same tick:
            // callBack runs and the shared instance is dropped.
            if (stepIndex >= stepCount)
            {
                this.callBack();

                timer.Stop();

                native = null;

                MessageBox.Show("异常中断");

                return;
            }

            // Restarts with the interval set by the step that just ran.
            timer.Start();
        }

        /// <summary>
        /// 初始化定时执行器相关方法.
        /// </summary>
        /// <returns></returns>
        public Timer getTimer()
        {
            Timer timer = new Timer();

            timer.Interval = 1000;

            // 注意这里执行的方法API
            timer.Tick += new System.EventHandler(timer_Tick);

            return timer;
        }

        /// <summary>
        /// 控件填值方法.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void setValue(Control c, string property, object value)
        {
            // Only exact CheckBox, TextBoxX and RadioButton types are filled; Boolean.Parse
            // accepts "true" or "false" in any case and throws on other text.
            if (c.GetType() == typeof(CheckBox))
            {
                CheckBox a = (CheckBox)c;

                a.Checked = Boolean.Parse(value.ToString());
            }
            else if (c.GetType() == typeof(TextBoxX))
            {
                TextBoxX a = (TextBoxX)c;

                a.Text = value.ToString();
            }
            else if (c.GetType() == typeof(RadioButton))
            {
                RadioButton a = (RadioButton)c;

                a.Checked = Boolean.Parse(value.ToString());
            }
        }

        /// <summary>
        /// 控件填值方法.表格填值.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void setValue(Control c, string property, string colName, object value)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView a = (DataGridView)c;

                // Always writes row 0; throws if the grid has no rows or colName is not a column.
                a.Rows[0].Cells[colName].Value = value.ToString();

                // When a cell is being edited, its editor shows its own text, so that text is set
                // as well.
                if (a.EditingControl != null)
                {
                    a.EditingControl.Text = value.ToString();
                }

                a.Rows[0].Cells[0].Selected = true;
            }
        }

        /// <summary>
        /// 根据控件Key从控件组件中取得控件实例.
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private Control getControl(string controlName)
        {
            // Returns null for unknown names, which showtoFrame treats as a form not yet loaded.
            if (!control_dictionary.ContainsKey(controlName))
            {
                return null;
            }

            return control_dictionary[controlName];
        }

        private void showTip(Control c, string msg)
        {
            this.balloonTip.SetBalloonCaption(c, msg);

            // Shows a hidden control first so the balloon has something visible to anchor to.
            if (!c.Visible)
            {
                c.Visible = true;
            }

            this.balloonTip.ShowBalloon(c);
        }

        /// <summary>
        /// 模拟点击按钮控件
        /// </summary>
        /// <param name="c"></param>
        /// <param name="eventType"></param>
        public void openFrom(Control c, String eventType)
        {
            if (!c.Enabled)
            {
                MessageBox.Show("无Button控件，请在demo中增加模拟点击按钮.");
            }

            // Exact type matches only, so types other than Button and ButtonX get no click.
            if (c.GetType() == typeof(Button))
            {
                Button button = (Button)c;

                button.PerformClick();
            }

            if (c.GetType() == typeof(ButtonX))
            {
                ButtonX buttonX = (ButtonX)c;

                buttonX.PerformClick();
            }
        }



        /// <summary>
        /// Shows the balloon on the grid, then moves it near row 0 of the named column.
        /// </summary>
        private void showTip(Control c, string msg, string colName)
        {
            if (c.GetType() == typeof(DataGridView))
            {
                DataGridView dg = (DataGridView)c;

                balloonTip.SetBalloonCaption(dg, msg);

                balloonTip.ShowBalloon(dg);

                Point location = dg.Location;

                int x = location.X;

                // Example: grid Location X 20 and cell X 100 give i = 120; header height 25 plus
                // row height 22 give y = 47, which PointToScreen converts to screen coordinates.
                int cellX = dg.GetCellDisplayRectangle(dg.Columns[colName].DisplayIndex, 0, true).X;

                int i = x + cellX;

                int y = dg.ColumnHeadersHeight;

                y = y + dg.Rows[0].Height;

                balloonTip.BalloonControl.Location = dg.PointToScreen(new Point(i, y));
            }
        }

        /// <summary>
        /// 从起始窗口遍历，取得所有要操作的控件，存在组件中.
        /// </summary>
        /// <param name="c"></param>
        private void load_AllControl(Control c)
        {
            // Walks the whole control tree recursively; unnamed controls are skipped but their
            // children are still visited, and the first control registered under a name keeps it.
            foreach (Control control in c.Controls)
            {
                //控件的标识符:调用的键+控件名
                string name = key + "_" + control.Name;

                if (control.Name != "")
                {
                    if (!control_dictionary.ContainsKey(name))
                    {
                        control_dictionary.Add(name, control);
                    }
                }

                if (control.Controls.Count > 0)
                {
                    load_AllControl(control);
                }
            }
        }
    }
}
