#pragma warning disable 1591

namespace Frame.Service1.Web1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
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
        
        private System.Threading.SendOrPostCallback SetIP_FromMiberixOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMibeRixIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMibeRixIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMibeRixIDs2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMibeRixIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMibeRixIDObjectCellOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback Get_PaySetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PaySetPublic_PrivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ReportsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service1() {
            this.Url = Properties.Settings.Default.Frame_MibeRix_Service_Service1_Web1_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public CertificationProxy CertificationProxyValue {
            get {
                return this.certificationProxyValueField;
            }
            set {
                this.certificationProxyValueField = value;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SetIPCompletedEventHandler SetIPCompleted;
        
        public event GetIPCompletedEventHandler GetIPCompleted;
        
        public event SetIP2CompletedEventHandler SetIP2Completed;
        
        public event GetIP2CompletedEventHandler GetIP2Completed;
        
        public event SetIP_NewCompletedEventHandler SetIP_NewCompleted;
        
        public event SetIP_FromMiberixCompletedEventHandler SetIP_FromMiberixCompleted;
    }
}

#pragma warning restore 1591
