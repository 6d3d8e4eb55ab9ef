namespace service_Manage.com.norvovan.www {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SetIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIP2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIP2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIP_NewOperationCompleted;
        
        private CertificationProxy certificationProxyValueField;
        
        private System.Threading.SendOrPostCallback SetIP_FromNewseaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewSeaIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditNewSeaIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewSeaIDs2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewSeaIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewSeaIDObjectCellOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_QQsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_osXHKFOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_oXHKFOperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_oXHKFOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_UserCloudServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_CloudUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CloudUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_CloudUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_CloudServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CloudServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_CloudServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback Check_ClientCheckNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Check_ClientCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_ClientCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Modify_ClientCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ClientCheckPWDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GET_WEBJxcOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWEJxcOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditWEJxcOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebJxc_Client_QueryItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebJxc_Client_RemoveItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback MobileServiceInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebJxc_Client_LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebJxc_ConnectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_DownLoadURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TestMsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_osWeiXinAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_oWeiXinAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_oWeiXinAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryXuanChuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback addXuanChuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback editXuanChuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback querySoftXuanChuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback querySoftXuanChuanDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Query_SimpleServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SimpleServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Modify_SimpleServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Check_WenXinZhiFuOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_CardGameServerIPOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Service1() {
            // Read from the program's .config file itself: under Mono, once a web-service proxy
            // exists, AppSettings come from the web configuration system and miss it.
            this.Url = ((string)(System.String.Concat(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["service_Manage.com.norvovan.www.Service1"]?.Value)));
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public CertificationProxy CertificationProxyValue {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.certificationProxyValueField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.certificationProxyValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SetIPCompletedEventHandler SetIPCompleted;
        
        /// <remarks/>
        public event GetIPCompletedEventHandler GetIPCompleted;
        
        /// <remarks/>
        public event SetIP2CompletedEventHandler SetIP2Completed;
        
        /// <remarks/>
        public event GetIP2CompletedEventHandler GetIP2Completed;
        
        /// <remarks/>
        public event SetIP_NewCompletedEventHandler SetIP_NewCompleted;
        
        /// <remarks/>
        public event SetIP_FromNewseaCompletedEventHandler SetIP_FromNewseaCompleted;
    }
}
