// The error-report web service proxy (DataErrorService) that SaveLog sends SQL errors to, with
// only the calls and records SaveLog and the data check (Frm_CheckData) use, written as wsdl.exe writes them. Its address is the
// setting Frame_com_norvovan_www_DataErrorService.
namespace Frame.com.norvovan.www {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataErrorServiceSoap", Namespace="http://tempuri.org/")]
    public partial class DataErrorService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback add_ErrorLogOperationCompleted;
        
        public DataErrorService() {
            this.Url = global::Frame.Properties.Settings.Default.Frame_com_norvovan_www_DataErrorService;
        }
        
        public event add_ErrorLogCompletedEventHandler add_ErrorLogCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/add_ErrorLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void add_ErrorLog(o_Error_Log model) {
            this.Invoke("add_ErrorLog", new object[] {
                        model});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/add_DataScan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void add_DataScan(o_Data_Scan model) {
            this.Invoke("add_DataScan", new object[] {
                        model});
        }
        
        public void add_ErrorLogAsync(o_Error_Log model) {
            if ((this.add_ErrorLogOperationCompleted == null)) {
                this.add_ErrorLogOperationCompleted = new System.Threading.SendOrPostCallback(this.Onadd_ErrorLogOperationCompleted);
            }
            this.InvokeAsync("add_ErrorLog", new object[] {
                        model}, this.add_ErrorLogOperationCompleted, null);
        }
        
        private void Onadd_ErrorLogOperationCompleted(object arg) {
            if ((this.add_ErrorLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.add_ErrorLogCompleted(this, new add_ErrorLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class o_Error_Log {
        
        private string 软件名称Field;

        private string 软件版本Field;

        private System.DateTime 保存时间Field;

        private string 用户编号Field;

        private System.DateTime 日志时间Field;

        private string 模块名称Field;

        private string 跟踪信息Field;

        private string sql语句Field;

        private string 异常信息Field;

        public string 软件名称 {
            get {
                return this.软件名称Field;
            }
            set {
                this.软件名称Field = value;
            }
        }

        public string 软件版本 {
            get {
                return this.软件版本Field;
            }
            set {
                this.软件版本Field = value;
            }
        }

        public System.DateTime 保存时间 {
            get {
                return this.保存时间Field;
            }
            set {
                this.保存时间Field = value;
            }
        }

        public string 用户编号 {
            get {
                return this.用户编号Field;
            }
            set {
                this.用户编号Field = value;
            }
        }

        public System.DateTime 日志时间 {
            get {
                return this.日志时间Field;
            }
            set {
                this.日志时间Field = value;
            }
        }

        public string 模块名称 {
            get {
                return this.模块名称Field;
            }
            set {
                this.模块名称Field = value;
            }
        }

        public string 跟踪信息 {
            get {
                return this.跟踪信息Field;
            }
            set {
                this.跟踪信息Field = value;
            }
        }

        public string sql语句 {
            get {
                return this.sql语句Field;
            }
            set {
                this.sql语句Field = value;
            }
        }

        public string 异常信息 {
            get {
                return this.异常信息Field;
            }
            set {
                this.异常信息Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class o_Data_Scan {
        
        private decimal 扫描时长Field;

        private int 供应商错误数Field;

        private int 顾客错误数Field;

        private int 商品错误数Field;

        private string 用户编号Field;

        private string 软件名称Field;

        private string 软件版本Field;

        private string 票帐错误Field;

        private string 其他错误Field;

        public decimal 扫描时长 {
            get {
                return this.扫描时长Field;
            }
            set {
                this.扫描时长Field = value;
            }
        }

        public int 供应商错误数 {
            get {
                return this.供应商错误数Field;
            }
            set {
                this.供应商错误数Field = value;
            }
        }

        public int 顾客错误数 {
            get {
                return this.顾客错误数Field;
            }
            set {
                this.顾客错误数Field = value;
            }
        }

        public int 商品错误数 {
            get {
                return this.商品错误数Field;
            }
            set {
                this.商品错误数Field = value;
            }
        }

        public string 用户编号 {
            get {
                return this.用户编号Field;
            }
            set {
                this.用户编号Field = value;
            }
        }

        public string 软件名称 {
            get {
                return this.软件名称Field;
            }
            set {
                this.软件名称Field = value;
            }
        }

        public string 软件版本 {
            get {
                return this.软件版本Field;
            }
            set {
                this.软件版本Field = value;
            }
        }

        public string 票帐错误 {
            get {
                return this.票帐错误Field;
            }
            set {
                this.票帐错误Field = value;
            }
        }

        public string 其他错误 {
            get {
                return this.其他错误Field;
            }
            set {
                this.其他错误Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class add_DataScanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal add_DataScanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class add_DataScan_批量CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal add_DataScan_批量CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class add_ErrorLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal add_ErrorLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class add_ErrorLog_批量CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal add_ErrorLog_批量CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class query_DataScanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal query_DataScanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class query_ErrorLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal query_ErrorLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
