namespace Frame.Service1.Web1
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;

    [DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class Add_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Add_SimpleServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Add_SimpleServiceCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class addXuanChuanCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal addXuanChuanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((addXuanChuanCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough]
    public class Check_WenXinZhiFuCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Check_WenXinZhiFuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Check_WenXinZhiFuCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class editXuanChuanCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal editXuanChuanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((editXuanChuanCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough]
    public class Get_CardGameServerIPCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_CardGameServerIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_CardGameServerIPCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3062.0"), DesignerCategory("code"), DebuggerStepThrough]
    public class Get_DownLoadURLCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_DownLoadURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_DownLoadURLCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.7.3062.0"), DesignerCategory("code")]
    public class Get_PaySetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_PaySetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_PaySetCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public o_PaySetAll Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (o_PaySetAll) this.results[0];
            }
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[1];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class Get_PaySetPublic_PrivateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_PaySetPublic_PrivateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_PaySetPublic_PrivateCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public o_PaySetPublic Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (o_PaySetPublic) this.results[0];
            }
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[1];
            }
        }
    }

    [DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class Get_ReportsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_ReportsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_ReportsCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public os_Reports Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (os_Reports) this.results[0];
            }
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[1];
            }
        }
    }

    [DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough]
    public class Modify_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Modify_SimpleServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Modify_SimpleServiceCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3062.0"), DesignerCategory("code"), DebuggerStepThrough]
    public class Get_TestMsgCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_TestMsgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Get_TestMsgCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class QueryXuanChuanCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryXuanChuanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((QueryXuanChuanCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public os_XuanChuan Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (os_XuanChuan) this.results[0];
            }
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[1];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3062.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class querySoftXuanChuanCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal querySoftXuanChuanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((querySoftXuanChuanCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public o_XuanChuan Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (o_XuanChuan) this.results[0];
            }
        }
    }

    [DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class querySoftXuanChuanDateTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal querySoftXuanChuanDateTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((querySoftXuanChuanDateTimeCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public o_XuanChuan Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (o_XuanChuan) this.results[0];
            }
        }
    }

    [DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("System.Web.Services", "4.7.3062.0")]
    public class Query_SimpleServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Query_SimpleServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseIfFailed(object c)
        {
            ((Query_SimpleServiceCompletedEventArgs) c).RaiseExceptionIfNecessary();
        }

        public os_SimpleService Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (os_SimpleService) this.results[0];
            }
        }

        public string str_Err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                RaiseIfFailed(this);
                return (string) this.results[1];
            }
        }
    }
}
