namespace RightManage.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The images of RightManage (operator and view pictures) are not in the project: every
        /// image asked for is a blank 16x16 placeholder drawn in code.
        /// </summary>
        sealed class BlankResourceManager : System.Resources.ResourceManager
        {
            public override object GetObject(string name, System.Globalization.CultureInfo culture) { return new System.Drawing.Bitmap(16, 16); }
            public override object GetObject(string name) { return new System.Drawing.Bitmap(16, 16); }
        }

        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    System.Resources.ResourceManager temp = new BlankResourceManager();
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap 员工_女 {
            get {
                object obj = ResourceManager.GetObject("员工_女", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 员工_女_无效 {
            get {
                object obj = ResourceManager.GetObject("员工_女_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 员工_男 {
            get {
                object obj = ResourceManager.GetObject("员工_男", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 员工_男_无效 {
            get {
                object obj = ResourceManager.GetObject("员工_男_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 图形 {
            get {
                object obj = ResourceManager.GetObject("图形", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 操作员_女 {
            get {
                object obj = ResourceManager.GetObject("操作员_女", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 操作员_女_无效 {
            get {
                object obj = ResourceManager.GetObject("操作员_女_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 操作员_男 {
            get {
                object obj = ResourceManager.GetObject("操作员_男", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 操作员_男_无效 {
            get {
                object obj = ResourceManager.GetObject("操作员_男_无效", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 表格 {
            get {
                object obj = ResourceManager.GetObject("表格", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
