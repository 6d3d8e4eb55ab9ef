// Stand-in for IniDataSave of the skin library grSkinFramework, which is not in the project and
// no registry serves: loadForm gives the form the size and place it had when last closed.
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace grSkinFramework.RightPlus.Util
{
    public static class IniDataSave
    {
        public static void loadForm(Form form)
        {
            string keyName = @"Software\grSkinFramework\" + form.Name;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                int width = key == null ? 0 : (int)key.GetValue("Width", 0);
                int height = key == null ? 0 : (int)key.GetValue("Height", 0);
                if (width > 0 && height > 0)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.SetBounds((int)key.GetValue("Left", form.Left), (int)key.GetValue("Top", form.Top), width, height);
                }
            }
            form.FormClosed += delegate
            {
                if (form.WindowState != FormWindowState.Normal) return;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    key.SetValue("Left", form.Left);
                    key.SetValue("Top", form.Top);
                    key.SetValue("Width", form.Width);
                    key.SetValue("Height", form.Height);
                }
            };
        }
    }
}
