using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RuntimeSupport {
	internal partial class InitializationHelper {
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InitializationHelper() {
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static InitializationHelper() {
		}
	}
}

namespace TokenResolution {
	internal partial class MetadataTokenResolver {
		internal static ModuleHandle moduleHandle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token) {
			return MetadataTokenResolver.moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle ResolveFieldHandle(int token) {
			return MetadataTokenResolver.moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetadataTokenResolver() {
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MetadataTokenResolver() {
			MetadataTokenResolver.moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(MetadataTokenResolver).TypeHandle).Assembly))[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue() {
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse() {
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) {
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetModules(object assembly) {
			return ((Assembly)assembly).GetModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ModuleHandle GetModuleHandle(object module) {
			return ((Module)module).ModuleHandle;
		}
	}
}

namespace Frame {
	public delegate void finishCallBack();

	public delegate void successCallBack();

	public interface ICommand {
		void Execute(object obj_MainForm, ControlParameters Parameters);
	}

	public interface IInterAction {
		void ShowAction(string ActionType);

		object GetWindows_SelectGoods();

		void RefreshTree_SelectGoods();
	}

	public enum KeyModifiers {
		None,
		Control = 2,
		Alt = 1,
		Shift = 4,
		Windows = 8
	}

	public enum PoleDisplayType : uint {
		Dark,
		Price,
		Total,
		Payment,
		Change
	}

	public enum SqlLogType {
		Error,
		OK_Edit,
		OK_Edit_0_Line,
		OK_Query
	}

	public enum StepType {
		Description,
		SetValue,
		Click,
		Null
	}

	public enum Type_IP获取方式 {
		通过主机名称 = 1,
		通过新海账号,
		租用服务器,
		远程连接
	}

	public enum Type_成本核算 {
		个别计价法 = 1,
		移动加权平均法,
		按月核算
	}

	/// <summary>Registration by dongle, as global_Set.reg_type names it: time-limited, count-limited, unlimited.</summary>
	public enum RegistWay {
		锁限制期限 = 1,
		锁限制数量,
		锁无限制
	}

	/// <summary>The enumerations of the main window's picture buttons.</summary>
	public static class EnumClass {
		/// <summary>A button's picture state, a part of its picture's resource name (tag_state_背景).</summary>
		public enum ButtonImageStatus {
			Default,
			Mouse_Move
		}
	}

	public enum en_软件版本 {
		ver_精简版 = 1,
		ver_标准版,
		ver_增强版,
		ver_旗舰版,
		Is_服务器,
		Is_本地,
		Is_联网,
		F版本,
		JXC2,
		JXC3,
		专业版,
		简易版,
		零售,
		连锁版,
		餐饮版,
		个人版,
		单机版,
		标准单机版,
		疾病管理系统,
		省级
	}

	public enum enum_Exception {
		E0001
	}

	public enum enum_业务 {
		销售审核,
		销售反审核
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct SendCmdInParams
	{
		public uint cBufferSize;

		public IdeRegs irDriveRegs;

		public byte bDriveNumber;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] bReserved;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public uint[] dwReserved;

		public byte bBuffer;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct SendCmdOutParams
	{
		public uint cBufferSize;

		public DriverStatus DriverStatus;

		public IdSector bBuffer;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct DriverStatus
	{
		public byte bDriverError;

		public byte bIDEStatus;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] bReserved;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public uint[] dwReserved;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct IdeRegs
	{
		public byte bFeaturesReg;

		public byte bSectorCountReg;

		public byte bSectorNumberReg;

		public byte bCylLowReg;

		public byte bCylHighReg;

		public byte bDriveHeadReg;

		public byte bCommandReg;

		public byte bReserved;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 512)]
	internal struct IdSector
	{
		public ushort wGenConfig;

		public ushort wNumCyls;

		public ushort wReserved;

		public ushort wNumHeads;

		public ushort wBytesPerTrack;

		public ushort wBytesPerSector;

		public ushort wSectorsPerTrack;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public ushort[] wVendorUnique;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public byte[] sSerialNumber;

		public ushort wBufferType;

		public ushort wBufferSize;

		public ushort wECCSize;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] sFirmwareRev;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		public byte[] sModelNumber;
	}

	[Serializable]
	public struct HardDiskInfo
	{
		public string ModuleNumber;

		public string Firmware;

		public string SerialNumber;

		public uint Capacity;
	}
}
