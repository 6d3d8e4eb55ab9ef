using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace MainSpace.com.norvovan.www
{
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.7.2558.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/")]
	[XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
	[Serializable]
	public class CertificationProxy : SoapHeader
	{

		private string keyField;

		private string cardNameField;

		private XmlAttribute[] anyAttrField;

		public string Key
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.keyField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.keyField = value;
			}
		}

		public string CardName
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.cardNameField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.cardNameField = value;
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.anyAttrField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.anyAttrField = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CertificationProxy()
		{
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.7.2558.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/")]
	[Serializable]
	public class o_PaySet
	{

		private string 卡号Field;

		private string 客户名称Field;

		private string 备注Field;

		private int 已停用Field;

		private string ali子商户PIDField;

		private string aliRefresh_AuthTokenField;

		private string aliAppAuthTokenField;

		private string ali子商户账号Field;

		private int ali已停用Field;

		private string wx子商户账号Field;

		private int wx已停用Field;

		public string 卡号
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.卡号Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.卡号Field = value;
			}
		}

		public string 客户名称
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.客户名称Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.客户名称Field = value;
			}
		}

		public string 备注
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.备注Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.备注Field = value;
			}
		}

		public int 已停用
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.已停用Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.已停用Field = value;
			}
		}

		public string ali子商户PID
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ali子商户PIDField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.ali子商户PIDField = value;
			}
		}

		public string aliRefresh_AuthToken
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.aliRefresh_AuthTokenField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.aliRefresh_AuthTokenField = value;
			}
		}

		public string aliAppAuthToken
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.aliAppAuthTokenField;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.aliAppAuthTokenField = value;
			}
		}

		public string ali子商户账号
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ali子商户账号Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.ali子商户账号Field = value;
			}
		}

		public int ali已停用
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ali已停用Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.ali已停用Field = value;
			}
		}

		public string wx子商户账号
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.wx子商户账号Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.wx子商户账号Field = value;
			}
		}

		public int wx已停用
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.wx已停用Field;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.wx已停用Field = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public o_PaySet()
		{
		}
	}

	public partial class Service1 : SoapHttpClientProtocol
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserState(object args)
		{
			return ((AsyncCompletedEventArgs)args).UserState;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeSetIPCompleted(object handler, object sender, object args)
		{
			((SetIPCompletedEventHandler)handler).Invoke(sender, (SetIPCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGetIPCompleted(object handler, object sender, object args)
		{
			((GetIPCompletedEventHandler)handler).Invoke(sender, (GetIPCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeSetIP2Completed(object handler, object sender, object args)
		{
			((SetIP2CompletedEventHandler)handler).Invoke(sender, (SetIP2CompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGetIP2Completed(object handler, object sender, object args)
		{
			((GetIP2CompletedEventHandler)handler).Invoke(sender, (GetIP2CompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeSetIP_NewCompleted(object handler, object sender, object args)
		{
			((SetIP_NewCompletedEventHandler)handler).Invoke(sender, (SetIP_NewCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeSetIP_FromNewseaCompleted(object handler, object sender, object args)
		{
			((SetIP_FromNewseaCompletedEventHandler)handler).Invoke(sender, (SetIP_FromNewseaCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAddNewSeaIDCompleted(object handler, object sender, object args)
		{
			((AddNewSeaIDCompletedEventHandler)handler).Invoke(sender, (AddNewSeaIDCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEditNewSeaIDCompleted(object handler, object sender, object args)
		{
			((EditNewSeaIDCompletedEventHandler)handler).Invoke(sender, (EditNewSeaIDCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGetNewSeaIDs2Completed(object handler, object sender, object args)
		{
			((GetNewSeaIDs2CompletedEventHandler)handler).Invoke(sender, (GetNewSeaIDs2CompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGetNewSeaIDCompleted(object handler, object sender, object args)
		{
			((GetNewSeaIDCompletedEventHandler)handler).Invoke(sender, (GetNewSeaIDCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGetNewSeaIDObjectCellCompleted(object handler, object sender, object args)
		{
			((GetNewSeaIDObjectCellCompletedEventHandler)handler).Invoke(sender, (GetNewSeaIDObjectCellCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_QQsCompleted(object handler, object sender, object args)
		{
			((Get_QQsCompletedEventHandler)handler).Invoke(sender, (Get_QQsCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_osXHKFCompleted(object handler, object sender, object args)
		{
			((Get_osXHKFCompletedEventHandler)handler).Invoke(sender, (Get_osXHKFCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAdd_oXHKFCompleted(object handler, object sender, object args)
		{
			((Add_oXHKFCompletedEventHandler)handler).Invoke(sender, (Add_oXHKFCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEdit_oXHKFCompleted(object handler, object sender, object args)
		{
			((Edit_oXHKFCompletedEventHandler)handler).Invoke(sender, (Edit_oXHKFCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_UserCloudServersCompleted(object handler, object sender, object args)
		{
			((Get_UserCloudServersCompletedEventHandler)handler).Invoke(sender, (Get_UserCloudServersCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAdd_CloudUserCompleted(object handler, object sender, object args)
		{
			((Add_CloudUserCompletedEventHandler)handler).Invoke(sender, (Add_CloudUserCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_CloudUsersCompleted(object handler, object sender, object args)
		{
			((Get_CloudUsersCompletedEventHandler)handler).Invoke(sender, (Get_CloudUsersCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEdit_CloudUserCompleted(object handler, object sender, object args)
		{
			((Edit_CloudUserCompletedEventHandler)handler).Invoke(sender, (Edit_CloudUserCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAdd_CloudServerCompleted(object handler, object sender, object args)
		{
			((Add_CloudServerCompletedEventHandler)handler).Invoke(sender, (Add_CloudServerCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_CloudServersCompleted(object handler, object sender, object args)
		{
			((Get_CloudServersCompletedEventHandler)handler).Invoke(sender, (Get_CloudServersCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEdit_CloudServerCompleted(object handler, object sender, object args)
		{
			((Edit_CloudServerCompletedEventHandler)handler).Invoke(sender, (Edit_CloudServerCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeCheck_ClientCheckNumberCompleted(object handler, object sender, object args)
		{
			((Check_ClientCheckNumberCompletedEventHandler)handler).Invoke(sender, (Check_ClientCheckNumberCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeCheck_ClientCheckCompleted(object handler, object sender, object args)
		{
			((Check_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Check_ClientCheckCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAdd_ClientCheckCompleted(object handler, object sender, object args)
		{
			((Add_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Add_ClientCheckCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeModify_ClientCheckCompleted(object handler, object sender, object args)
		{
			((Modify_ClientCheckCompletedEventHandler)handler).Invoke(sender, (Modify_ClientCheckCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_ClientCheckPWDCompleted(object handler, object sender, object args)
		{
			((Get_ClientCheckPWDCompletedEventHandler)handler).Invoke(sender, (Get_ClientCheckPWDCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGET_WEBJxcCompleted(object handler, object sender, object args)
		{
			((GET_WEBJxcCompletedEventHandler)handler).Invoke(sender, (GET_WEBJxcCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAddWEJxcCompleted(object handler, object sender, object args)
		{
			((AddWEJxcCompletedEventHandler)handler).Invoke(sender, (AddWEJxcCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEditWEJxcCompleted(object handler, object sender, object args)
		{
			((EditWEJxcCompletedEventHandler)handler).Invoke(sender, (EditWEJxcCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeWebJxc_Client_QueryItemsCompleted(object handler, object sender, object args)
		{
			((WebJxc_Client_QueryItemsCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_QueryItemsCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeWebJxc_Client_RemoveItemCompleted(object handler, object sender, object args)
		{
			((WebJxc_Client_RemoveItemCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_RemoveItemCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeMobileServiceInformationCompleted(object handler, object sender, object args)
		{
			((MobileServiceInformationCompletedEventHandler)handler).Invoke(sender, (MobileServiceInformationCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeWebJxc_Client_LoginCompleted(object handler, object sender, object args)
		{
			((WebJxc_Client_LoginCompletedEventHandler)handler).Invoke(sender, (WebJxc_Client_LoginCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeWebJxc_ConnectInfoCompleted(object handler, object sender, object args)
		{
			((WebJxc_ConnectInfoCompletedEventHandler)handler).Invoke(sender, (WebJxc_ConnectInfoCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_DownLoadURLCompleted(object handler, object sender, object args)
		{
			((Get_DownLoadURLCompletedEventHandler)handler).Invoke(sender, (Get_DownLoadURLCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_TestMsgCompleted(object handler, object sender, object args)
		{
			((Get_TestMsgCompletedEventHandler)handler).Invoke(sender, (Get_TestMsgCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeQueryXuanChuanCompleted(object handler, object sender, object args)
		{
			((QueryXuanChuanCompletedEventHandler)handler).Invoke(sender, (QueryXuanChuanCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAddXuanChuanCompleted(object handler, object sender, object args)
		{
			((addXuanChuanCompletedEventHandler)handler).Invoke(sender, (addXuanChuanCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEditXuanChuanCompleted(object handler, object sender, object args)
		{
			((editXuanChuanCompletedEventHandler)handler).Invoke(sender, (editXuanChuanCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeQuerySoftXuanChuanCompleted(object handler, object sender, object args)
		{
			((querySoftXuanChuanCompletedEventHandler)handler).Invoke(sender, (querySoftXuanChuanCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeQuerySoftXuanChuanDateTimeCompleted(object handler, object sender, object args)
		{
			((querySoftXuanChuanDateTimeCompletedEventHandler)handler).Invoke(sender, (querySoftXuanChuanDateTimeCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeQuery_SimpleServiceCompleted(object handler, object sender, object args)
		{
			((Query_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Query_SimpleServiceCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeAdd_SimpleServiceCompleted(object handler, object sender, object args)
		{
			((Add_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Add_SimpleServiceCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeModify_SimpleServiceCompleted(object handler, object sender, object args)
		{
			((Modify_SimpleServiceCompletedEventHandler)handler).Invoke(sender, (Modify_SimpleServiceCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeCheck_WenXinZhiFuCompleted(object handler, object sender, object args)
		{
			((Check_WenXinZhiFuCompletedEventHandler)handler).Invoke(sender, (Check_WenXinZhiFuCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_CardGameServerIPCompleted(object handler, object sender, object args)
		{
			((Get_CardGameServerIPCompletedEventHandler)handler).Invoke(sender, (Get_CardGameServerIPCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_PaySetCompleted(object handler, object sender, object args)
		{
			((Get_PaySetCompletedEventHandler)handler).Invoke(sender, (Get_PaySetCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeGet_PaySetPublic_PrivateCompleted(object handler, object sender, object args)
		{
			((Get_PaySetPublic_PrivateCompletedEventHandler)handler).Invoke(sender, (Get_PaySetPublic_PrivateCompletedEventArgs)args);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CancelAsyncCall(object client, object userState)
		{
			((Service1)client).CancelAsync(userState);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			return (string)left == (string)right;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetUriPort(object uri)
		{
			return ((Uri)uri).Port;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUriHost(object uri)
		{
			return ((Uri)uri).Host;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CompareStrings(object left, object right, StringComparison comparison)
		{
			return string.Compare((string)left, (string)right, comparison);
		}
	}
}
