namespace service_Manage.com.norvovan.www
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void AddNewSeaIDCompletedEventHandler(object sender, AddNewSeaIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void AddWEJxcCompletedEventHandler(object sender, AddWEJxcCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_ClientCheckCompletedEventHandler(object sender, Add_ClientCheckCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_CloudServerCompletedEventHandler(object sender, Add_CloudServerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_CloudUserCompletedEventHandler(object sender, Add_CloudUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_SimpleServiceCompletedEventHandler(object sender, Add_SimpleServiceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_oWeiXinAppCompletedEventHandler(object sender, Add_oWeiXinAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Add_oXHKFCompletedEventHandler(object sender, Add_oXHKFCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Check_ClientCheckCompletedEventHandler(object sender, Check_ClientCheckCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Check_ClientCheckNumberCompletedEventHandler(object sender, Check_ClientCheckNumberCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Check_WenXinZhiFuCompletedEventHandler(object sender, Check_WenXinZhiFuCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void EditNewSeaIDCompletedEventHandler(object sender, EditNewSeaIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void EditWEJxcCompletedEventHandler(object sender, EditWEJxcCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Edit_CloudServerCompletedEventHandler(object sender, Edit_CloudServerCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Edit_CloudUserCompletedEventHandler(object sender, Edit_CloudUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Edit_oWeiXinAppCompletedEventHandler(object sender, Edit_oWeiXinAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Edit_oXHKFCompletedEventHandler(object sender, Edit_oXHKFCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GET_WEBJxcCompletedEventHandler(object sender, GET_WEBJxcCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GetIP2CompletedEventHandler(object sender, GetIP2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GetIPCompletedEventHandler(object sender, GetIPCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GetNewSeaIDCompletedEventHandler(object sender, GetNewSeaIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GetNewSeaIDObjectCellCompletedEventHandler(object sender, GetNewSeaIDObjectCellCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void GetNewSeaIDs2CompletedEventHandler(object sender, GetNewSeaIDs2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_CardGameServerIPCompletedEventHandler(object sender, Get_CardGameServerIPCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_ClientCheckPWDCompletedEventHandler(object sender, Get_ClientCheckPWDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_CloudServersCompletedEventHandler(object sender, Get_CloudServersCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_CloudUsersCompletedEventHandler(object sender, Get_CloudUsersCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_DownLoadURLCompletedEventHandler(object sender, Get_DownLoadURLCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_QQsCompletedEventHandler(object sender, Get_QQsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_TestMsgCompletedEventHandler(object sender, Get_TestMsgCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_UserCloudServersCompletedEventHandler(object sender, Get_UserCloudServersCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_osWeiXinAppCompletedEventHandler(object sender, Get_osWeiXinAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Get_osXHKFCompletedEventHandler(object sender, Get_osXHKFCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void MobileServiceInformationCompletedEventHandler(object sender, MobileServiceInformationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Modify_ClientCheckCompletedEventHandler(object sender, Modify_ClientCheckCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Modify_SimpleServiceCompletedEventHandler(object sender, Modify_SimpleServiceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void QueryXuanChuanCompletedEventHandler(object sender, QueryXuanChuanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void Query_SimpleServiceCompletedEventHandler(object sender, Query_SimpleServiceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIP2CompletedEventHandler(object sender, SetIP2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIPCompletedEventHandler(object sender, SetIPCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIP_FromNewseaCompletedEventHandler(object sender, SetIP_FromNewseaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIP_NewCompletedEventHandler(object sender, SetIP_NewCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void WebJxc_Client_LoginCompletedEventHandler(object sender, WebJxc_Client_LoginCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void WebJxc_Client_QueryItemsCompletedEventHandler(object sender, WebJxc_Client_QueryItemsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void WebJxc_Client_RemoveItemCompletedEventHandler(object sender, WebJxc_Client_RemoveItemCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void WebJxc_ConnectInfoCompletedEventHandler(object sender, WebJxc_ConnectInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void addXuanChuanCompletedEventHandler(object sender, addXuanChuanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void editXuanChuanCompletedEventHandler(object sender, editXuanChuanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void querySoftXuanChuanCompletedEventHandler(object sender, querySoftXuanChuanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.7.2558.0")]
    public delegate void querySoftXuanChuanDateTimeCompletedEventHandler(object sender, querySoftXuanChuanDateTimeCompletedEventArgs e);
}
