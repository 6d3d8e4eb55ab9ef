#pragma warning disable 1591

namespace service_Manage.com.norvovan.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Service1() {
            this.Url = "http://203.0.113.10/service_manage590/Service1.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_WXUnionIDX", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode Get_WXUnionIDX(string m, string n) {
            object[] results = this.Invoke("Get_WXUnionIDX", new object[] {
                        m,
                        n});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void SetIP_FromMiberixAsync(string m, string n, string o) {
            this.SetIP_FromMiberixAsync(m, n, o, null);
        }
        
        /// <remarks/>
        public void SetIP_FromMiberixAsync(string m, string n, string o, object userState) {
            if ((this.SetIP_FromMiberixOperationCompleted == null)) {
                this.SetIP_FromMiberixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_FromMiberixOperationCompleted);
            }
            this.InvokeAsync("SetIP_FromMiberix", new object[] {
                        m,
                        n,
                        o}, this.SetIP_FromMiberixOperationCompleted, userState);
        }
        
        private void OnSetIP_FromMiberixOperationCompleted(object arg) {
            if ((this.SetIP_FromMiberixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIP_FromMiberixCompleted(this, new SetIP_FromMiberixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void AddMibeRixIDAsync(string m, string n, string o) {
            this.AddMibeRixIDAsync(m, n, o, null);
        }
        
        /// <remarks/>
        public void AddMibeRixIDAsync(string m, string n, string o, object userState) {
            if ((this.AddMibeRixIDOperationCompleted == null)) {
                this.AddMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMibeRixIDOperationCompleted);
            }
            this.InvokeAsync("AddMibeRixID", new object[] {
                        m,
                        n,
                        o}, this.AddMibeRixIDOperationCompleted, userState);
        }
        
        private void OnAddMibeRixIDOperationCompleted(object arg) {
            if ((this.AddMibeRixIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMibeRixIDCompleted(this, new AddMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void EditMibeRixIDAsync(string m, string n) {
            this.EditMibeRixIDAsync(m, n, null);
        }
        
        /// <remarks/>
        public void EditMibeRixIDAsync(string m, string n, object userState) {
            if ((this.EditMibeRixIDOperationCompleted == null)) {
                this.EditMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditMibeRixIDOperationCompleted);
            }
            this.InvokeAsync("EditMibeRixID", new object[] {
                        m,
                        n}, this.EditMibeRixIDOperationCompleted, userState);
        }
        
        private void OnEditMibeRixIDOperationCompleted(object arg) {
            if ((this.EditMibeRixIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditMibeRixIDCompleted(this, new EditMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
      
        /// <remarks/>
        public void GetMibeRixIDs2Async(object userState) {
            if ((this.GetMibeRixIDs2OperationCompleted == null)) {
                this.GetMibeRixIDs2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDs2OperationCompleted);
            }
            this.InvokeAsync("GetMibeRixIDs2", new object[0], this.GetMibeRixIDs2OperationCompleted, userState);
        }
        
        private void OnGetMibeRixIDs2OperationCompleted(object arg) {
            if ((this.GetMibeRixIDs2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMibeRixIDs2Completed(this, new GetMibeRixIDs2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMibeRixIDAsync(string m) {
            this.GetMibeRixIDAsync(m, null);
        }
        
        /// <remarks/>
        public void GetMibeRixIDAsync(string m, object userState) {
            if ((this.GetMibeRixIDOperationCompleted == null)) {
                this.GetMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDOperationCompleted);
            }
            this.InvokeAsync("GetMibeRixID", new object[] {
                        m}, this.GetMibeRixIDOperationCompleted, userState);
        }
        
        private void OnGetMibeRixIDOperationCompleted(object arg) {
            if ((this.GetMibeRixIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMibeRixIDCompleted(this, new GetMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void GetMibeRixIDObjectCellAsync(string m) {
            this.GetMibeRixIDObjectCellAsync(m, null);
        }
        
        /// <remarks/>
        public void GetMibeRixIDObjectCellAsync(string m, object userState) {
            if ((this.GetMibeRixIDObjectCellOperationCompleted == null)) {
                this.GetMibeRixIDObjectCellOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDObjectCellOperationCompleted);
            }
            this.InvokeAsync("GetMibeRixIDObjectCell", new object[] {
                        m}, this.GetMibeRixIDObjectCellOperationCompleted, userState);
        }
        
        private void OnGetMibeRixIDObjectCellOperationCompleted(object arg) {
            if ((this.GetMibeRixIDObjectCellCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMibeRixIDObjectCellCompleted(this, new GetMibeRixIDObjectCellCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
  
        /// <remarks/>
        public void Get_QQsAsync() {
            this.Get_QQsAsync(null);
        }
        
        /// <remarks/>
        public void Get_QQsAsync(object userState) {
            if ((this.Get_QQsOperationCompleted == null)) {
                this.Get_QQsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_QQsOperationCompleted);
            }
            this.InvokeAsync("Get_QQs", new object[0], this.Get_QQsOperationCompleted, userState);
        }
        
        private void OnGet_QQsOperationCompleted(object arg) {
            if ((this.Get_QQsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_QQsCompleted(this, new Get_QQsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_osXHKFAsync(o_XuanChuan ox) {
            this.Get_osXHKFAsync(ox, null);
        }
        
        /// <remarks/>
        public void Get_osXHKFAsync(o_XuanChuan ox, object userState) {
            if ((this.Get_osXHKFOperationCompleted == null)) {
                this.Get_osXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_osXHKFOperationCompleted);
            }
            this.InvokeAsync("Get_osXHKF", new object[] {
                        ox}, this.Get_osXHKFOperationCompleted, userState);
        }
        
        private void OnGet_osXHKFOperationCompleted(object arg) {
            if ((this.Get_osXHKFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_osXHKFCompleted(this, new Get_osXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_oXHKFAsync(o_XuanChuan ox) {
            this.Add_oXHKFAsync(ox, null);
        }
        
        /// <remarks/>
        public void Add_oXHKFAsync(o_XuanChuan ox, object userState) {
            if ((this.Add_oXHKFOperationCompleted == null)) {
                this.Add_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_oXHKFOperationCompleted);
            }
            this.InvokeAsync("Add_oXHKF", new object[] {
                        ox}, this.Add_oXHKFOperationCompleted, userState);
        }
        
        private void OnAdd_oXHKFOperationCompleted(object arg) {
            if ((this.Add_oXHKFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_oXHKFCompleted(this, new Add_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Edit_oXHKFAsync(o_XuanChuan ox) {
            this.Edit_oXHKFAsync(ox, null);
        }
        
        /// <remarks/>
        public void Edit_oXHKFAsync(o_XuanChuan ox, object userState) {
            if ((this.Edit_oXHKFOperationCompleted == null)) {
                this.Edit_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_oXHKFOperationCompleted);
            }
            this.InvokeAsync("Edit_oXHKF", new object[] {
                        ox}, this.Edit_oXHKFOperationCompleted, userState);
        }
        
        private void OnEdit_oXHKFOperationCompleted(object arg) {
            if ((this.Edit_oXHKFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Edit_oXHKFCompleted(this, new Edit_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
      
        /// <remarks/>
        public void Get_UserCloudServersAsync(string UserNO) {
            this.Get_UserCloudServersAsync(UserNO, null);
        }
        
        /// <remarks/>
        public void Get_UserCloudServersAsync(string UserNO, object userState) {
            if ((this.Get_UserCloudServersOperationCompleted == null)) {
                this.Get_UserCloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_UserCloudServersOperationCompleted);
            }
            this.InvokeAsync("Get_UserCloudServers", new object[] {
                        UserNO}, this.Get_UserCloudServersOperationCompleted, userState);
        }
        
        private void OnGet_UserCloudServersOperationCompleted(object arg) {
            if ((this.Get_UserCloudServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_UserCloudServersCompleted(this, new Get_UserCloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_CloudUserAsync(string UserNO, string UserPWD, string UserName, string UserTelNo, string UserHead, string UserSex, string UserType, string Remark) {
            this.Add_CloudUserAsync(UserNO, UserPWD, UserName, UserTelNo, UserHead, UserSex, UserType, Remark, null);
        }
        
        /// <remarks/>
        public void Add_CloudUserAsync(string UserNO, string UserPWD, string UserName, string UserTelNo, string UserHead, string UserSex, string UserType, string Remark, object userState) {
            if ((this.Add_CloudUserOperationCompleted == null)) {
                this.Add_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudUserOperationCompleted);
            }
            this.InvokeAsync("Add_CloudUser", new object[] {
                        UserNO,
                        UserPWD,
                        UserName,
                        UserTelNo,
                        UserHead,
                        UserSex,
                        UserType,
                        Remark}, this.Add_CloudUserOperationCompleted, userState);
        }
        
        private void OnAdd_CloudUserOperationCompleted(object arg) {
            if ((this.Add_CloudUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_CloudUserCompleted(this, new Add_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_CloudUsersAsync(string condictionUserNO, string condictionUserName, string condictionAgentNO) {
            this.Get_CloudUsersAsync(condictionUserNO, condictionUserName, condictionAgentNO, null);
        }
        
        /// <remarks/>
        public void Get_CloudUsersAsync(string condictionUserNO, string condictionUserName, string condictionAgentNO, object userState) {
            if ((this.Get_CloudUsersOperationCompleted == null)) {
                this.Get_CloudUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudUsersOperationCompleted);
            }
            this.InvokeAsync("Get_CloudUsers", new object[] {
                        condictionUserNO,
                        condictionUserName,
                        condictionAgentNO}, this.Get_CloudUsersOperationCompleted, userState);
        }
        
        private void OnGet_CloudUsersOperationCompleted(object arg) {
            if ((this.Get_CloudUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CloudUsersCompleted(this, new Get_CloudUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Edit_CloudUserAsync(string UserNO, string UserPWD, string UserName, string UserTelNo, string UserHead, string UserSex, string UserType, string Remark) {
            this.Edit_CloudUserAsync(UserNO, UserPWD, UserName, UserTelNo, UserHead, UserSex, UserType, Remark, null);
        }
        
        /// <remarks/>
        public void Edit_CloudUserAsync(string UserNO, string UserPWD, string UserName, string UserTelNo, string UserHead, string UserSex, string UserType, string Remark, object userState) {
            if ((this.Edit_CloudUserOperationCompleted == null)) {
                this.Edit_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudUserOperationCompleted);
            }
            this.InvokeAsync("Edit_CloudUser", new object[] {
                        UserNO,
                        UserPWD,
                        UserName,
                        UserTelNo,
                        UserHead,
                        UserSex,
                        UserType,
                        Remark}, this.Edit_CloudUserOperationCompleted, userState);
        }
        
        private void OnEdit_CloudUserOperationCompleted(object arg) {
            if ((this.Edit_CloudUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Edit_CloudUserCompleted(this, new Edit_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_CloudServerAsync(string UserNO, string CloudID, string ServerIP, string ServerPort, string ServerName, string ServerCenterIP, string ServerCenterPort, string ServerCenterPWD, string ServerCenterGuid, string ServerIsAuthorize, string ServerIsUpdate, string ServerRemark) {
            this.Add_CloudServerAsync(UserNO, CloudID, ServerIP, ServerPort, ServerName, ServerCenterIP, ServerCenterPort, ServerCenterPWD, ServerCenterGuid, ServerIsAuthorize, ServerIsUpdate, ServerRemark, null);
        }
        
        /// <remarks/>
        public void Add_CloudServerAsync(string UserNO, string CloudID, string ServerIP, string ServerPort, string ServerName, string ServerCenterIP, string ServerCenterPort, string ServerCenterPWD, string ServerCenterGuid, string ServerIsAuthorize, string ServerIsUpdate, string ServerRemark, object userState) {
            if ((this.Add_CloudServerOperationCompleted == null)) {
                this.Add_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudServerOperationCompleted);
            }
            this.InvokeAsync("Add_CloudServer", new object[] {
                        UserNO,
                        CloudID,
                        ServerIP,
                        ServerPort,
                        ServerName,
                        ServerCenterIP,
                        ServerCenterPort,
                        ServerCenterPWD,
                        ServerCenterGuid,
                        ServerIsAuthorize,
                        ServerIsUpdate,
                        ServerRemark}, this.Add_CloudServerOperationCompleted, userState);
        }
        
        private void OnAdd_CloudServerOperationCompleted(object arg) {
            if ((this.Add_CloudServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_CloudServerCompleted(this, new Add_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_CloudServersAsync(string condictionUserNO, string CloudID, string condictionServerIP, string condictionServerPort) {
            this.Get_CloudServersAsync(condictionUserNO, CloudID, condictionServerIP, condictionServerPort, null);
        }
        
        /// <remarks/>
        public void Get_CloudServersAsync(string condictionUserNO, string CloudID, string condictionServerIP, string condictionServerPort, object userState) {
            if ((this.Get_CloudServersOperationCompleted == null)) {
                this.Get_CloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudServersOperationCompleted);
            }
            this.InvokeAsync("Get_CloudServers", new object[] {
                        condictionUserNO,
                        CloudID,
                        condictionServerIP,
                        condictionServerPort}, this.Get_CloudServersOperationCompleted, userState);
        }
        
        private void OnGet_CloudServersOperationCompleted(object arg) {
            if ((this.Get_CloudServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CloudServersCompleted(this, new Get_CloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Edit_CloudServerAsync(string UserNO, string CloudID, string ServerIP, string ServerPort, string ServerName, string ServerCenterIP, string ServerCenterPort, string ServerCenterPWD, string ServerCenterGuid, string ServerIsAuthorize, string ServerIsUpdate, string ServerRemark) {
            this.Edit_CloudServerAsync(UserNO, CloudID, ServerIP, ServerPort, ServerName, ServerCenterIP, ServerCenterPort, ServerCenterPWD, ServerCenterGuid, ServerIsAuthorize, ServerIsUpdate, ServerRemark, null);
        }
        
        /// <remarks/>
        public void Edit_CloudServerAsync(string UserNO, string CloudID, string ServerIP, string ServerPort, string ServerName, string ServerCenterIP, string ServerCenterPort, string ServerCenterPWD, string ServerCenterGuid, string ServerIsAuthorize, string ServerIsUpdate, string ServerRemark, object userState) {
            if ((this.Edit_CloudServerOperationCompleted == null)) {
                this.Edit_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudServerOperationCompleted);
            }
            this.InvokeAsync("Edit_CloudServer", new object[] {
                        UserNO,
                        CloudID,
                        ServerIP,
                        ServerPort,
                        ServerName,
                        ServerCenterIP,
                        ServerCenterPort,
                        ServerCenterPWD,
                        ServerCenterGuid,
                        ServerIsAuthorize,
                        ServerIsUpdate,
                        ServerRemark}, this.Edit_CloudServerOperationCompleted, userState);
        }
        
        private void OnEdit_CloudServerOperationCompleted(object arg) {
            if ((this.Edit_CloudServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Edit_CloudServerCompleted(this, new Edit_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Check_ClientCheckAsync(string strClientNumber) {
            this.Check_ClientCheckAsync(strClientNumber, null);
        }
        
        /// <remarks/>
        public void Check_ClientCheckAsync(string strClientNumber, object userState) {
            if ((this.Check_ClientCheckOperationCompleted == null)) {
                this.Check_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheck", new object[] {
                        strClientNumber}, this.Check_ClientCheckOperationCompleted, userState);
        }
        
        private void OnCheck_ClientCheckOperationCompleted(object arg) {
            if ((this.Check_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_ClientCheckCompleted(this, new Check_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Check_ClientCheckNumberAsync() {
            this.Check_ClientCheckNumberAsync(null);
        }
        
        /// <remarks/>
        public void Check_ClientCheckNumberAsync(object userState) {
            if ((this.Check_ClientCheckNumberOperationCompleted == null)) {
                this.Check_ClientCheckNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckNumberOperationCompleted);
            }
            this.InvokeAsync("Check_ClientCheckNumber", new object[0], this.Check_ClientCheckNumberOperationCompleted, userState);
        }
        
        private void OnCheck_ClientCheckNumberOperationCompleted(object arg) {
            if ((this.Check_ClientCheckNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_ClientCheckNumberCompleted(this, new Check_ClientCheckNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_ClientCheckAsync(string ClientNumber) {
            this.Add_ClientCheckAsync(ClientNumber, null);
        }
        
        /// <remarks/>
        public void Add_ClientCheckAsync(string ClientNumber, object userState) {
            if ((this.Add_ClientCheckOperationCompleted == null)) {
                this.Add_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Add_ClientCheck", new object[] {
                        ClientNumber}, this.Add_ClientCheckOperationCompleted, userState);
        }
        
        private void OnAdd_ClientCheckOperationCompleted(object arg) {
            if ((this.Add_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_ClientCheckCompleted(this, new Add_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Modify_ClientCheckAsync(string strNumber, string strCheckNumber) {
            this.Modify_ClientCheckAsync(strNumber, strCheckNumber, null);
        }
        
        /// <remarks/>
        public void Modify_ClientCheckAsync(string strNumber, string strCheckNumber, object userState) {
            if ((this.Modify_ClientCheckOperationCompleted == null)) {
                this.Modify_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_ClientCheckOperationCompleted);
            }
            this.InvokeAsync("Modify_ClientCheck", new object[] {
                        strNumber,
                        strCheckNumber}, this.Modify_ClientCheckOperationCompleted, userState);
        }
        
        private void OnModify_ClientCheckOperationCompleted(object arg) {
            if ((this.Modify_ClientCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Modify_ClientCheckCompleted(this, new Modify_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_ClientCheckPWDAsync(string ClientNumber) {
            this.Get_ClientCheckPWDAsync(ClientNumber, null);
        }
        
        /// <remarks/>
        public void Get_ClientCheckPWDAsync(string ClientNumber, object userState) {
            if ((this.Get_ClientCheckPWDOperationCompleted == null)) {
                this.Get_ClientCheckPWDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ClientCheckPWDOperationCompleted);
            }
            this.InvokeAsync("Get_ClientCheckPWD", new object[] {
                        ClientNumber}, this.Get_ClientCheckPWDOperationCompleted, userState);
        }
        
        private void OnGet_ClientCheckPWDOperationCompleted(object arg) {
            if ((this.Get_ClientCheckPWDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ClientCheckPWDCompleted(this, new Get_ClientCheckPWDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void GET_WEBJxcAsync(object userState) {
            if ((this.GET_WEBJxcOperationCompleted == null)) {
                this.GET_WEBJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGET_WEBJxcOperationCompleted);
            }
            this.InvokeAsync("GET_WEBJxc", new object[0], this.GET_WEBJxcOperationCompleted, userState);
        }
        
        private void OnGET_WEBJxcOperationCompleted(object arg) {
            if ((this.GET_WEBJxcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GET_WEBJxcCompleted(this, new GET_WEBJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void AddWEJxcAsync(string CtlName, string CtlPath, int Seqno, int IfShow) {
            this.AddWEJxcAsync(CtlName, CtlPath, Seqno, IfShow, null);
        }
        
        /// <remarks/>
        public void AddWEJxcAsync(string CtlName, string CtlPath, int Seqno, int IfShow, object userState) {
            if ((this.AddWEJxcOperationCompleted == null)) {
                this.AddWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddWEJxcOperationCompleted);
            }
            this.InvokeAsync("AddWEJxc", new object[] {
                        CtlName,
                        CtlPath,
                        Seqno,
                        IfShow}, this.AddWEJxcOperationCompleted, userState);
        }
        
        private void OnAddWEJxcOperationCompleted(object arg) {
            if ((this.AddWEJxcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddWEJxcCompleted(this, new AddWEJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void EditWEJxcAsync(int Ctlid, string CtlName, string CtlPath, string Ctlowner, int Ifloaded, int Seqno, int IfShow) {
            this.EditWEJxcAsync(Ctlid, CtlName, CtlPath, Ctlowner, Ifloaded, Seqno, IfShow, null);
        }
        
        /// <remarks/>
        public void EditWEJxcAsync(int Ctlid, string CtlName, string CtlPath, string Ctlowner, int Ifloaded, int Seqno, int IfShow, object userState) {
            if ((this.EditWEJxcOperationCompleted == null)) {
                this.EditWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditWEJxcOperationCompleted);
            }
            this.InvokeAsync("EditWEJxc", new object[] {
                        Ctlid,
                        CtlName,
                        CtlPath,
                        Ctlowner,
                        Ifloaded,
                        Seqno,
                        IfShow}, this.EditWEJxcOperationCompleted, userState);
        }
        
        private void OnEditWEJxcOperationCompleted(object arg) {
            if ((this.EditWEJxcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditWEJxcCompleted(this, new EditWEJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void WebJxc_Client_QueryItemsAsync(string m) {
            this.WebJxc_Client_QueryItemsAsync(m, null);
        }
        
        /// <remarks/>
        public void WebJxc_Client_QueryItemsAsync(string m, object userState) {
            if ((this.WebJxc_Client_QueryItemsOperationCompleted == null)) {
                this.WebJxc_Client_QueryItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_QueryItemsOperationCompleted);
            }
            this.InvokeAsync("WebJxc_Client_QueryItems", new object[] {
                        m}, this.WebJxc_Client_QueryItemsOperationCompleted, userState);
        }
        
        private void OnWebJxc_Client_QueryItemsOperationCompleted(object arg) {
            if ((this.WebJxc_Client_QueryItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_Client_QueryItemsCompleted(this, new WebJxc_Client_QueryItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void WebJxc_Client_RemoveItemAsync(string m) {
            this.WebJxc_Client_RemoveItemAsync(m, null);
        }
        
        /// <remarks/>
        public void WebJxc_Client_RemoveItemAsync(string m, object userState) {
            if ((this.WebJxc_Client_RemoveItemOperationCompleted == null)) {
                this.WebJxc_Client_RemoveItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_RemoveItemOperationCompleted);
            }
            this.InvokeAsync("WebJxc_Client_RemoveItem", new object[] {
                        m}, this.WebJxc_Client_RemoveItemOperationCompleted, userState);
        }
        
        private void OnWebJxc_Client_RemoveItemOperationCompleted(object arg) {
            if ((this.WebJxc_Client_RemoveItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_Client_RemoveItemCompleted(this, new WebJxc_Client_RemoveItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void MobileServiceInformationAsync(string LoginFullName, string LoginPassword, string RecoverPWD, string PermissionDiscount) {
            this.MobileServiceInformationAsync(LoginFullName, LoginPassword, RecoverPWD, PermissionDiscount, null);
        }
        
        /// <remarks/>
        public void MobileServiceInformationAsync(string LoginFullName, string LoginPassword, string RecoverPWD, string PermissionDiscount, object userState) {
            if ((this.MobileServiceInformationOperationCompleted == null)) {
                this.MobileServiceInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMobileServiceInformationOperationCompleted);
            }
            this.InvokeAsync("MobileServiceInformation", new object[] {
                        LoginFullName,
                        LoginPassword,
                        RecoverPWD,
                        PermissionDiscount}, this.MobileServiceInformationOperationCompleted, userState);
        }
        
        private void OnMobileServiceInformationOperationCompleted(object arg) {
            if ((this.MobileServiceInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MobileServiceInformationCompleted(this, new MobileServiceInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void WebJxc_Client_LoginAsync(string m) {
            this.WebJxc_Client_LoginAsync(m, null);
        }
        
        /// <remarks/>
        public void WebJxc_Client_LoginAsync(string m, object userState) {
            if ((this.WebJxc_Client_LoginOperationCompleted == null)) {
                this.WebJxc_Client_LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_Client_LoginOperationCompleted);
            }
            this.InvokeAsync("WebJxc_Client_Login", new object[] {
                        m}, this.WebJxc_Client_LoginOperationCompleted, userState);
        }
        
        private void OnWebJxc_Client_LoginOperationCompleted(object arg) {
            if ((this.WebJxc_Client_LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_Client_LoginCompleted(this, new WebJxc_Client_LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        public void WebJxc_ConnectInfoAsync(string m)
        {
            this.WebJxc_ConnectInfoAsync(m, null);
        }

        /// <remarks/>
        public void WebJxc_ConnectInfoAsync(string m, object userState)
        {
            if ((this.WebJxc_ConnectInfoOperationCompleted == null))
            {
                this.WebJxc_ConnectInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebJxc_ConnectInfoOperationCompleted);
            }
            this.InvokeAsync("WebJxc_ConnectInfo", new object[] {
                        m}, this.WebJxc_ConnectInfoOperationCompleted, userState);
        }

        private void OnWebJxc_ConnectInfoOperationCompleted(object arg)
        {
            if ((this.WebJxc_ConnectInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebJxc_ConnectInfoCompleted(this, new WebJxc_ConnectInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_DownLoadURLAsync(string strPassword1) {
            this.Get_DownLoadURLAsync(strPassword1, null);
        }
        
        /// <remarks/>
        public void Get_DownLoadURLAsync(string strPassword1, object userState) {
            if ((this.Get_DownLoadURLOperationCompleted == null)) {
                this.Get_DownLoadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DownLoadURLOperationCompleted);
            }
            this.InvokeAsync("Get_DownLoadURL", new object[] {
                        strPassword1}, this.Get_DownLoadURLOperationCompleted, userState);
        }
        
        private void OnGet_DownLoadURLOperationCompleted(object arg) {
            if ((this.Get_DownLoadURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_DownLoadURLCompleted(this, new Get_DownLoadURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_TestMsgAsync(string m, int ifall) {
            this.Get_TestMsgAsync(m, ifall, null);
        }
        
        /// <remarks/>
        public void Get_TestMsgAsync(string m, int ifall, object userState) {
            if ((this.Get_TestMsgOperationCompleted == null)) {
                this.Get_TestMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_TestMsgOperationCompleted);
            }
            this.InvokeAsync("Get_TestMsg", new object[] {
                        m,
                        ifall}, this.Get_TestMsgOperationCompleted, userState);
        }
        
        private void OnGet_TestMsgOperationCompleted(object arg) {
            if ((this.Get_TestMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_TestMsgCompleted(this, new Get_TestMsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Get_osWeiXinAppAsync(o_XuanChuan ox) {
            this.Get_osWeiXinAppAsync(ox, null);
        }
        
        /// <remarks/>
        public void Get_osWeiXinAppAsync(o_XuanChuan ox, object userState) {
            if ((this.Get_osWeiXinAppOperationCompleted == null)) {
                this.Get_osWeiXinAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_osWeiXinAppOperationCompleted);
            }
            this.InvokeAsync("Get_osWeiXinApp", new object[] {
                        ox}, this.Get_osWeiXinAppOperationCompleted, userState);
        }
        
        private void OnGet_osWeiXinAppOperationCompleted(object arg) {
            if ((this.Get_osWeiXinAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_osWeiXinAppCompleted(this, new Get_osWeiXinAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_oWeiXinAppAsync(o_XuanChuan ox) {
            this.Add_oWeiXinAppAsync(ox, null);
        }
        
        /// <remarks/>
        public void Add_oWeiXinAppAsync(o_XuanChuan ox, object userState) {
            if ((this.Add_oWeiXinAppOperationCompleted == null)) {
                this.Add_oWeiXinAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_oWeiXinAppOperationCompleted);
            }
            this.InvokeAsync("Add_oWeiXinApp", new object[] {
                        ox}, this.Add_oWeiXinAppOperationCompleted, userState);
        }
        
        private void OnAdd_oWeiXinAppOperationCompleted(object arg) {
            if ((this.Add_oWeiXinAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_oWeiXinAppCompleted(this, new Add_oWeiXinAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Edit_oWeiXinAppAsync(o_XuanChuan ox) {
            this.Edit_oWeiXinAppAsync(ox, null);
        }
        
        /// <remarks/>
        public void Edit_oWeiXinAppAsync(o_XuanChuan ox, object userState) {
            if ((this.Edit_oWeiXinAppOperationCompleted == null)) {
                this.Edit_oWeiXinAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_oWeiXinAppOperationCompleted);
            }
            this.InvokeAsync("Edit_oWeiXinApp", new object[] {
                        ox}, this.Edit_oWeiXinAppOperationCompleted, userState);
        }
        
        private void OnEdit_oWeiXinAppOperationCompleted(object arg) {
            if ((this.Edit_oWeiXinAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Edit_oWeiXinAppCompleted(this, new Edit_oWeiXinAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
      
        /// <remarks/>
        public void QueryXuanChuanAsync(string m1, int m2) {
            this.QueryXuanChuanAsync(m1, m2, null);
        }
        
        /// <remarks/>
        public void QueryXuanChuanAsync(string m1, int m2, object userState) {
            if ((this.QueryXuanChuanOperationCompleted == null)) {
                this.QueryXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryXuanChuanOperationCompleted);
            }
            this.InvokeAsync("QueryXuanChuan", new object[] {
                        m1,
                        m2}, this.QueryXuanChuanOperationCompleted, userState);
        }
        
        private void OnQueryXuanChuanOperationCompleted(object arg) {
            if ((this.QueryXuanChuanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryXuanChuanCompleted(this, new QueryXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void addXuanChuanAsync(o_XuanChuan ox) {
            this.addXuanChuanAsync(ox, null);
        }
        
        /// <remarks/>
        public void addXuanChuanAsync(o_XuanChuan ox, object userState) {
            if ((this.addXuanChuanOperationCompleted == null)) {
                this.addXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddXuanChuanOperationCompleted);
            }
            this.InvokeAsync("addXuanChuan", new object[] {
                        ox}, this.addXuanChuanOperationCompleted, userState);
        }
        
        private void OnaddXuanChuanOperationCompleted(object arg) {
            if ((this.addXuanChuanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addXuanChuanCompleted(this, new addXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void editXuanChuanAsync(o_XuanChuan ox) {
            this.editXuanChuanAsync(ox, null);
        }
        
        /// <remarks/>
        public void editXuanChuanAsync(o_XuanChuan ox, object userState) {
            if ((this.editXuanChuanOperationCompleted == null)) {
                this.editXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OneditXuanChuanOperationCompleted);
            }
            this.InvokeAsync("editXuanChuan", new object[] {
                        ox}, this.editXuanChuanOperationCompleted, userState);
        }
        
        private void OneditXuanChuanOperationCompleted(object arg) {
            if ((this.editXuanChuanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.editXuanChuanCompleted(this, new editXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void querySoftXuanChuanAsync(string strSoftName, string strSoftVersion) {
            this.querySoftXuanChuanAsync(strSoftName, strSoftVersion, null);
        }
        
        /// <remarks/>
        public void querySoftXuanChuanAsync(string strSoftName, string strSoftVersion, object userState) {
            if ((this.querySoftXuanChuanOperationCompleted == null)) {
                this.querySoftXuanChuanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnquerySoftXuanChuanOperationCompleted);
            }
            this.InvokeAsync("querySoftXuanChuan", new object[] {
                        strSoftName,
                        strSoftVersion}, this.querySoftXuanChuanOperationCompleted, userState);
        }
        
        private void OnquerySoftXuanChuanOperationCompleted(object arg) {
            if ((this.querySoftXuanChuanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.querySoftXuanChuanCompleted(this, new querySoftXuanChuanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void querySoftXuanChuanDateTimeAsync(string strSoftName, string strSoftVersion) {
            this.querySoftXuanChuanDateTimeAsync(strSoftName, strSoftVersion, null);
        }
        
        /// <remarks/>
        public void querySoftXuanChuanDateTimeAsync(string strSoftName, string strSoftVersion, object userState) {
            if ((this.querySoftXuanChuanDateTimeOperationCompleted == null)) {
                this.querySoftXuanChuanDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnquerySoftXuanChuanDateTimeOperationCompleted);
            }
            this.InvokeAsync("querySoftXuanChuanDateTime", new object[] {
                        strSoftName,
                        strSoftVersion}, this.querySoftXuanChuanDateTimeOperationCompleted, userState);
        }
        
        private void OnquerySoftXuanChuanDateTimeOperationCompleted(object arg) {
            if ((this.querySoftXuanChuanDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.querySoftXuanChuanDateTimeCompleted(this, new querySoftXuanChuanDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Query_SimpleServiceAsync(string m1, string m2) {
            this.Query_SimpleServiceAsync(m1, m2, null);
        }
        
        /// <remarks/>
        public void Query_SimpleServiceAsync(string m1, string m2, object userState) {
            if ((this.Query_SimpleServiceOperationCompleted == null)) {
                this.Query_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Query_SimpleService", new object[] {
                        m1,
                        m2}, this.Query_SimpleServiceOperationCompleted, userState);
        }
        
        private void OnQuery_SimpleServiceOperationCompleted(object arg) {
            if ((this.Query_SimpleServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Query_SimpleServiceCompleted(this, new Query_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Add_SimpleServiceAsync(string m1, string m2, int m3) {
            this.Add_SimpleServiceAsync(m1, m2, m3, null);
        }
        
        /// <remarks/>
        public void Add_SimpleServiceAsync(string m1, string m2, int m3, object userState) {
            if ((this.Add_SimpleServiceOperationCompleted == null)) {
                this.Add_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Add_SimpleService", new object[] {
                        m1,
                        m2,
                        m3}, this.Add_SimpleServiceOperationCompleted, userState);
        }
        
        private void OnAdd_SimpleServiceOperationCompleted(object arg) {
            if ((this.Add_SimpleServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Add_SimpleServiceCompleted(this, new Add_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Modify_SimpleServiceAsync(string m1, string m2, int m3) {
            this.Modify_SimpleServiceAsync(m1, m2, m3, null);
        }
        
        /// <remarks/>
        public void Modify_SimpleServiceAsync(string m1, string m2, int m3, object userState) {
            if ((this.Modify_SimpleServiceOperationCompleted == null)) {
                this.Modify_SimpleServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_SimpleServiceOperationCompleted);
            }
            this.InvokeAsync("Modify_SimpleService", new object[] {
                        m1,
                        m2,
                        m3}, this.Modify_SimpleServiceOperationCompleted, userState);
        }
        
        private void OnModify_SimpleServiceOperationCompleted(object arg) {
            if ((this.Modify_SimpleServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Modify_SimpleServiceCompleted(this, new Modify_SimpleServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void Check_WenXinZhiFuAsync(string m) {
            this.Check_WenXinZhiFuAsync(m, null);
        }
        
        /// <remarks/>
        public void Check_WenXinZhiFuAsync(string m, object userState) {
            if ((this.Check_WenXinZhiFuOperationCompleted == null)) {
                this.Check_WenXinZhiFuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_WenXinZhiFuOperationCompleted);
            }
            this.InvokeAsync("Check_WenXinZhiFu", new object[] {
                        m}, this.Check_WenXinZhiFuOperationCompleted, userState);
        }
        
        private void OnCheck_WenXinZhiFuOperationCompleted(object arg) {
            if ((this.Check_WenXinZhiFuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Check_WenXinZhiFuCompleted(this, new Check_WenXinZhiFuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
  
        /// <remarks/>
        public void Get_CardGameServerIPAsync(string UserNO) {
            this.Get_CardGameServerIPAsync(UserNO, null);
        }
        
        /// <remarks/>
        public void Get_CardGameServerIPAsync(string UserNO, object userState) {
            if ((this.Get_CardGameServerIPOperationCompleted == null)) {
                this.Get_CardGameServerIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CardGameServerIPOperationCompleted);
            }
            this.InvokeAsync("Get_CardGameServerIP", new object[] {
                        UserNO}, this.Get_CardGameServerIPOperationCompleted, userState);
        }
        
        private void OnGet_CardGameServerIPOperationCompleted(object arg) {
            if ((this.Get_CardGameServerIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CardGameServerIPCompleted(this, new Get_CardGameServerIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute("CertificationProxy", Namespace="http://tempuri.org/", IsNullable=false)]
    public class CertificationProxy : System.Web.Services.Protocols.SoapHeader {
        
        private string keyField;

        private string cardNameField;

        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        /// <remarks/>
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class o_SimpleService {
        
        private string 卡号Field;
        
        private string 服务类型Field;
        
        private int 是否开通Field;
        
        private string 参数Field;
        
        /// <remarks/>
        public string 卡号 {
            get {
                return this.卡号Field;
            }
            set {
                this.卡号Field = value;
            }
        }
        
        /// <remarks/>
        public string 服务类型 {
            get {
                return this.服务类型Field;
            }
            set {
                this.服务类型Field = value;
            }
        }
        
        /// <remarks/>
        public int 是否开通 {
            get {
                return this.是否开通Field;
            }
            set {
                this.是否开通Field = value;
            }
        }
        
        /// <remarks/>
        public string 参数 {
            get {
                return this.参数Field;
            }
            set {
                this.参数Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class os_SimpleService {
        
        private o_SimpleService[] objsField;
        
        private bool isValidField;
        
        /// <remarks/>
        public o_SimpleService[] objs {
            get {
                return this.objsField;
            }
            set {
                this.objsField = value;
            }
        }
        
        /// <remarks/>
        public bool isValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class o_XuanChuan {
        
        private int 宣传IDField;
        
        private string 标题Field;
        
        private string 网址Field;
        
        private System.DateTime 添加日期Field;
        
        private System.DateTime 截止日期Field;
        
        private int 是否停用Field;
        
        private string 操作员Field;
        
        private string 宣传类别Field;
        
        /// <remarks/>
        public int 宣传ID {
            get {
                return this.宣传IDField;
            }
            set {
                this.宣传IDField = value;
            }
        }
        
        /// <remarks/>
        public string 标题 {
            get {
                return this.标题Field;
            }
            set {
                this.标题Field = value;
            }
        }
        
        /// <remarks/>
        public string 网址 {
            get {
                return this.网址Field;
            }
            set {
                this.网址Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime 添加日期 {
            get {
                return this.添加日期Field;
            }
            set {
                this.添加日期Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime 截止日期 {
            get {
                return this.截止日期Field;
            }
            set {
                this.截止日期Field = value;
            }
        }
        
        /// <remarks/>
        public int 是否停用 {
            get {
                return this.是否停用Field;
            }
            set {
                this.是否停用Field = value;
            }
        }
        
        /// <remarks/>
        public string 操作员 {
            get {
                return this.操作员Field;
            }
            set {
                this.操作员Field = value;
            }
        }
        
        /// <remarks/>
        public string 宣传类别 {
            get {
                return this.宣传类别Field;
            }
            set {
                this.宣传类别Field = value;
            }
        }
    }
}

#pragma warning restore 1591
