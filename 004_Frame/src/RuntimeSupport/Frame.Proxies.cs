using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Frame.ServerRent.Web1 {
	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerDoc_AddCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerDoc_EditCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerDoc_QueryCompletedEventHandler(object sender, ServerDoc_QueryCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerRent_AddCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerRent_EditCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerRent_GetIPCompletedEventHandler(object sender, ServerRent_GetIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void ServerRent_QueryCompletedEventHandler(object sender, ServerRent_QueryCompletedEventArgs e);
}

namespace Frame.Service1.Web1 {
	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void AddMibeRixIDCompletedEventHandler(object sender, AddMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void AddWEJxcCompletedEventHandler(object sender, AddWEJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Add_ClientCheckCompletedEventHandler(object sender, Add_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Add_CloudServerCompletedEventHandler(object sender, Add_CloudServerCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Add_CloudUserCompletedEventHandler(object sender, Add_CloudUserCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Add_SimpleServiceCompletedEventHandler(object sender, Add_SimpleServiceCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Add_oXHKFCompletedEventHandler(object sender, Add_oXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Check_ClientCheckCompletedEventHandler(object sender, Check_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Check_ClientCheckNumberCompletedEventHandler(object sender, Check_ClientCheckNumberCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Check_WenXinZhiFuCompletedEventHandler(object sender, Check_WenXinZhiFuCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void EditMibeRixIDCompletedEventHandler(object sender, EditMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void EditWEJxcCompletedEventHandler(object sender, EditWEJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Edit_CloudServerCompletedEventHandler(object sender, Edit_CloudServerCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Edit_CloudUserCompletedEventHandler(object sender, Edit_CloudUserCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Edit_oXHKFCompletedEventHandler(object sender, Edit_oXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GET_WEBJxcCompletedEventHandler(object sender, GET_WEBJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetIP2CompletedEventHandler(object sender, GetIP2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetIPCompletedEventHandler(object sender, GetIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetMibeRixIDCompletedEventHandler(object sender, GetMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetMibeRixIDObjectCellCompletedEventHandler(object sender, GetMibeRixIDObjectCellCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void GetMibeRixIDs2CompletedEventHandler(object sender, GetMibeRixIDs2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_CardGameServerIPCompletedEventHandler(object sender, Get_CardGameServerIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_ClientCheckPWDCompletedEventHandler(object sender, Get_ClientCheckPWDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_CloudServersCompletedEventHandler(object sender, Get_CloudServersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_CloudUsersCompletedEventHandler(object sender, Get_CloudUsersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_DownLoadURLCompletedEventHandler(object sender, Get_DownLoadURLCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_PaySetCompletedEventHandler(object sender, Get_PaySetCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_PaySetPublic_PrivateCompletedEventHandler(object sender, Get_PaySetPublic_PrivateCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_QQsCompletedEventHandler(object sender, Get_QQsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_ReportsCompletedEventHandler(object sender, Get_ReportsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_TestMsgCompletedEventHandler(object sender, Get_TestMsgCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_UserCloudServersCompletedEventHandler(object sender, Get_UserCloudServersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Get_osXHKFCompletedEventHandler(object sender, Get_osXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void MobileServiceInformationCompletedEventHandler(object sender, MobileServiceInformationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Modify_ClientCheckCompletedEventHandler(object sender, Modify_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Modify_SimpleServiceCompletedEventHandler(object sender, Modify_SimpleServiceCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void QueryXuanChuanCompletedEventHandler(object sender, QueryXuanChuanCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void Query_SimpleServiceCompletedEventHandler(object sender, Query_SimpleServiceCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void SetIP2CompletedEventHandler(object sender, SetIP2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void SetIPCompletedEventHandler(object sender, SetIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void SetIP_FromMiberixCompletedEventHandler(object sender, SetIP_FromMiberixCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void SetIP_NewCompletedEventHandler(object sender, SetIP_NewCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void WebJxc_Client_LoginCompletedEventHandler(object sender, WebJxc_Client_LoginCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void WebJxc_Client_QueryItemsCompletedEventHandler(object sender, WebJxc_Client_QueryItemsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void WebJxc_Client_RemoveItemCompletedEventHandler(object sender, WebJxc_Client_RemoveItemCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void WebJxc_ConnectInfoCompletedEventHandler(object sender, WebJxc_ConnectInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void addXuanChuanCompletedEventHandler(object sender, addXuanChuanCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void editXuanChuanCompletedEventHandler(object sender, editXuanChuanCompletedEventArgs e);

	[GeneratedCode("System.Xml", "4.7.3062.0"), XmlType(Namespace = "http://tempuri.org/"), Serializable]
	public enum enum_FunType {
		采购入库单,
		销售单,
		调库单,
		采购订单,
		销售订单,
		商品价签
	}

	[XmlType(Namespace = "http://tempuri.org/"), GeneratedCode("System.Xml", "4.7.3062.0"), Serializable]
	public enum enum_SoftType {
		SG_JXC,
		GSP_New,
		GSP_New_L,
		FZ_JXC,
		FZ_JXC_Ls,
		ERP_KL,
		HY_Manage
	}

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void querySoftXuanChuanCompletedEventHandler(object sender, querySoftXuanChuanCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.7.3062.0")]
	public delegate void querySoftXuanChuanDateTimeCompletedEventHandler(object sender, querySoftXuanChuanDateTimeCompletedEventArgs e);
}

namespace Frame.com.norvovan.www {
	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void add_DataScanCompletedEventHandler(object sender, add_DataScanCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void add_DataScan_批量CompletedEventHandler(object sender, add_DataScan_批量CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void add_ErrorLogCompletedEventHandler(object sender, add_ErrorLogCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void add_ErrorLog_批量CompletedEventHandler(object sender, add_ErrorLog_批量CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void query_DataScanCompletedEventHandler(object sender, query_DataScanCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void query_ErrorLogCompletedEventHandler(object sender, query_ErrorLogCompletedEventArgs e);
}
