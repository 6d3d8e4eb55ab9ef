// Second version of 18 operations of the Service1 proxy, as the first commit's Service1_Web.cs held it
// beside the version in Service1_Web.cs. Kept out of the build (second copy; see README).
namespace Frame.Service1.Web1 {
    public partial class Service1 {
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewSeaID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetNewSeaIDResult")]
        public string GetNewSeaID(int Number) {
            object[] results = this.Invoke("GetNewSeaID", new object[] {
                        Number});
            return ((string)(results[0]));
        }
        
        public void GetNewSeaIDAsync(int Number, object userState) {
            this.InvokeAsync("GetNewSeaID", new object[] {
                        Number}, this.GetNewSeaIDOperationCompleted, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGetNewSeaIDCompleted(object handler, object sender, object args) {
            ((GetNewSeaIDCompletedEventHandler)handler).Invoke(sender, (GetNewSeaIDCompletedEventArgs)args);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewSeaIDObjectCell", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetNewSeaIDObjectCellResult")]
        public string GetNewSeaIDObjectCell(int Number, string 用户名密码) {
            object[] results = this.Invoke("GetNewSeaIDObjectCell", new object[] {
                        Number,
                        用户名密码});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGetNewSeaIDObjectCellCompleted(object handler, object sender, object args) {
            ((GetNewSeaIDObjectCellCompletedEventHandler)handler).Invoke(sender, (GetNewSeaIDObjectCellCompletedEventArgs)args);
        }
        
        public void GetNewSeaIDObjectCellAsync(int Number, string 用户名密码, object userState) {
            this.InvokeAsync("GetNewSeaIDObjectCell", new object[] {
                        Number,
                        用户名密码}, this.GetNewSeaIDObjectCellOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_QQs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_QQsResult", DataType="base64Binary")]
        public byte[] Get_QQs() {
            object[] results = this.Invoke("Get_QQs", new object[0]);
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_QQsCompleted(object handler, object sender, object args) {
            ((Get_QQsCompletedEventHandler)handler).Invoke(sender, (Get_QQsCompletedEventArgs)args);
        }
        
        public void Get_QQsAsync(object userState) {
            this.InvokeAsync("Get_QQs", new object[0], this.Get_QQsOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_osXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_osXHKFResult")]
        public string Get_osXHKF(string MessageKey) {
            object[] results = this.Invoke("Get_osXHKF", new object[] {
                        MessageKey});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_osXHKFCompleted(object handler, object sender, object args) {
            ((Get_osXHKFCompletedEventHandler)handler).Invoke(sender, (Get_osXHKFCompletedEventArgs)args);
        }
        
        public void Get_osXHKFAsync(string MessageKey, object userState) {
            this.InvokeAsync("Get_osXHKF", new object[] {
                        MessageKey}, this.Get_osXHKFOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add_oXHKFResult")]
        public string Add_oXHKF(string key, string value) {
            object[] results = this.Invoke("Add_oXHKF", new object[] {
                        key,
                        value});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAdd_oXHKFCompleted(object handler, object sender, object args) {
            ((Add_oXHKFCompletedEventHandler)handler).Invoke(sender, (Add_oXHKFCompletedEventArgs)args);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit_oXHKFResult")]
        public string Edit_oXHKF(string key, string value) {
            object[] results = this.Invoke("Edit_oXHKF", new object[] {
                        key,
                        value});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseEdit_oXHKFCompleted(object handler, object sender, object args) {
            ((Edit_oXHKFCompletedEventHandler)handler).Invoke(sender, (Edit_oXHKFCompletedEventArgs)args);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_UserCloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_UserCloudServersResult")]
        public string Get_UserCloudServers(string UserName, string UsePassword) {
            object[] results = this.Invoke("Get_UserCloudServers", new object[] {
                        UserName,
                        UsePassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_UserCloudServersCompleted(object handler, object sender, object args) {
            ((Get_UserCloudServersCompletedEventHandler)handler).Invoke(sender, (Get_UserCloudServersCompletedEventArgs)args);
        }
        
        public void Get_UserCloudServersAsync(string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Get_UserCloudServers", new object[] {
                        UserName,
                        UsePassword}, this.Get_UserCloudServersOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add_CloudUserResult")]
        public string Add_CloudUser(string SoftWareName, string UserName, string UsePassword) {
            object[] results = this.Invoke("Add_CloudUser", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAdd_CloudUserCompleted(object handler, object sender, object args) {
            ((Add_CloudUserCompletedEventHandler)handler).Invoke(sender, (Add_CloudUserCompletedEventArgs)args);
        }
        
        public void Add_CloudUserAsync(string SoftWareName, string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Add_CloudUser", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword}, this.Add_CloudUserOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CloudUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_CloudUsersResult")]
        public string Get_CloudUsers(string SoftWareName, string UserName, string UsePassword) {
            object[] results = this.Invoke("Get_CloudUsers", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_CloudUsersCompleted(object handler, object sender, object args) {
            ((Get_CloudUsersCompletedEventHandler)handler).Invoke(sender, (Get_CloudUsersCompletedEventArgs)args);
        }
        
        public void Get_CloudUsersAsync(string SoftWareName, string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Get_CloudUsers", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword}, this.Get_CloudUsersOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit_CloudUserResult")]
        public string Edit_CloudUser(string SoftWareName, string UserName, string UsePassword, string NewUserPassword) {
            object[] results = this.Invoke("Edit_CloudUser", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword,
                        NewUserPassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseEdit_CloudUserCompleted(object handler, object sender, object args) {
            ((Edit_CloudUserCompletedEventHandler)handler).Invoke(sender, (Edit_CloudUserCompletedEventArgs)args);
        }
        
        public void Edit_CloudUserAsync(string SoftWareName, string UserName, string UsePassword, string NewUserPassword, object userState) {
            this.InvokeAsync("Edit_CloudUser", new object[] {
                        SoftWareName,
                        UserName,
                        UsePassword,
                        NewUserPassword}, this.Edit_CloudUserOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add_CloudServerResult")]
        public string Add_CloudServer(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword) {
            object[] results = this.Invoke("Add_CloudServer", new object[] {
                        SoftWareName,
                        ServerName,
                        ServerPassword,
                        Span,
                        Server,
                        UserName,
                        UsePassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAdd_CloudServerCompleted(object handler, object sender, object args) {
            ((Add_CloudServerCompletedEventHandler)handler).Invoke(sender, (Add_CloudServerCompletedEventArgs)args);
        }
        
        public void Add_CloudServerAsync(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Add_CloudServer", new object[] {
                        SoftWareName,
                        ServerName,
                        ServerPassword,
                        Span,
                        Server,
                        UserName,
                        UsePassword}, this.Add_CloudServerOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_CloudServersResult")]
        public string Get_CloudServers(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword) {
            object[] results = this.Invoke("Get_CloudServers", new object[] {
                        SoftWareName,
                        ServerName,
                        ServerPassword,
                        Span,
                        Server,
                        UserName,
                        UsePassword});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_CloudServersCompleted(object handler, object sender, object args) {
            ((Get_CloudServersCompletedEventHandler)handler).Invoke(sender, (Get_CloudServersCompletedEventArgs)args);
        }
        
        public void Get_CloudServersAsync(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Get_CloudServers", new object[] {
                        SoftWareName,
                        ServerName,
                        ServerPassword,
                        Span,
                        Server,
                        UserName,
                        UsePassword}, this.Get_CloudServersOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EditWEJxcResult")]
        public string EditWEJxc(string ID, string User, string Computer) {
            object[] results = this.Invoke("EditWEJxc", new object[] {
                        ID,
                        User,
                        Computer});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseEditWEJxcCompleted(object handler, object sender, object args) {
            ((EditWEJxcCompletedEventHandler)handler).Invoke(sender, (EditWEJxcCompletedEventArgs)args);
        }
        
        public void EditWEJxcAsync(string ID, string User, string Computer, object userState) {
            this.InvokeAsync("EditWEJxc", new object[] {
                        ID,
                        User,
                        Computer}, this.EditWEJxcOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MobileServiceInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("MobileServiceInformationResult", DataType="base64Binary")]
        public byte[] MobileServiceInformation(string UserName, string UserPassword) {
            object[] results = this.Invoke("MobileServiceInformation", new object[] {
                        UserName,
                        UserPassword});
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseMobileServiceInformationCompleted(object handler, object sender, object args) {
            ((MobileServiceInformationCompletedEventHandler)handler).Invoke(sender, (MobileServiceInformationCompletedEventArgs)args);
        }
        
        public void MobileServiceInformationAsync(string UserName, string UserPassword, object userState) {
            this.InvokeAsync("MobileServiceInformation", new object[] {
                        UserName,
                        UserPassword}, this.MobileServiceInformationOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebJxc_ConnectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("WebJxc_ConnectInfoResult", DataType="base64Binary")]
        public byte[] WebJxc_ConnectInfo() {
            object[] results = this.Invoke("WebJxc_ConnectInfo", new object[0]);
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseWebJxc_ConnectInfoCompleted(object handler, object sender, object args) {
            ((WebJxc_ConnectInfoCompletedEventHandler)handler).Invoke(sender, (WebJxc_ConnectInfoCompletedEventArgs)args);
        }
        
        public void WebJxc_ConnectInfoAsync(object userState) {
            this.InvokeAsync("WebJxc_ConnectInfo", new object[0], this.WebJxc_ConnectInfoOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_DownLoadURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_DownLoadURLResult")]
        public string Get_DownLoadURL() {
            object[] results = this.Invoke("Get_DownLoadURL", new object[0]);
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_DownLoadURLCompleted(object handler, object sender, object args) {
            ((Get_DownLoadURLCompletedEventHandler)handler).Invoke(sender, (Get_DownLoadURLCompletedEventArgs)args);
        }
        
        public void Get_DownLoadURLAsync(object userState) {
            this.InvokeAsync("Get_DownLoadURL", new object[0], this.Get_DownLoadURLOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_TestMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_TestMsgResult")]
        public string Get_TestMsg() {
            object[] results = this.Invoke("Get_TestMsg", new object[0]);
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_TestMsgCompleted(object handler, object sender, object args) {
            ((Get_TestMsgCompletedEventHandler)handler).Invoke(sender, (Get_TestMsgCompletedEventArgs)args);
        }
        
        public void Get_TestMsgAsync(object userState) {
            this.InvokeAsync("Get_TestMsg", new object[0], this.Get_TestMsgOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/querySoftXuanChuanDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("querySoftXuanChuanDateTimeResult", DataType="base64Binary")]
        public byte[] querySoftXuanChuanDateTime(int 软件ID, string 查询字符) {
            object[] results = this.Invoke("querySoftXuanChuanDateTime", new object[] {
                        软件ID,
                        查询字符});
            return ((byte[])(results[0]));
        }
        
        public void querySoftXuanChuanDateTimeAsync(int 软件ID, string 查询字符, object userState) {
            this.InvokeAsync("querySoftXuanChuanDateTime", new object[] {
                        软件ID,
                        查询字符}, this.querySoftXuanChuanDateTimeOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationValue")]
    }
}
