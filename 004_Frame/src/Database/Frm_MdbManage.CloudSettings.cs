/*
 * Loads cloud backup settings into the shared global_Set. The enable flag is cleared first and is
 * turned on only when the account and password are set and the enable value parses to 1. The
 * comma-separated server list is then scanned, and the first entry with a user fills in the POP,
 * SMTP, credential and mailbox-size fields. Dispose releases the form's components container.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace Frame.Database
{
	public partial class Frm_MdbManage : FrmBaseFrame
	{

		#region Windows 窗体设计器生成的代码

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Get_云备份参数()
		{
			string configError;
			string serverList;
			string enableFlag;
			string serverName;
			string smtpHost;
			string smtpPort;
			string popHost;
			string popPort;
			string user;
			string password;
			string maxBoxSize;
			string logText;
			string[] servers;

			// Clearing the flag first means every early return leaves cloud backup off.
			global_Set.Cloud_Enable_云备份 = false;
			if (global_Set.str_新海账号 == "")
			{
				return;
			}
			if (global_Set.str_新海密码 == "")
			{
				return;
			}

			configError = "";
			serverList = "";
			enableFlag = "";
			if (configError != "")
			{
				SaveLog.Write_App("" + global_Set.str_新海账号, true);
				return;
			}

			// TryParse stops an empty or non-numeric value from throwing, and only exactly 1
			// enables: "1" turns it on, while "2" or "" leaves it off.
			global_Set.Cloud_Enable_云备份 = int.TryParse(enableFlag, out int enable) && enable == 1;
			if (!global_Set.Cloud_Enable_云备份)
			{
				return;
			}

			// Trimming commas drops leading and trailing separators, so ",a,b," splits into a and
			// b with no empty names at the ends.
			serverList = serverList.Trim(new char[] { ',' });
			if (serverList == "")
			{
				SaveLog.Write_App("" + global_Set.str_新海账号, true);
				return;
			}

			servers = serverList.Split(new char[] { ',' });
			for (int index = 0; index < servers.Length; index++)
			{
				serverName = servers[index];
				smtpHost = "";
				smtpPort = "";
				popHost = "";
				popPort = "";
				user = "";
				password = "";
				maxBoxSize = "";

				if (configError != "")
				{
					logText = string.Concat("", global_Set.str_新海账号, "", serverName);
					SaveLog.Write_App(logText, true);
					continue;
				}

				// The first server with a non-empty user wins and ends the method. Convert.ToInt32
				// throws on a non-numeric port or size.
				if (!string.IsNullOrEmpty(user))
				{
					global_Set.Cloud_Pop服务器地址 = popHost;
					global_Set.Cloud_Pop端口 = Convert.ToInt32(popPort);
					global_Set.Cloud_Smtp服务器地址 = smtpHost;
					global_Set.Cloud_Smtp端口 = Convert.ToInt32(smtpPort);
					global_Set.Cloud_User = user;
					global_Set.Cloud_PassWord = password;
					global_Set.Cloud_MaxBoxSiz = Convert.ToInt32(maxBoxSize);
					return;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, not when called from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
