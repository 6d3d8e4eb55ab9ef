// Stand-in for IniDataSave of the skin library grSkinFramework, which is not in the project and
// no registry serves: loadForm gives the form the size and place it had when last closed.
using System;
using System.Windows.Forms;

namespace grSkinFramework.RightPlus.Util
{
    public static class IniDataSave
    {
        public static void loadForm(Form form)
        {
            string group = "窗体信息";
            int width = Frame.CommonX.LoadReg(group, form.Name, "Width", 0);
            int height = Frame.CommonX.LoadReg(group, form.Name, "Height", 0);
            if (width > 0 && height > 0)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.SetBounds(Frame.CommonX.LoadReg(group, form.Name, "Left", form.Left), Frame.CommonX.LoadReg(group, form.Name, "Top", form.Top), width, height);
            }
            form.FormClosed += delegate
            {
                if (form.WindowState != FormWindowState.Normal) return;
                Frame.CommonX.SaveReg(group, form.Name, "Left", form.Left);
                Frame.CommonX.SaveReg(group, form.Name, "Top", form.Top);
                Frame.CommonX.SaveReg(group, form.Name, "Width", form.Width);
                Frame.CommonX.SaveReg(group, form.Name, "Height", form.Height);
            };
        }
    }
}
