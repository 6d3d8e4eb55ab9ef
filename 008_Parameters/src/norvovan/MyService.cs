namespace Parameters.norvovan
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Proxy of the install-query web service (web_InstallQuery). Its address is the setting
    /// Parameters_norvovan_MyService.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "MyServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class MyService : SoapHttpClientProtocol
    {
        public MyService()
        {
            this.Url = Properties.Settings.Default.Parameters_norvovan_MyService;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/Update_Install", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Update_Install(string 用户号, string 软件名称, string 来源)
        {
            object[] results = this.Invoke("Update_Install", new object[] { 用户号, 软件名称, 来源 });
            return ((string)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Query_ModuleInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Query_ModuleInfoCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Query_returnInofCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Query_returnInofCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Query_returnMingXiCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Query_returnMingXiCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Query_DownSourceInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Query_DownSourceInfoCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Query_softusedInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Query_softusedInfoCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class UpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal UpdateCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Update_InstallCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Update_InstallCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Update_returnInofCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Update_returnInofCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Update_returnInofNewCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Update_returnInofNewCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DesignerCategoryAttribute("code")]
    public partial class Update_NewCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Update_NewCompletedEventArgs(System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }
}
