/*
 * Keeps the table check boxes on this form in step with each other. RegisterEvent_CheckBox hooks
 * CheckedChanged on the check boxes inside the GroupPanels of panel_Main. When one of those boxes
 * changes, the handler looks up related table names in _dicCheckTableComp as an underscore-joined
 * string. It then splits that string and sets every box whose text shares a name token. Setting
 * Checked on a linked box can raise its own CheckedChanged, so one change may spread through
 * several links.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_ClearDB : Frame.FrmBaseFrame
    {
        #region 全选
        /// <summary>
        /// Sets Checked on the direct children of the given control only; boxes nested deeper are
        /// not reached. Both branches read the same Controls collection.
        /// </summary>
        private void setChkStateInGroup(Control groupName, bool state)
        {
            var temp = groupName as Control;
            Control.ControlCollection cc = null;
            if (temp is ContainerControl)
            {
                cc = ((ContainerControl)temp).Controls;
            }
            else
            {
                cc = temp.Controls;
            }


            foreach (Control c in cc)
            {
                // Compares the exact runtime type name, so controls derived from CheckBox are
                // skipped.
                if ((c.GetType().ToString() != "System.Windows.Forms.CheckBox"))
                {
                    continue;
                }

                if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = state;
                }                    
            }
        }
        #endregion

        #region 注册表格的Checked事件
        /// <summary>
        /// Meant to be called once, because each call adds another copy of the handler to every
        /// box.
        /// </summary>
        private void RegisterEvent_CheckBox()
        {
            CheckBox CheckedBox;
            // Only check boxes nested one level inside a GroupPanel of panel_Main are
            // wired. Boxes placed directly on the panel get no handler.
            foreach (Control c in panel_Main.Controls)
            {
                // GroupPanels are recognised by their full type name, not by an is check.
                if ((c.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel"))
                {
                    foreach (Control ccc in c.Controls)
                    {     
                        if (ccc.GetType().ToString() != "System.Windows.Forms.CheckBox")
                        {
                            continue;
                        }

                        CheckedBox = (CheckBox)ccc;
                        CheckedBox.CheckedChanged += new EventHandler(CheckedChanged);
                    }
                }
            }
        }
        #endregion

        #region 某表格控件Checked事件
        private void CheckedChanged(object sender, EventArgs e)
        {
            CheckBox SenderBox = (CheckBox)sender;
            string ReplaceName;
            // An empty result means no related tables, so nothing else changes.
            ReplaceName = Check_与其它表的关联关系(SenderBox.Text.ToString(), SenderBox.Checked);
            if (ReplaceName == "")
            {
                return;
            }

            set_关联表格选中状态(ReplaceName, SenderBox.Checked);
        }
        #endregion

        #region 检查表与其它表的关联关系（牵一发而动全身）
        /// <summary>
        /// Unchecking collects every key whose value shares a token with the name. For example,
        /// with {"A":"B_C","D":"C"}, unchecking "C" returns "A_D". Checking instead returns the
        /// value stored under the exact key, so checking "A" returns "B_C". Both results are joined
        /// by underscores for set_关联表格选中状态 to split.
        /// </summary>
        private string Check_与其它表的关联关系(string Name_表格中文名,bool Checked)
        {            
            string ReplaceName = "";            
           
            if (!Checked)
            {
                foreach (KeyValuePair<string, string> v in _dicCheckTableComp)
                {
                    if (IsHave(v.Value, Name_表格中文名))
                    {
                        if (ReplaceName == "")
                        {
                            ReplaceName = v.Key;
                            
                            continue;
                        }

                        ReplaceName += ("_" + v.Key);

                    }
                }
            }
            else
            {
                foreach (KeyValuePair<string,string> v in _dicCheckTableComp)
                {
                    if (v.Key == Name_表格中文名)
                    {
                        ReplaceName = v.Value;
                    }
                }
            }

            return ReplaceName;
        }
        #endregion

        #region 设置关联表格选中状态
        private void set_关联表格选中状态(string Names_表格中文名,bool isChecked)
        {            
            string[] Tables_表格中文名;
            Tables_表格中文名 = Names_表格中文名.Split('_');
            foreach (string s in Tables_表格中文名)
            {
                ChangeCheckBox_选中状态(s, isChecked);
            }
        }
        #endregion

        #region 改变CheckBox的选中状态
        /// <summary>
        /// Walks the same GroupPanel children that RegisterEvent_CheckBox wired. Matching uses
        /// token overlap, so the name "C" also hits a box whose text is "C_E".
        /// </summary>
        private void ChangeCheckBox_选中状态(string Name_表格中文名, bool isChecked)
        {
            CheckBox CheckedBox;
            foreach (Control c in panel_Main.Controls)
            {
                if ((c.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel"))
                {
                    foreach (Control ccc in c.Controls)
                    {
                        if (ccc.GetType().ToString() != "System.Windows.Forms.CheckBox")
                        {  
                            continue;
                        }

                        CheckedBox = (CheckBox)ccc;
                       

                        if (IsHave(CheckedBox.Text.ToString(), Name_表格中文名))
                        {
                            CheckedBox.Checked = isChecked;
                            continue;
                        }
                    }
                }
            }
        }
        #endregion
   
        #region 检子类表格名是否在父类表格名中
        /// <summary>
        /// Splits both strings on '_' and returns true on the first token that appears in both. For
        /// example, "A_B" against "B" is true, and "A_B" against "C" is false.
        /// </summary>
        private bool IsHave(string Names, string Names_表格中文名)
        {
            string[] Names_First;
            string[] Names_Second;

            
            Names_First = Names.Split('_');
            Names_Second = Names_表格中文名.Split('_');

            foreach (string s2 in Names_First)
            {
                foreach (string s1 in Names_Second)
                {
                    if (s1 == s2)
                    {
                        return true;
                    } 
                }
            }

            return false;
        }
        #endregion

        #region 清空积分
        /// <summary>
        /// Opens the dialog modally and ignores its result.
        /// </summary>
        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            Frm_Choose清空项 fc = new Frm_Choose清空项();
            fc.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only when disposing is true, and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
