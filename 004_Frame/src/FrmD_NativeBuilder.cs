/*
 * Hosts the recorder's step editor as one static instance: getInstance closes any earlier window
 * and creates a new one bound to a form title, a control type and a form control. The pair of
 * title and type gives a key into NativeConfig, from which the menu combo and the step grid are
 * loaded. Add and edit open a FrmD_NativeInput window whose callback reloads the grid. setFoucus
 * forwards a clicked control to that input window while it is open. Closing clears the instance,
 * closes the input window and resets NativeConfig.is_确定菜单.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 录制回访构造器
    /// </summary>
    public partial class FrmD_NativeBuilder : FrmBaseFrame
    {
        private string _moudle_formTitle; //模块窗品标记 此处为窗品名称
        private string _moudle_type; //控件类型(tb 文本框，cb下拉条，chb 复选框，none空值
        private Control _currentFormControl;
        /// <summary>
        /// The input window opened by add or edit; successCallBack sets it back to null, and while
        /// it is null setFoucus does nothing.
        /// </summary>
        private FrmD_NativeInput frmD_NativeInput;
        #region 单例
        /// <summary>
        /// The latest builder; FormClosed sets it to null, so after a close getInsance returns null
        /// until getInstance runs again.
        /// </summary>
        private static FrmD_NativeBuilder frmD_NativeBuilder;

        /// <summary>
        /// KeyPreview is turned on only when the control's runtime type is exactly FrmBaseFrame,
        /// since the check compares types rather than using "is".
        /// </summary>
        public static FrmD_NativeBuilder getInstance(string formTitle, string type, Control formControl)
        {
            //如果为窗体
            if (formControl.GetType() == typeof(FrmBaseFrame))
            {
                var frm = ((FrmBaseFrame)(formControl));
                frm.KeyPreview = true;
            }
            //已存在时关闭后重新初始化
            if (frmD_NativeBuilder != null)
            {
                // The position is read before Close so the next window's Load can open at the same
                // spot instead of centering.
                NativeConfig.formShowLoaction = frmD_NativeBuilder.Location;    //记录位置
                frmD_NativeBuilder.Close();
            }
            // Set after Close, because the closed window's FormClosed handler resets this flag to
            // false; in this order it ends up true for the new window.
            NativeConfig.is_确定菜单 = true;
            frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);
            return frmD_NativeBuilder;
        }

        public static FrmD_NativeBuilder getInsance()
        {
            return frmD_NativeBuilder;
        }
        #endregion



        #region 赋值属性
        public string moudle_formTitle
        {
            get
            {
                return _moudle_formTitle;
            }

            set
            {
                _moudle_formTitle = value;
            }
        }

        public string moudle_type
        {
            get
            {
                return _moudle_type;
            }

            set
            {
                _moudle_type = value;
            }
        }

        public Control currentFormControl
        {
            get
            {
                return _currentFormControl;
            }

            set
            {
                _currentFormControl = value;
            }
        }
        #endregion

        #region 窗品事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
        {
            // Without this the grid would add a column for every NativeVo property; with it only
            // the designer columns show, each filled through its DataPropertyName.
            dgv_step.AutoGenerateColumns = false;
            this.lb_Caption.Text = moudle_formTitle + "录制回访组件构造器";
            refresh_MenuItem();
            // With a DropDownList combo, this text selects the matching item when the list holds
            // it, which raises SelectedIndexChanged and so loads the steps.
            cb_menu.Text = NativeConfig.str_当前菜单名称;
            //确定窗品初始化位置
            if (NativeConfig.formShowLoaction.IsEmpty)
            {
                // Centers on the primary screen, e.g. a 1920-pixel-wide screen and a 514-pixel
                // form give x = (1920 - 514) / 2 = 703.
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2); ;
            }
            else
            {
                this.Location = NativeConfig.formShowLoaction;
            }
           
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the next getInstance build a fresh window, and makes getInsance return null
            // meanwhile.
            frmD_NativeBuilder = null;    //将对象置为空  保持属性为新构造
            if (frmD_NativeInput != null)
            {
                frmD_NativeInput.Close();
            }

            NativeConfig.is_确定菜单 = false;
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 双击操作方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click runs the same path as the edit button, including its checks for a
            // selected menu and a current row.
            this.btn_update.PerformClick();
        }

        #endregion

        #region 界面元素

        /// <summary>
        /// 刷新菜单项
        /// </summary>
        private void refresh_MenuItem()
        {
            // Cleared first so repeated calls, e.g. after the menu editor closes, do not add items
            // twice; a null list from NativeConfig leaves the combo empty.
            this.cb_menu.Items.Clear();
            List<string> items=NativeConfig.getInstance().getMenutItems(getKey());
            if (items == null)
            {
                return;
            }
            foreach (string item in items)
            {
                this.cb_menu.Items.Add(item.ToString());
            }
        }
        #endregion

        #region 界面操作
        /// <summary>
        /// 编辑菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_menu编辑_Click(object sender, EventArgs e)
        {
            Frmd_编辑菜单项 form菜单 = new Frmd_编辑菜单项();
            form菜单.moudle_formTitle = moudle_formTitle;
            form菜单.key = getKey();
            form菜单.moudle_type = moudle_type;
            form菜单.TopMost = true;
            form菜单.ShowDialog();
            // Runs after ShowDialog returns, so menus and steps reflect whatever the dialog
            // changed.
            refresh_MenuItem();
            refresh_step();
        }

        /// <summary>
        /// 改变菜单时更新当前菜单项信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem != null)
            {
                NativeConfig.str_当前菜单名称 = cb_menu.SelectedItem.ToString();
            }
            refresh_step();
        }

        /// <summary>
        /// 聚焦控件
        /// </summary>
        /// <param name="control"></param>
        public void setFoucus(Control control)
        {
            // Nothing is sent when no input window is open.
            Control parentForm = control.FindForm();
            if (frmD_NativeInput == null)
            {
                return;
            }
            Control parentControl = control;
            // An unnamed Panel is replaced by its grandparent, on the grounds that the named
            // control sits two levels up; a control that still has no name is refused with a
            // message.
            if (parentControl.Name == "" && parentControl.GetType() == typeof(Panel))
            {
                parentControl = control.Parent.Parent;
            }
            if (parentControl.Name == "")
            {
                MessageBox.Show("该控件无需构造回访");
                return;
            }
            frmD_NativeInput.set_初始化窗品信息(parentControl, parentForm);
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        private void refresh_step()
        {
            // Reset before the early return so an empty selection also clears the count.
            this.lb_统计.Text = "统计";
            if (cb_menu.SelectedItem == null)
            {
                this.dgv_step.DataSource = null;
                return;
            }
            string str_menu = cb_menu.Text;
            List<NativeVo> nativeVoList = NativeConfig.getInstance().getNativeVoList(getKey(),str_menu);
            this.dgv_step.DataSource = new BindingList<NativeVo>(nativeVoList);
            // The count comes from the bound rows, e.g. three steps show "任务菜单：【3】".
            this.lb_统计.Text = "任务菜单：【" + dgv_step.Rows.Count.ToString() + "】";
        }

        #endregion


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_del_Click(object sender, EventArgs e)
        {
            NativeVo nativeVo;
            if (dgv_step.CurrentRow == null)
            {
                return;
            }
            // The row's bound item is the NativeVo from the BindingList set in refresh_step.
            nativeVo = (NativeVo)(dgv_step.CurrentRow.DataBoundItem);
            if (MessageBox.Show("确定删除么？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // The grid is reloaded only when delStep reports success; on failure it is left as it
            // was.
            if (NativeConfig.getInstance().delStep(moudle_type, moudle_formTitle, cb_menu.Text, nativeVo))
            {
                refresh_step();
                MessageBox.Show("操作成功");
                return;
            }
            MessageBox.Show("操作失败");
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // Steps belong to a menu, so nothing opens until a menu is selected.
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            // Each click builds a new input window and replaces the reference; its callback
            // reloads the grid when a step is saved.
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.moudle_formTitle = moudle_formTitle;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString(); 
            frmD_NativeInput.moudle_type = moudle_type;
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.callBack = new successCallBack(successCallBack);
            frmD_NativeInput.Show();

        }

        /// <summary>
        /// 添加成功回调函数
        /// </summary>
        private void successCallBack()
        {
            // Clearing the reference afterwards makes setFoucus stop forwarding and keeps
            // FormClosed from closing an input window that is already done.
            refresh_step();
            frmD_NativeInput = null;
        }

        //修改
        private void btn_update_Click(object sender, EventArgs e)
        {
            NativeVo nativeVo;
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            if (dgv_step.CurrentRow == null)
            {
                return;
            }
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.moudle_formTitle = moudle_formTitle;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
            frmD_NativeInput.moudle_type = moudle_type;
            frmD_NativeInput.TopMost = true;
            // Unlike add, the selected step is handed to the input window so it edits that
            // NativeVo.
            nativeVo = (NativeVo)(dgv_step.CurrentRow.DataBoundItem);
            frmD_NativeInput.nativeVo = nativeVo;
            frmD_NativeInput.callBack = new successCallBack(successCallBack);
            frmD_NativeInput.Show();
        }

        /// <summary>
        /// 获取菜单key
        /// </summary>
        /// <returns></returns>
        private string getKey()
        {
            // The same key picks the menu items, the step lists and what the menu editor works on,
            // so all three stay tied to this title and type.
            return NativeConfig.getInstance().getkey(moudle_type, moudle_formTitle);
        }

  
    }
}
