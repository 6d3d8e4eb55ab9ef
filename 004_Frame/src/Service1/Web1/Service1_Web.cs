using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Frame.Service1.Web1 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CertificationProxy : System.Web.Services.Protocols.SoapHeader {
        
        private string keyField;
        
        private string cardNameField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
        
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class o_Reports {
        
        private int 模板IDField;
        
        private string 软件分类Field;
        
        private string 业务功能Field;
        
        private string 标签Field;
        
        private byte[] 图片内容Field;
        
        private byte[] 报表内容Field;
        
        private string 报表名称Field;
        
        private string 备注Field;
        
        public int 模板ID {
            get {
                return this.模板IDField;
            }
            set {
                this.模板IDField = value;
            }
        }
        
        public string 软件分类 {
            get {
                return this.软件分类Field;
            }
            set {
                this.软件分类Field = value;
            }
        }
        
        public string 业务功能 {
            get {
                return this.业务功能Field;
            }
            set {
                this.业务功能Field = value;
            }
        }
        
        public string 标签 {
            get {
                return this.标签Field;
            }
            set {
                this.标签Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] 图片内容 {
            get {
                return this.图片内容Field;
            }
            set {
                this.图片内容Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] 报表内容 {
            get {
                return this.报表内容Field;
            }
            set {
                this.报表内容Field = value;
            }
        }
        
        public string 报表名称 {
            get {
                return this.报表名称Field;
            }
            set {
                this.报表名称Field = value;
            }
        }
        
        public string 备注 {
            get {
                return this.备注Field;
            }
            set {
                this.备注Field = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class os_Reports {
        
        private o_Reports[] objsField;
        
        private bool isValidField;
        
        public o_Reports[] objs {
            get {
                return this.objsField;
            }
            set {
                this.objsField = value;
            }
        }
        
        public bool isValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
    }

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Edit_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Edit_CloudServerResult")]
        public string Edit_CloudServer(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword) {
            object[] results = this.Invoke("Edit_CloudServer", new object[] {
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
        internal static void RaiseEdit_CloudServerCompleted(object handler, object sender, object args) {
            ((Edit_CloudServerCompletedEventHandler)handler).Invoke(sender, (Edit_CloudServerCompletedEventArgs)args);
        }
        
        public void Edit_CloudServerAsync(string SoftWareName, string ServerName, string ServerPassword, string Span, string Server, string UserName, string UsePassword, object userState) {
            this.InvokeAsync("Edit_CloudServer", new object[] {
                        SoftWareName,
                        ServerName,
                        ServerPassword,
                        Span,
                        Server,
                        UserName,
                        UsePassword}, this.Edit_CloudServerOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_ClientCheckNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Check_ClientCheckNumberResult")]
        public string Check_ClientCheckNumber() {
            object[] results = this.Invoke("Check_ClientCheckNumber", new object[0]);
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseCheck_ClientCheckNumberCompleted(object handler, object sender, object args) {
            ((Check_ClientCheckNumberCompletedEventHandler)handler).Invoke(sender, (Check_ClientCheckNumberCompletedEventArgs)args);
        }
        
        public void Check_ClientCheckNumberAsync(object userState) {
            this.InvokeAsync("Check_ClientCheckNumber", new object[0], this.Check_ClientCheckNumberOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Check_ClientCheckResult")]
        public string Check_ClientCheck(string Number) {
            object[] results = this.Invoke("Check_ClientCheck", new object[] {
                        Number});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseCheck_ClientCheckCompleted(object handler, object sender, object args) {
            ((Check_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Check_ClientCheckCompletedEventArgs)args);
        }
        
        public void Check_ClientCheckAsync(string Number, object userState) {
            this.InvokeAsync("Check_ClientCheck", new object[] {
                        Number}, this.Check_ClientCheckOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add_ClientCheckResult")]
        public string Add_ClientCheck(string Number, string Date, int CountLimit, string Optional) {
            object[] results = this.Invoke("Add_ClientCheck", new object[] {
                        Number,
                        Date,
                        CountLimit,
                        Optional});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAdd_ClientCheckCompleted(object handler, object sender, object args) {
            ((Add_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Add_ClientCheckCompletedEventArgs)args);
        }
        
        public void Add_ClientCheckAsync(string Number, string Date, int CountLimit, string Optional, object userState) {
            this.InvokeAsync("Add_ClientCheck", new object[] {
                        Number,
                        Date,
                        CountLimit,
                        Optional}, this.Add_ClientCheckOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Modify_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Modify_ClientCheckResult")]
        public string Modify_ClientCheck(int EnforceInt, string Number, string Date, int CountLimit, string Optional) {
            object[] results = this.Invoke("Modify_ClientCheck", new object[] {
                        EnforceInt,
                        Number,
                        Date,
                        CountLimit,
                        Optional});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseModify_ClientCheckCompleted(object handler, object sender, object args) {
            ((Modify_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Modify_ClientCheckCompletedEventArgs)args);
        }
        
        public void Modify_ClientCheckAsync(int EnforceInt, string Number, string Date, int CountLimit, string Optional, object userState) {
            this.InvokeAsync("Modify_ClientCheck", new object[] {
                        EnforceInt,
                        Number,
                        Date,
                        CountLimit,
                        Optional}, this.Modify_ClientCheckOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ClientCheckPWD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_ClientCheckPWDResult")]
        public string Get_ClientCheckPWD() {
            object[] results = this.Invoke("Get_ClientCheckPWD", new object[0]);
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_ClientCheckPWDCompleted(object handler, object sender, object args) {
            ((Get_ClientCheckPWDCompletedEventHandler)handler).Invoke(sender, (Get_ClientCheckPWDCompletedEventArgs)args);
        }
        
        public void Get_ClientCheckPWDAsync(object userState) {
            this.InvokeAsync("Get_ClientCheckPWD", new object[0], this.Get_ClientCheckPWDOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GET_WEBJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GET_WEBJxcResult", DataType="base64Binary")]
        public byte[] GET_WEBJxc(int JxcServerNumber) {
            object[] results = this.Invoke("GET_WEBJxc", new object[] {
                        JxcServerNumber});
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGET_WEBJxcCompleted(object handler, object sender, object args) {
            ((GET_WEBJxcCompletedEventHandler)handler).Invoke(sender, (GET_WEBJxcCompletedEventArgs)args);
        }
        
        public void GET_WEBJxcAsync(int JxcServerNumber, object userState) {
            this.InvokeAsync("GET_WEBJxc", new object[] {
                        JxcServerNumber}, this.GET_WEBJxcOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddWEJxcResult")]
        public string AddWEJxc(string ID, string User, string Computer) {
            object[] results = this.Invoke("AddWEJxc", new object[] {
                        ID,
                        User,
                        Computer});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAddWEJxcCompleted(object handler, object sender, object args) {
            ((AddWEJxcCompletedEventHandler)handler).Invoke(sender, (AddWEJxcCompletedEventArgs)args);
        }
        
        public void AddWEJxcAsync(string ID, string User, string Computer, object userState) {
            this.InvokeAsync("AddWEJxc", new object[] {
                        ID,
                        User,
                        Computer}, this.AddWEJxcOperationCompleted, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseWebJxc_Client_QueryItemsCompleted(object handler, object sender, object args) {
            ((WebJxc_Client_QueryItemsCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_QueryItemsCompletedEventArgs)args);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseWebJxc_Client_RemoveItemCompleted(object handler, object sender, object args) {
            ((WebJxc_Client_RemoveItemCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_RemoveItemCompletedEventArgs)args);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseWebJxc_Client_LoginCompleted(object handler, object sender, object args) {
            ((WebJxc_Client_LoginCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_LoginCompletedEventArgs)args);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("QueryXuanChuanResult", DataType="base64Binary")]
        public byte[] QueryXuanChuan(string 标题, int 软件ID) {
            object[] results = this.Invoke("QueryXuanChuan", new object[] {
                        标题,
                        软件ID});
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseQueryXuanChuanCompleted(object handler, object sender, object args) {
            ((QueryXuanChuanCompletedEventHandler)handler).Invoke(sender, (QueryXuanChuanCompletedEventArgs)args);
        }
        
        public void QueryXuanChuanAsync(string 标题, int 软件ID, object userState) {
            this.InvokeAsync("QueryXuanChuan", new object[] {
                        标题,
                        软件ID}, this.QueryXuanChuanOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("addXuanChuanResult")]
        public string addXuanChuan(string 标题, string 序号, string 内部标题, string 图片, string 链接, int 软件ID) {
            object[] results = this.Invoke("addXuanChuan", new object[] {
                        标题,
                        序号,
                        内部标题,
                        图片,
                        链接,
                        软件ID});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAddXuanChuanCompleted(object handler, object sender, object args) {
            ((addXuanChuanCompletedEventHandler)handler).Invoke(sender, (addXuanChuanCompletedEventArgs)args);
        }
        
        public void addXuanChuanAsync(string 标题, string 序号, string 内部标题, string 图片, string 链接, int 软件ID, object userState) {
            this.InvokeAsync("addXuanChuan", new object[] {
                        标题,
                        序号,
                        内部标题,
                        图片,
                        链接,
                        软件ID}, this.addXuanChuanOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/editXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("editXuanChuanResult")]
        public string editXuanChuan(string 标题, string 序号, string 内部标题, string 图片, string 链接, int 软件ID, string 旧标题, int ID) {
            object[] results = this.Invoke("editXuanChuan", new object[] {
                        标题,
                        序号,
                        内部标题,
                        图片,
                        链接,
                        软件ID,
                        旧标题,
                        ID});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseEditXuanChuanCompleted(object handler, object sender, object args) {
            ((editXuanChuanCompletedEventHandler)handler).Invoke(sender, (editXuanChuanCompletedEventArgs)args);
        }
        
        public void editXuanChuanAsync(string 标题, string 序号, string 内部标题, string 图片, string 链接, int 软件ID, string 旧标题, int ID, object userState) {
            this.InvokeAsync("editXuanChuan", new object[] {
                        标题,
                        序号,
                        内部标题,
                        图片,
                        链接,
                        软件ID,
                        旧标题,
                        ID}, this.editXuanChuanOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/querySoftXuanChuan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("querySoftXuanChuanResult", DataType="base64Binary")]
        public byte[] querySoftXuanChuan(int 软件ID) {
            object[] results = this.Invoke("querySoftXuanChuan", new object[] {
                        软件ID});
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseQuerySoftXuanChuanCompleted(object handler, object sender, object args) {
            ((querySoftXuanChuanCompletedEventHandler)handler).Invoke(sender, (querySoftXuanChuanCompletedEventArgs)args);
        }
        
        public void querySoftXuanChuanAsync(int 软件ID, object userState) {
            this.InvokeAsync("querySoftXuanChuan", new object[] {
                        软件ID}, this.querySoftXuanChuanOperationCompleted, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseQuerySoftXuanChuanDateTimeCompleted(object handler, object sender, object args) {
            ((querySoftXuanChuanDateTimeCompletedEventHandler)handler).Invoke(sender, (querySoftXuanChuanDateTimeCompletedEventArgs)args);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Query_SimpleServiceResult", DataType="base64Binary")]
        public byte[] Query_SimpleService(int 起始, int 显示数量, int 软件键, string 键值类型, [System.Xml.Serialization.XmlIgnoreAttribute()] bool 键值类型Specified, string 键值, string 业务功能, [System.Xml.Serialization.XmlIgnoreAttribute()] bool 业务功能Specified, string 服务名称, [System.Xml.Serialization.XmlIgnoreAttribute()] bool 服务名称Specified) {
            object[] results = this.Invoke("Query_SimpleService", new object[] {
                        起始,
                        显示数量,
                        软件键,
                        键值类型,
                        键值类型Specified,
                        键值,
                        业务功能,
                        业务功能Specified,
                        服务名称,
                        服务名称Specified});
            return ((byte[])(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseQuery_SimpleServiceCompleted(object handler, object sender, object args) {
            ((Query_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Query_SimpleServiceCompletedEventArgs)args);
        }
        
        public void Query_SimpleServiceAsync(int 起始, int 显示数量, int 软件键, string 键值类型, bool 键值类型Specified, string 键值, string 业务功能, bool 业务功能Specified, string 服务名称, bool 服务名称Specified, object userState) {
            this.InvokeAsync("Query_SimpleService", new object[] {
                        起始,
                        显示数量,
                        软件键,
                        键值类型,
                        键值类型Specified,
                        键值,
                        业务功能,
                        业务功能Specified,
                        服务名称,
                        服务名称Specified}, this.Query_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Add_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add_SimpleServiceResult")]
        public string Add_SimpleService(int 软件键, string 键值类型, string 键值, string 业务功能, string 服务名称) {
            object[] results = this.Invoke("Add_SimpleService", new object[] {
                        软件键,
                        键值类型,
                        键值,
                        业务功能,
                        服务名称});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseAdd_SimpleServiceCompleted(object handler, object sender, object args) {
            ((Add_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Add_SimpleServiceCompletedEventArgs)args);
        }
        
        public void Add_SimpleServiceAsync(int 软件键, string 键值类型, string 键值, string 业务功能, string 服务名称, object userState) {
            this.InvokeAsync("Add_SimpleService", new object[] {
                        软件键,
                        键值类型,
                        键值,
                        业务功能,
                        服务名称}, this.Add_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Modify_SimpleService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Modify_SimpleServiceResult")]
        public string Modify_SimpleService(int ID, int 软件键, string 键值类型, string 键值, string 业务功能, string 服务名称) {
            object[] results = this.Invoke("Modify_SimpleService", new object[] {
                        ID,
                        软件键,
                        键值类型,
                        键值,
                        业务功能,
                        服务名称});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseModify_SimpleServiceCompleted(object handler, object sender, object args) {
            ((Modify_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Modify_SimpleServiceCompletedEventArgs)args);
        }
        
        public void Modify_SimpleServiceAsync(int ID, int 软件键, string 键值类型, string 键值, string 业务功能, string 服务名称, object userState) {
            this.InvokeAsync("Modify_SimpleService", new object[] {
                        ID,
                        软件键,
                        键值类型,
                        键值,
                        业务功能,
                        服务名称}, this.Modify_SimpleServiceOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Check_WenXinZhiFu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Check_WenXinZhiFuResult")]
        public bool Check_WenXinZhiFu() {
            object[] results = this.Invoke("Check_WenXinZhiFu", new object[0]);
            return ((bool)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseCheck_WenXinZhiFuCompleted(object handler, object sender, object args) {
            ((Check_WenXinZhiFuCompletedEventHandler)handler).Invoke(sender, (Check_WenXinZhiFuCompletedEventArgs)args);
        }
        
        public void Check_WenXinZhiFuAsync(object userState) {
            this.InvokeAsync("Check_WenXinZhiFu", new object[0], this.Check_WenXinZhiFuOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CardGameServerIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_CardGameServerIPResult")]
        public string Get_CardGameServerIP() {
            object[] results = this.Invoke("Get_CardGameServerIP", new object[0]);
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_CardGameServerIPCompleted(object handler, object sender, object args) {
            ((Get_CardGameServerIPCompletedEventHandler)handler).Invoke(sender, (Get_CardGameServerIPCompletedEventArgs)args);
        }
        
        public void Get_CardGameServerIPAsync(object userState) {
            this.InvokeAsync("Get_CardGameServerIP", new object[0], this.Get_CardGameServerIPOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaySet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_PaySetResult")]
        public o_PaySetAll Get_PaySet(string 卡号, string 密码, ref string str_Err) {
            object[] results = this.Invoke("Get_PaySet", new object[] {
                        卡号,
                        密码,
                        str_Err});
            str_Err = ((string)(results[1]));
            return ((o_PaySetAll)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_PaySetCompleted(object handler, object sender, object args) {
            ((Get_PaySetCompletedEventHandler)handler).Invoke(sender, (Get_PaySetCompletedEventArgs)args);
        }
        
        public void Get_PaySetAsync(string 卡号, string 密码, string str_Err, object userState) {
            this.InvokeAsync("Get_PaySet", new object[] {
                        卡号,
                        密码,
                        str_Err}, this.Get_PaySetOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaySetPublic_Private", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_PaySetPublic_PrivateResult")]
        public string Get_PaySetPublic_Private(int 商家号) {
            object[] results = this.Invoke("Get_PaySetPublic_Private", new object[] {
                        商家号});
            return ((string)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_PaySetPublic_PrivateCompleted(object handler, object sender, object args) {
            ((Get_PaySetPublic_PrivateCompletedEventHandler)handler).Invoke(sender, (Get_PaySetPublic_PrivateCompletedEventArgs)args);
        }
        
        public void Get_PaySetPublic_PrivateAsync(int 商家号, object userState) {
            this.InvokeAsync("Get_PaySetPublic_Private", new object[] {
                        商家号}, this.Get_PaySetPublic_PrivateOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CertificationProxyValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Reports", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Get_ReportsResult")]
        public os_Reports Get_Reports(int 模板ID) {
            object[] results = this.Invoke("Get_Reports", new object[] {
                        模板ID});
            return ((os_Reports)(results[0]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseGet_ReportsCompleted(object handler, object sender, object args) {
            ((Get_ReportsCompletedEventHandler)handler).Invoke(sender, (Get_ReportsCompletedEventArgs)args);
        }
        
        public void Get_ReportsAsync(int 模板ID, object userState) {
            this.InvokeAsync("Get_Reports", new object[] {
                        模板ID}, this.Get_ReportsOperationCompleted, userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallCancelAsync(object client, object userState) {
            ((Service1)client).CancelAsync(userState);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right) {
            return (string)left == (string)right;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetUriPort(object uri) {
            return ((System.Uri)uri).Port;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUriHost(object uri) {
            return ((System.Uri)uri).Host;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareStrings(object left, object right, System.StringComparison comparison) {
            return string.Compare((string)left, (string)right, comparison);
        }
    }
}

#pragma warning restore 1591
