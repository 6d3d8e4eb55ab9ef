/*
 * Backs up, restores, attaches and detaches a SQL database, and copies, deletes and compacts
 * single database files for the *Access methods. Every SQL text, column name and message comes
 * from GetString by numeric id. Each SQL method fills a template's placeholders with
 * string.Replace and runs it through base_db.dbFunction. Methods returning string report success
 * as "" and failure as message text, while most bool methods catch exceptions and show a
 * MessageBox. The restore that takes file paths first calls Get_LogicalName, and SQLConnect
 * replaces the shared connection and global_Set.ConnectString.
 */
using System.Data;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
namespace Frame.Database
{
	public class DBCommonObject
	{
		public DBCommonObject()
		{
		}
		/// <summary>
		/// Fills template 158314 with the database name and backup file path, then runs it. Returns
		/// "" when ExecuteSQL succeeds, a fixed message when it returns false, and a prefixed
		/// exception message when it throws.
		/// </summary>
		public static string Backup_SQL_DB(string db_name, string FullBackFileName)
		{
			string result;
			try
			{
				string text = GetString(158314);
				text = text.Replace(GetString(158444), db_name);
				text = text.Replace(GetString(158460), FullBackFileName);
				if (base_db.dbFunction.ExecuteSQL(text))
				{
					result = "";
				}
				else
				{
					result = GetString(158500);
				}
			}
			catch (Exception ex)
			{
				result = GetString(158532) + ex.Message;
			}
			return result;
		}
		/// <summary>
		/// Runs two statements in order; the first only receives the database name.
		/// </summary>
		public static string Restore_SQL_DB(string DBName, string FullBackFileName)
		{
			try
			{
				// A failure in this first statement is swallowed on purpose, so the restore below
				// is still attempted.
				try
				{
					string text = GetString(158558);
					text = text.Replace(GetString(159588), DBName);
					base_db.dbFunction.ExecuteSQL(text);
				}
				catch (Exception)
				{
				}
				string text2 = GetString(159608);
				text2 = text2.Replace(GetString(158460), FullBackFileName);
				text2 = text2.Replace(GetString(159588), DBName);
				// A false result here carries base_db.dbFunction.sErrMsg back to the caller, after
				// a fixed prefix.
				if (base_db.dbFunction.ExecuteSQL(text2))
				{
					return "";
				}
				return GetString(159752) + base_db.dbFunction.sErrMsg;
			}
			catch (Exception ex2)
			{
				return GetString(159786) + ex2.Message;
			}
		}
		/// <summary>
		/// Backs up the configured database (global_Set.sIniDataBase) into global_Set.DB_备份路径,
		/// under a file name built from the database name and the current time.
		/// </summary>
		public static string Backup_SQL_DB()
		{
			string text = global_Set.DB_备份路径;
			string result;
			try
			{
				// If the folder already holds a file matching today's name pattern (date format
				// 159812), nothing is written and "" is returned, so repeated calls add no further
				// file.
				if (Directory.Exists(text) && Directory.GetFiles(text, global_Set.sIniDataBase + GetString(157346) + DateTime.Now.ToString(GetString(159812)) + GetString(159832)).Length > 0)
				{
					return "";
				}
				if (!Directory.Exists(text))
				{
					Directory.CreateDirectory(text);
				}
				string text2 = text;
				// Makes sure the folder path ends with the 5234 suffix before the file name is
				// joined onto it.
				if (!text2.EndsWith(GetString(5234)))
				{
					text2 = text2 + GetString(5234);
				}
				string[] array = new string[5];
				array[0] = text2;
				array[1] = global_Set.sIniDataBase;
				array[2] = GetString(157346);
				// The file name uses the 159844 format, a different id from the one the existence
				// check above uses.
				array[3] = DateTime.Now.ToString(GetString(159844));
				array[4] = GetString(159832);
				text2 = string.Concat(array);
				result = Backup_SQL_DB(global_Set.sIniDataBase, text2);
			}
			catch (Exception ex)
			{
				string text3 = GetString(159874) + ex.Message;
				SaveLog.Write_Sql(text3, SqlLogType.Error);
				result = text3;
			}
			return result;
		}
		/// <summary>
		/// Reads the logical file names stored in the backup, then restores it with the data and
		/// log files placed at the given physical names. Any error text from Get_LogicalName is
		/// returned before a restore is tried.
		/// </summary>
		public static string Restore_SQL_DB_指定还原数据库文件的存放路径(string DBName, string FullBackFileName, string str_物理名称_mdf, string str_物理名称_ldf)
		{
			string logicalName_mdf = "";
			string logicalName_ldf = "";
			string text2 = Get_LogicalName(FullBackFileName, ref logicalName_mdf, ref logicalName_ldf);
			if (text2 != "")
			{
				return text2;
			}
			string text5 = GetString(159898);
			text5 = text5.Replace(GetString(158444), DBName);
			text5 = text5.Replace(GetString(158460), FullBackFileName);
			// The physical and logical names are trimmed before being put into the template.
			text5 = text5.Replace(GetString(160268), str_物理名称_mdf.Trim());
			text5 = text5.Replace(GetString(160308), str_物理名称_ldf.Trim());
			text5 = text5.Replace(GetString(160348), logicalName_mdf.Trim());
			text5 = text5.Replace(GetString(160386), logicalName_ldf.Trim());
			if (!base_db.dbFunction.ExecuteSQL(text5))
			{
				return GetString(160424) + base_db.dbFunction.sErrMsg;
			}
			return "";
		}
		/// <summary>
		/// Runs four queries in order (data path, log path, data logical name, log logical name),
		/// each reading only the first row's column. If any query returns null, the method returns
		/// message 160686 at once, and the refs set so far stay set but untrimmed.
		/// </summary>
		public static string Get_PhysicalName(string DBName, ref string PhysicalName_mdf, ref string PhysicalName_ldf, ref string LogicalName_mdf, ref string LogicalName_ldf)
		{
			string text2 = GetString(160460);
			text2 = text2.Replace(GetString(158444), DBName);
			DataSet dataSet = base_db.dbFunction.GetDataSet(text2);
			if (dataSet == null)
			{
				return GetString(160686);
			}
			PhysicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[0][GetString(64226)]);
			text2 = GetString(160718);
			text2 = text2.Replace(GetString(158444), DBName);
			dataSet = base_db.dbFunction.GetDataSet(text2);
			if (dataSet == null)
			{
				return GetString(160686);
			}
			PhysicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[0][GetString(64226)]);
			text2 = GetString(160944);
			text2 = text2.Replace(GetString(158444), DBName);
			dataSet = base_db.dbFunction.GetDataSet(text2);
			if (dataSet == null)
			{
				return GetString(160686);
			}
			LogicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[0][GetString(64118)]);
			text2 = GetString(161172);
			text2 = text2.Replace(GetString(158444), DBName);
			dataSet = base_db.dbFunction.GetDataSet(text2);
			if (dataSet == null)
			{
				return GetString(160686);
			}
			LogicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[0][GetString(64118)]);
			// Trimming happens only after all four values have been read.
			PhysicalName_mdf = PhysicalName_mdf.Trim();
			PhysicalName_ldf = PhysicalName_ldf.Trim();
			LogicalName_mdf = LogicalName_mdf.Trim();
			LogicalName_ldf = LogicalName_ldf.Trim();
			return "";
		}
		/// <summary>
		/// Looks up the logical names inside a backup file. Each row whose 161648 column equals
		/// 161660 sets the data name, and 161692 sets the log name. A later matching row overwrites
		/// an earlier one, and when nothing matches the refs keep the values the caller passed in.
		/// Returns "" unless the query returns null.
		/// </summary>
		public static string Get_LogicalName(string FullBackFileName, ref string LogicalName_mdf, ref string LogicalName_ldf)
		{
			string text = "";
			string text2 = GetString(161400);
			text2 = text2.Replace(GetString(158460), FullBackFileName);
			DataSet dataSet = base_db.dbFunction.GetDataSet(text2);
			if (dataSet == null)
			{
				return GetString(161602) + FullBackFileName;
			}
			for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
			{
				if (DataType.string_from_obj(dataSet.Tables[0].Rows[i][GetString(161648)]) == GetString(161660))
				{
					LogicalName_mdf = DataType.string_from_obj(dataSet.Tables[0].Rows[i][GetString(161666)]);
				}
				if (DataType.string_from_obj(dataSet.Tables[0].Rows[i][GetString(161648)]) == GetString(161692))
				{
					LogicalName_ldf = DataType.string_from_obj(dataSet.Tables[0].Rows[i][GetString(161666)]);
				}
			}
			return text;
		}
		/// <summary>
		/// Uses the same template as Backup_SQL_DB, but fills the 158460 and 159588 placeholders.
		/// </summary>
		public static bool SQLBACK(string ServerIP, string LoginName, string LoginPass, string DBName, string FullBackFileName)
		{
			bool result;
			try
			{
				string text;
				if (SQLConnect(ServerIP, DBName))
				{
					text = GetString(158314);
					text = text.Replace(GetString(158460), FullBackFileName);
					text = text.Replace(GetString(159588), DBName);
					result = base_db.dbFunction.ExecuteSQL(text);
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetString(161698) + ex.Message);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Reconnects first with the given credentials, which replaces the shared connection, then
		/// runs the same restore template as Restore_SQL_DB.
		/// </summary>
		public static bool SQLDbRestore(string ServerIP, string LoginName, string LoginPass, string DBName, string FullBackFileName)
		{
			bool result;
			try
			{
				string text;
				if (SQLConnect(ServerIP, LoginName, LoginPass, DBName))
				{
					text = GetString(159608);
					text = text.Replace(GetString(158460), FullBackFileName);
					text = text.Replace(GetString(159588), DBName);
					result = base_db.dbFunction.ExecuteSQL(text);
				}
				else
				{
					result = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetString(161714) + ex.Message);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Fills template 161730 with the new database name and the paths of the data and log
		/// files, then runs it.
		/// </summary>
		public static bool SQLAttachDatabase(string str_NewDbName, string str_DatabaseFileName, string str_LogFileName)
		{
			bool result;
			try
			{
				string text = GetString(161730);
				text = text.Replace(GetString(159588), str_NewDbName);
				text = text.Replace(GetString(161922), str_DatabaseFileName);
				text = text.Replace(GetString(161946), str_LogFileName);
				result = base_db.dbFunction.ExecuteSQL(text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetString(161970) + ex.Message);
				result = false;
			}
			return result;
		}
		public static bool SQLDetachDatabase(string str_DatabaseName)
		{
			bool result;
			try
			{
				// The database name is appended straight after the fixed prefix rather than put in
				// through a placeholder.
				string text = GetString(161990) + str_DatabaseName;
				result = base_db.dbFunction.ExecuteSQL(text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetString(162022) + ex.Message);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Closes any open connection before opening a new one from the given server, login and
		/// database. On success the connection string is kept in global_Set.ConnectString. On
		/// failure a MessageBox shows sErrMsg and false is returned.
		/// </summary>
		public static bool SQLConnect(string ServerIP, string LoginName, string LoginPass, string DBName)
		{
			if (base_db.dbFunction.DbConnect1 != null)
			{
				base_db.dbFunction.DbConnect1.Close();
			}
			ConnectMsg connectMsg = new ConnectMsg();
			connectMsg.sServerName = ServerIP;
			connectMsg.sLoginName = LoginName;
			connectMsg.sPassword = LoginPass;
			connectMsg.sIniDataBase = DBName;
			bool flag = base_db.dbFunction.IniConnect(connectMsg);
			if (flag)
			{
				global_Set.ConnectString = connectMsg.getConnectString();
				return flag;
			}
			MessageBox.Show(GetString(162038) + base_db.dbFunction.sErrMsg + GetString(162064));
			return flag;
		}
		public static bool SQLConnect(string ServerIP, string DBName)
		{
			return true;
		}
		/// <summary>
		/// Returns null when an exception is thrown.
		/// </summary>
		public static DataSet SQLDatabaseList(ConnectMsg connectMsg)
		{
			try
			{
				// For the two account-based ways of getting the IP, the list is first queried by
				// account name. Single quotes are doubled so the name stays a single SQL string
				// literal.
				if (connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号 || connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
				{
					string text = GetString(154840) + (connectMsg.str_新海账号 ?? "").Replace("'", "''") + GetString(154976);
					DataSet dataSet = base_db.dbFunction.GetDataSet(text);
					// An empty or null result falls through to the general query below instead of
					// being returned.
					if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
					{
						return dataSet;
					}
				}
				string sScript = GetString(154984);
				return base_db.dbFunction.GetDataSet(sScript);
			}
			catch (Exception)
			{
			}
			return null;
		}
		public static void CreateAccess(string DBPath)
		{
		}
		/// <summary>
		/// Compacts the file through a COM object created from ProgID 162130, writing to a
		/// temporary file in the same folder and then swapping it into place.
		/// </summary>
		public static void CompactAccess(string DBPath)
		{
			if (!File.Exists(DBPath))
			{
				throw new Exception(GetString(162092));
			}
			DateTime now = DateTime.Now;
			// The temporary name joins the time parts without zero padding, so month 3 and day 5
			// add "3" and "5" rather than "03" and "05".
			string text = now.Year.ToString();
			text = text + DateTime.Now.Month.ToString();
			text = text + DateTime.Now.Day.ToString();
			text = text + DateTime.Now.Hour.ToString();
			text = text + DateTime.Now.Minute.ToString();
			text = text + DateTime.Now.Second.ToString() + GetString(4342);
			// Keeps DBPath up to and including its last 162122 separator, so the temporary file
			// sits beside the original.
			text = DBPath.Substring(0, DBPath.LastIndexOf(GetString(162122)) + 1) + text;
			string text2 = GetString(155470) + '@' + GetString(155476);
			text2 = text2 + GetString(155482);
			string tempConnect = GetString(9908) + text + GetString(155548) + text2;
			string sourceConnect = GetString(9908) + DBPath + GetString(155548) + text2;
			Type typeFromProgID = Type.GetTypeFromProgID(GetString(162130));
			object value = Activator.CreateInstance(typeFromProgID);
			object[] args = new object[2];
			args[0] = sourceConnect;
			args[1] = tempConnect;
			// Calls member 162160 with the source connection first and the target second.
			value.GetType().InvokeMember(GetString(162160), BindingFlags.InvokeMethod, null, value, args);
			// The original is deleted first because File.Move throws when the destination already
			// exists.
			File.Delete(DBPath);
			File.Move(text, DBPath);
			value = null;
		}
		/// <summary>
		/// A missing file is raised inside the try, so it ends in the MessageBox and false, like
		/// any other failure.
		/// </summary>
		public static bool DeleteAccess(string DatabasePath)
		{
			bool result;
			try
			{
				if (!File.Exists(DatabasePath))
				{
					throw new Exception(GetString(162194));
				}
				File.Delete(DatabasePath);
				result = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(GetString(162022) + ex.Message);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Copies with overwrite set, so an existing file at aimPath is replaced. A missing source
		/// returns message text instead of throwing.
		/// </summary>
		public static string BackupAccess(string srcPath, string aimPath)
		{
			string result;
			try
			{
				if (!File.Exists(srcPath))
				{
					throw new Exception(GetString(162220));
				}
				File.Copy(srcPath, aimPath, true);
				result = "";
			}
			catch (Exception ex)
			{
				result = GetString(161698) + ex.Message;
			}
			return result;
		}
		/// <summary>
		/// Copies the backup over dbPath, replacing it, and returns "" on success.
		/// </summary>
		public static string RecoverAccess(string bakPath, string dbPath)
		{
			string result;
			try
			{
				if (!File.Exists(bakPath))
				{
					throw new Exception(GetString(162248));
				}
				File.Copy(bakPath, dbPath, true);
				result = "";
			}
			catch (Exception ex)
			{
				result = GetString(161714) + ex.Message;
			}
			return result;
		}
		/// <summary>
		/// Resolves a numeric id to its text through the lookup, casting the result to string.
		/// </summary>
		internal static string GetString(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
