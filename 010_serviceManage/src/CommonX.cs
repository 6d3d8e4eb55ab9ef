/*
 * Static helpers for a Windows Forms service manager. They cover single-instance detection,
 * working-directory setup, registry values under HKLM\SOFTWARE, startup registration, format
 * checks, public-IP lookup, port checks, cross-thread control updates and SQL Server commands. The
 * one field, the private application name, is the shared state, and it roots every SaveReg/LoadReg
 * key path. Most failures come back as values rather than exceptions: an error message or an empty
 * string from the operation methods, a default from the registry reads, and null from the data-set
 * queries. The database helpers build connection strings from server, login and password parts and
 * go through ExecuteNonQuery or GetDataSet; a restore expects Do_终止所有的数据库连接 to have ended other
 * sessions first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Drawing;
using System.Text;


namespace service_Manage
{
    /// <summary>
    /// 常用类
    /// </summary>
	public class CommonX
	{
		public CommonX()
		{
		}

		#region 软件进程判断

		/// <summary>
		/// 检查软件进程是否已经运行
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static bool Is_软件进程已启动()
		{
			//检查现在内存中程序是否有两个。
			string[] filePath = Application.ExecutablePath.Split('\\');
			int iNum = filePath.Length;
			string fileName = filePath[iNum-1];

			string strName = Application.ExecutablePath.ToLower();
			
			// Counts processes whose lowercased main-module path equals this program's lowercased
			// full path, so a copy started from another folder is not counted.
			Process[] newp = Process.GetProcesses();
			int numForStop = 0;  
			for(int i=0;i<newp.Length;i++)
			{
				Process pro=newp[i];
				try
				{
					// MainModule throws for processes this account cannot inspect (system or
					// elevated ones); the catch below logs that and moves on to the next process,
					// so the scan never stops early.
					string strProccessPath = pro.MainModule.FileName.ToLower();
					// Under Mono the main module of every program is the runtime itself; the
					// program is the first argument of the process's command line, so a copy is
					// known by that file's name.
					string cmdlineFile = "/proc/" + pro.Id + "/cmdline";
					if (Type.GetType("Mono.Runtime") != null && strProccessPath == Process.GetCurrentProcess().MainModule.FileName.ToLower() && File.Exists(cmdlineFile))
					{
						string[] args = File.ReadAllText(cmdlineFile).Split('\0');
						if (args.Length > 1 && Path.GetFileName(args[1]).ToLower() == Path.GetFileName(strName))
						{
							strProccessPath = strName;
						}
					}

					if (strProccessPath == strName)
					{
						numForStop++;  //运行软件的进程数
					}
				}
				catch(Exception eee)
				{
					SaveLog.Write_App( "系统获取本机进程信息出错！" + eee.Message, false);
				}
				
			}
			// The running process always matches its own path, so a count above one means at least
			// one other copy is running.
			if (numForStop> 1)
			{
				return true;
			}
			return false;

		}
		#endregion

		#region 应用程序路径设置
		/// <summary>
		/// 检测并设置应用程序工作目录
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Do_检测并设置应用程序工作目录() 
		{
			string currentDirectory = "";
			try
			{
				// Relative file paths elsewhere resolve against the working directory, so it is
				// moved to the executable's folder when a launcher started the program elsewhere.
				currentDirectory = Directory.GetCurrentDirectory().ToLower();
				if (currentDirectory != Application.StartupPath.ToLower())
				{
					Directory.SetCurrentDirectory(Application.StartupPath);
				}
				// An empty string means success; on failure the caller gets the same logged
				// message, which lists the current directory ({1}) and the startup folder ({3})
				// each on its own line.
				return "";
			}
			catch (Exception ee) 
			{
				string s = string.Format("检测并设置应用程序工作目录失败。{0}当前工作目录={1}{0}当前开启应用程序目录={3}{0}{2}", Environment.NewLine, currentDirectory, ee.Message, Application.StartupPath.ToLower());
				SaveLog.Write_App( s, false);
				return s;
			}
		}

		#endregion
        #region Ftp

        /// <summary>
        /// 获取文件的目录信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static List<string> return_ftp文件明细(string fileInfo)
        {
            List<string> list = new List<string>();
            // Splitting on single spaces leaves empty pieces wherever spaces repeat, and the loop
            // drops them. For example "-rw-r--r--  1 user  512 file.txt" becomes the five fields
            // -rw-r--r--, 1, user, 512 and file.txt.
            string[] temp = fileInfo.Split(new Char[] { ' ' });
            foreach (string element in temp)
            {
                if (!element.Equals(""))
                {
                    list.Add(element);
                }
            }
            return list;
        }

        #endregion

        #region 读取资源
        /// <summary>
        /// 读取资源图标
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Icon GetImageResource(string sName)
        {
            // A missing resource name yields null and returns null; a resource that exists but is
            // not an Icon makes the cast throw InvalidCastException.
            return (Icon)Properties.Resources.ResourceManager.GetObject(sName);
        }

        #endregion

        #region 本机开机启动

        //设置开机自动启动
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {
                RegistryKey reg = null;
                try
                {
                    if (!File.Exists(fileName))
                    {
                        throw new Exception("该文件不存在！");
                    }

                    // The value name is the part after the last backslash, so "C:\x\app.exe" is
                    // stored as "app.exe" with the full path as its data.
                    string name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                    // Writing under HKLM needs administrative rights; when it is denied the
                    // exception ends in the message box below instead of reaching the caller.
                    reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    if (reg == null)
                    {
                        reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    }
                    // Turning autorun off writes the boolean false as the value's data instead of
                    // removing the entry.
                    if (isAutoRun)
                        reg.SetValue(name, fileName);
                    else
                        reg.SetValue(name, false);
                }
                catch (Exception ex)
                {
                    // The exception is rewrapped with ex.ToString(), so the message box shows the
                    // full type and stack text, not only the short message.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    if (reg != null)
                        reg.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置开机启动自动启动失败！原因：" + ex.Message);
            }

        }

        #endregion

        #region 字符串类型检查
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool IsEmail(string str_Email)
        {

            try
            {
                Regex emailRegex = new Regex(@"^[\w-]+@([\w-]+\.)+[\w-]+$");

                return emailRegex.IsMatch(str_Email);

            }
            catch
            {

                return false;

            }

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool IsIP(string IP)
        {
            string num = "(25[0-5]|2[0-4]\\d|[0-1]\\d{2}|[1-9]?\\d)";
            return Regex.IsMatch(IP, "^" + num + "\\." + num + "\\." + num + "\\." + num + "$");
        }


        /// <summary>
        /// 判断是否是正确URL格式
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool IsUrl(string str_url)
        {
            return Regex.IsMatch(str_url, @"^(https?://)?(([0-9a-z_!~*'().&=+$%-]+: )?[0-9a-z_!~*'().&=+$%-]+@)?(([0-9]{1,3}\.){3}[0-9]{1,3}|([0-9a-z_!~*'()-]+\.)*([0-9a-z][0-9a-z-]{0,61})?[0-9a-z]\.[a-z]{2,6})(:[0-9]{1,4})?((/?)|(/[0-9a-z_!~*'().;?:@&=+$,%#-]+)+/?)$");
        }



        #endregion

        #region 读取外网IP

        /// <summary>
        /// 获取本机外网IP
        /// 获取方式2
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string return_本机外网IP_获取方式2()
        {
            string pageContents = "";
            try
            {
                WebClient webClient = new WebClient();
                // Downloads the lookup page as raw bytes and decodes them as GB2312, the encoding
                // the page is read in.
                byte[] requestHtml = webClient.DownloadData("http://iframe.ip138.com/ic.asp");
                string html = Encoding.GetEncoding("gb2312").GetString(requestHtml);

                //提取IP
                Match match = Regex.Match(html, @"(?<=\[).*?(?=])");
                pageContents = match.ToString();

            }
            catch
            {
                pageContents = "";
            }
            // The extracted text counts only if it is a dotted IPv4 address, so a changed page
            // layout or any network error returns "" rather than stray text.
            if (IsIP(pageContents))
            {
                return pageContents;
            }
            else
            {
                return "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string return_本机外网IP_获取方式3()
        {
            string lastIp = "";
            try
            {
                WebRequest webRequest;
                WebResponse webResult;
                // The vendor's address lookup page is a setting of the program's .config file, like the
                // address of its web service.
                webRequest = WebRequest.Create(System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["service_Manage.IP获取方式3"]?.Value);
                webResult = webRequest.GetResponse();
                StreamReader reader = new StreamReader(webResult.GetResponseStream(), Encoding.GetEncoding("gb2312"));

                string sr;
                sr = reader.ReadToEnd();

                lastIp = sr.Substring(sr.IndexOf("[") + 1, sr.LastIndexOf("]") - sr.IndexOf("[") - 1);

            }
            catch
            {
                lastIp = "";
            }
            if (IsIP(lastIp))
            {
                return lastIp;
            }
            else
            {
                return "";
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string return_本机外网IP_获取方式4()
        {
            string lastIp = "";
            try
            {
                WebRequest webRequest;
                WebResponse webResult;
                webRequest = WebRequest.Create("http://www.ip138.com/ip2city.asp");
                webResult = webRequest.GetResponse();
                StreamReader reader = new StreamReader(webResult.GetResponseStream(), Encoding.GetEncoding("gb2312"));

                string  sr;
                sr = reader.ReadToEnd();

                // Same bracket extraction as the configured lookup; a body with several bracketed
                // parts yields text that IsIP rejects, giving "".
                lastIp = sr.Substring(sr.IndexOf("[") + 1, sr.LastIndexOf("]") - sr.IndexOf("[") - 1);
            }
            catch
            {
                lastIp = "";
            }

            if (IsIP(lastIp))
            {
                return lastIp;
            }
            else
            {
                return "";
            }
        }



        #endregion

      

        #region 端口站测
       
        /// <summary>
		/// 判断端口是否已经被占用
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static bool Is_端口已经被占用(int int_端口号)
		{
			Regex reg; 
			Process p2 = new Process();

			try
			{ 
				//重定向输入流，输出流 
				p2.StartInfo.FileName = "cmd.exe"; 
				// Standard input and output can only be redirected with UseShellExecute off;
				// netstat is then typed into cmd's input.
				p2.StartInfo.UseShellExecute = false; //影响流的工作方式 
				p2.StartInfo.RedirectStandardInput = true;
				p2.StartInfo.RedirectStandardOutput = true;

				//不显示dos界面 
				p2.StartInfo.RedirectStandardError = true;
				p2.StartInfo.CreateNoWindow = true;
				p2.Start(); 

				//向流中写入字符串 
				p2.StandardInput.WriteLine("netstat -ano");
				// Without "exit" cmd would keep waiting for input and the ReadLine loop below
				// would never reach end of stream.
				p2.StandardInput.WriteLine("exit"); 

				reg = new Regex(@"\s+", RegexOptions.Compiled);
				string line = null;

				//从流中读取字符串 
				while((line = p2.StandardOutput.ReadLine()) != null)
				{ 
					line = line.Trim();
					if (!line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
					string a = reg.Replace(line, ","); 
					String[] arr = a.Split(','); 
					if(arr[1].EndsWith(":" + int_端口号.ToString()))
					{ 
						return true;//如果此端口存在并被占用，则返回TRUE。 
					} 
				} 

				p2.Close(); 
			}

			catch(Exception) 
			{ 
				//关闭进程 
				p2.Close(); 
			} 

			// False means no local TCP address ended in the port, or reading netstat failed.
			return false; 
		}


		/// <summary>
		/// 检测远程TCP IP地址是否可用
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static string Is_Connect_远程Tcp主机(string str_IP, int int_端口号)
		{
			try
			{
				// Success is reported as an empty string and failure as the exception message, so
				// callers test for "" rather than a boolean.
				TcpClient tcp = new TcpClient();
				tcp.ReceiveTimeout=5000;

				// Connect blocks until the connection is made or the system gives up;
				// ReceiveTimeout bounds only later reads.
				tcp.Connect(str_IP, int_端口号);

			}
			catch(Exception ee)
			{
				return ee.Message;

			}
			
			return "";
		}

		#endregion


		#region 注册表操作


		#region 写入注册表信息

		/// <summary>
		/// Every SaveReg/LoadReg path is SOFTWARE\&lt;this name&gt;\groupMain\groupSub, so all
		/// registry settings of the program share this root.
		/// </summary>
		private static string Regist_AppName = ""; //软件名

		/// <summary>
		/// 将键值对标记保存到注册表中
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static bool SaveReg(string groupMain, string groupSub, string itemName, string itemValue)
		{
			// Write access to HKLM\SOFTWARE normally needs administrative rights. Opening and
			// creating the key chain happen before the try, so failures there reach the caller as
			// exceptions rather than returning false.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true); 
			// CreateSubKey opens an existing key or creates a missing one, so repeated saves reuse
			// the same path.
			RegistryKey _MachineCode = key.CreateSubKey(Regist_AppName);
			RegistryKey updateKey = _MachineCode.CreateSubKey(groupMain);
			RegistryKey usernameKey = updateKey.CreateSubKey(groupSub);
			try 
			{ 
				// Stores the value as a string (REG_SZ); LoadReg with a string default reads it
				// back.
				usernameKey.SetValue(itemName, itemValue); 
			} 
			catch (Exception) 
			{ 
				return false; 
			} 
			finally 
			{ 
				// Keys are closed innermost first, both after a successful write and after a
				// failed one.
				usernameKey.Close(); 
				updateKey.Close();
				_MachineCode.Close(); 
				key.Close(); 
			} 
			return true; 
		}

		#endregion


		#region 读注册表信息
		/// <summary>
		/// 将键值对标记从注册表中读取出来
		/// </summary>

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue) 
		{ 
			// Opens read-only. Each missing level of the path returns defaultValue at once, so a
			// setting that was never saved reads as the default.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE"); 
			RegistryKey _MachineCode = key.OpenSubKey(Regist_AppName);
			if (_MachineCode == null)
			{
				return defaultValue;
			}
			RegistryKey updateKey = _MachineCode.OpenSubKey(groupMain);
			if (updateKey == null)
			{
				return defaultValue;
			}
			RegistryKey usernameKey = updateKey.OpenSubKey(groupSub);
			if (usernameKey == null)
			{
				return defaultValue;
			}
			try 
			{ 
				// A missing value makes GetValue return null, and ToString then throws; the catch
				// turns that into defaultValue. Non-string data such as a DWORD comes back as its
				// text, for example "5".
				string userName = usernameKey.GetValue(itemName).ToString(); 
				return userName; 
			} 
			catch (Exception) 
			{ 
				return defaultValue; 
			} 
			finally 
			{ 
				usernameKey.Close(); 
				updateKey.Close();
				_MachineCode.Close(); 
				key.Close(); 
			} 
		}
		#endregion

		#region 以int类型保存键值对标记进注册表
		/// <summary>
		/// 将键值对标记保存到注册表中
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static bool SaveReg(string groupMain, string groupSub, string itemName, int itemValue)
		{
			// Same key chain as the string SaveReg; only the stored value kind differs.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE", true); 
			RegistryKey _MachineCode = key.CreateSubKey(Regist_AppName);
			RegistryKey updateKey = _MachineCode.CreateSubKey(groupMain);
			RegistryKey usernameKey = updateKey.CreateSubKey(groupSub);
			try 
			{ 
				// Stored as a DWORD so that the int LoadReg can unbox it directly.
				usernameKey.SetValue(itemName, itemValue, RegistryValueKind.DWord); 
			} 
			catch (Exception) 
			{ 
				return false; 
			} 
			finally 
			{ 
				usernameKey.Close(); 
				updateKey.Close();
				_MachineCode.Close(); 
				key.Close(); 
			} 
			return true; 
		}

		/// <summary>
		/// 将键值对标记从注册表中读取出来
		/// </summary>

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static int LoadReg(string groupMain, string groupSub, string itemName, int defaultValue) 
		{ 
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE"); 
			RegistryKey _MachineCode = key.OpenSubKey(Regist_AppName);
			if (_MachineCode == null)
			{
				return defaultValue;
			}
			RegistryKey updateKey = _MachineCode.OpenSubKey(groupMain);
			if (updateKey == null)
			{
				return defaultValue;
			}
			RegistryKey usernameKey = updateKey.OpenSubKey(groupSub);
			if (usernameKey == null)
			{
				return defaultValue;
			}
			try 
			{ 
				// The unboxing cast needs a DWORD value; a string value such as one written by the
				// string SaveReg throws InvalidCastException and yields defaultValue.
				int userName = (int)usernameKey.GetValue(itemName); 
				return userName; 
			} 
			catch (Exception) 
			{ 
				return defaultValue; 
			} 
			finally 
			{ 
				usernameKey.Close(); 
				updateKey.Close();
				_MachineCode.Close(); 
				key.Close(); 
			} 
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static int LoadRegInt(string itemName) 
		{ 
			// Reads a value from the system's own Windows settings key, not from the program's
			// root; 0 stands for a missing key, a missing value, or a value that is not a DWORD.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Windows"); 
			if (key == null)
			{
				return 0;
			}
            int i = 0;
			try 
			{ 
				// A missing value gives null, and unboxing null throws; the catch returns 0, and
				// finally still closes the key.
				i = (int)key.GetValue(itemName); 
			} 
			catch (Exception) 
			{ 
				return 0; 
			} 
			finally 
			{ 
				key.Close(); 
			} 
			return i; 
		}
		#endregion




		#endregion



		#region 控件信使-Winform
		#region 异步委托辅助处理


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		private static void MyInvokeMethod(object myControl,object myText,bool isShow) 
		{  
			// Only exact TextBox, Label and Button types are handled; subclasses and other control
			// types are left unchanged.
			Type type = myControl.GetType();  
			if(type == typeof(System.Windows.Forms.TextBox))
			{ 
				// A TextBox appends, so it collects a running log, while Label and Button below
				// replace their text. Null text leaves the text alone and only sets visibility,
				// which is how Set_控件显示 uses it.
				if (myText != null)
				{
					((System.Windows.Forms.TextBox)myControl).Text += myText.ToString();  
				}
				((System.Windows.Forms.TextBox)myControl).Visible = isShow ;

			} 
			if(type == typeof(System.Windows.Forms.Label))
			{ 
				if (myText != null)
				{
					((System.Windows.Forms.Label)myControl).Text = myText.ToString();  
				}
				((System.Windows.Forms.Label)myControl).Visible = isShow ;

			} 
			if (type == typeof(System.Windows.Forms.Button))
			{
				if (myText != null)
				{
					((System.Windows.Forms.Button)myControl).Text = myText.ToString(); 
				}
				((System.Windows.Forms.Button)myControl).Visible = isShow ;

			}



		}

		/// <summary>
		/// 在子线程中更新主线程中窗口控件的值
		/// </summary>
		/// <param name="myControl">窗口控件，如TextBox</param>
		/// <param name="myText">更新的值</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void Do_异步控件操作(object myControl,object myText,bool isShow, bool is_换行, object err) 
		{
			// Null text returns before anything is shown, so the Write_ wrappers cannot change
			// visibility alone; Set_控件显示 calls MyInvokeMethod directly for that.
			if (myControl == null)
			{
				return;
			}
			if (myText == null)
			{
				return;
			}
			if (is_换行)
			{
				// With line breaks on, each message starts a new line with a time stamp, for
				// example "\r\n14:05:09  started", which suits the appending TextBox.
				myText = Environment.NewLine + DateTime.Now.ToString("HH:mm:ss") + "  " + myText.ToString();
			}
			// Any err other than "" is appended under a "出错信息：" heading followed by a line break;
			// the wrappers pass "" when there is no error.
			if (!"".Equals(err))
			{
				myText = myText.ToString() + Environment.NewLine + "出错信息：" + err + Environment.NewLine;
			}


			try//判断出错
			{
				// Controls must be changed on the thread that created them. BeginInvoke queues the
				// update on that UI thread and returns without waiting, so updates from worker
				// threads arrive in call order but later.
				if (((Control)myControl).InvokeRequired)
				{
					((Control)myControl).BeginInvoke(new MyInvokeDelegate(MyInvokeMethod) , new object[] { myControl,myText,isShow });
				}
				else 
				{
					MyInvokeMethod(myControl, myText, isShow);
				}


			}
			catch (Exception ee) 
			{ 
				// BeginInvoke throws if the control's handle is not created yet or is already
				// disposed; such failures are only logged.
				SaveLog.Write_App( "我的进程出错:" + ee.Message, false); 
			}

		}


        /// <summary>
        /// 控件显示消息、或出错信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_出错信息(System.Windows.Forms.Control myControl, string myText, string err)
        {
            // Shows the text on the control, replacing it for Labels and Buttons and appending for
            // TextBoxes, with err added below it when err is not "".
            Do_异步控件操作(myControl, myText, true, false, err);
        }



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static void Write_显示信息_换行(System.Windows.Forms.Control myControl, string myText)
		{
			// The time-stamped new-line form, meant for appending log lines to a TextBox.
			Do_异步控件操作(myControl, myText, true,true , "");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static void Write_显示信息(System.Windows.Forms.Control myControl, string myText)
		{
			// Writes the text as is, with no time stamp and no line break.
			Do_异步控件操作(myControl, myText, true, false,"");
		}
		/// <summary>
		/// 在子线程中设置主线程中窗口控件是否显示
		/// </summary>
		/// <param name="myControl">窗口控件，如TextBox</param>
		/// <param name="isShow">是否显示</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

		public static void Set_控件显示(System.Windows.Forms.Control myControl,bool isShow)
		{
			// Passes null text so that MyInvokeMethod only sets visibility; Do_异步控件操作 cannot be
			// used here because it drops null text.
			if (myControl == null)
			{
				return;
			}

			try//判断出错
			{
				if (myControl.InvokeRequired)
				{
					// Same marshalling rule as in Do_异步控件操作: off the UI thread the change is
					// queued, otherwise it is applied at once.
					myControl.BeginInvoke(new MyInvokeDelegate(MyInvokeMethod) , new object[]{myControl,null,isShow});
				}
				else 
				{
					MyInvokeMethod(myControl, null, isShow);
				}
			}
			catch (Exception ee) 
			{ 
				SaveLog.Write_App( "我的进程出错:" + ee.Message, false); 
			}
		}
		#endregion


		#endregion



		#region 数据库连接
		/// <summary>
		/// Parameter order (control, text, visibility) must match the object arrays given to
		/// BeginInvoke.
		/// </summary>
		private delegate void MyInvokeDelegate(Control myControl, string myText, bool isShow);

		/// <summary>
        /// ExecuteNonQuery 方法主要用来执行像 INSERT, UPDATE, 或 DELETE等语句。这些语句
        ///     不返回任何结果，所以，参数里是只有要执行的语句和数据库连接串。命令的执行时间为30秒
	   /// </summary>
	   /// <param name="sql">SQL语句</param>
	   /// <param name="connectionString">数据库连接串</param>
	   /// <returns>出错信息，成功时为空串</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ExecuteNonQuery(string sql, string connectionString)
		{
			// 30 seconds is the same as SqlCommand's own default timeout.
			return ExecuteNonQuery(sql, connectionString, 30);
		}
		/// <summary>
		/// 执行SQL语句，返回出错信息
		/// </summary>
		/// <param name="sql">SQL语句</param>
		/// <param name="connectionString">数据库连接串</param>
		/// <param name="int_Timeout">命令的执行时间（秒）</param>
		/// <returns>出错信息，成功时为空串</returns>
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ExecuteNonQuery(string sql, string connectionString, int int_Timeout)
		{
			try
			{
				// The using block disposes the connection on every path, including when Open or
				// the command throws.
				using(SqlConnection myConnection = new SqlConnection(connectionString))
				{
					//建立一个Command对象
					SqlCommand myCommand = new SqlCommand(sql, myConnection);
					// A timeout of 0 means no limit, which Do_还原数据库 relies on; the backup passes
					// 100 seconds.
					myCommand.CommandTimeout = int_Timeout;
					myCommand.Connection.Open();

					myCommand.ExecuteNonQuery();
				}
			}
			catch(Exception ee)
			{
				// Errors come back as the message text instead of an exception, so callers compare
				// the result with "".
				return ee.Message;
			}
			return "";
		}

		/// <summary>
		/// 执行SQL语句返回一个DataSet
		/// </summary>
		/// <param name="queryString">SQL语句</param>
		/// <param name="connectionString">数据库连接串</param>
		/// <param name="str_Err">出错信息</param>
		/// <returns>出错时返回null</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataSet GetDataSet(string queryString, string connectionString, ref string str_Err)
		{
			// The error text is cleared first so a successful call never leaves an earlier message
			// in the caller's variable.
			str_Err = "";
			DataSet ds = new DataSet();
			try
			{
				using(SqlConnection myConnection = new SqlConnection(connectionString))
				{
					SqlDataAdapter oda= new SqlDataAdapter();
					oda.SelectCommand = new SqlCommand(queryString, myConnection);
					// Fill opens and closes the connection itself when it finds it closed, so no
					// explicit Open is needed; a batch with several SELECTs fills several tables.
					oda.Fill(ds);

					return ds;
				} 
			}
			catch(Exception ee)
			{
				str_Err = ee.Message;
				// Null means failure and str_Err holds the reason; an empty DataSet would instead
				// mean the query ran.
				return null;
			}

		}

		#region 备份与还原
		/// <summary>
		/// 备份数据库
		/// </summary>
		/// <param name="sServerName">服务器名</param>
		/// <param name="sLoginName">服务器用户名</param>
		/// <param name="sPassword">服务器身份验证密码</param>
		/// <param name="sIniDataBase">要备份的数据库名称</param>
		/// <param name="FullBackFileName">备份到本地硬盘的完整路径（目录）包含文件名</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Do_从数据库导出备份文件(string sServerName, string sLoginName, string sPassword, string sIniDataBase, string FullBackFileName)
		{
			string[] connectionParts = new string[9];
			connectionParts[0] = "PWD=";
			connectionParts[1] = sPassword;
			connectionParts[2] = "; User ID=";
			connectionParts[3] = sLoginName;
			connectionParts[4] = "; Server=";
			connectionParts[5] = sServerName;
			connectionParts[6] = "; Database=";
			connectionParts[7] = sIniDataBase;
			connectionParts[8] = ";";
			// Gives "PWD=<password>; User ID=<login>; Server=<server>; Database=<db>;". The parts
			// are not escaped, so a value containing ";" would split into extra keywords.
			string connectionString = string.Concat(connectionParts);

			string backSql = "BACKUP DATABASE [@DBName] TO DISK=N'@FullBackFileName' WITH NOFORMAT,INIT,NAME=N'DataBackup', SKIP, NOREWIND, NOUNLOAD, STATS = 10";
			// Inside square brackets only "]" needs escaping, as "]]": "my]db" becomes [my]]db].
			backSql = backSql.Replace("@DBName", (sIniDataBase ?? "").Replace("]", "]]"));
			// In the N'...' literal a quote is doubled: C:\a'b.bak becomes N'C:\a''b.bak'.
			backSql = backSql.Replace("@FullBackFileName", (FullBackFileName ?? "").Replace("'", "''"));
			// The server process writes the file, so the path is on the database server's disk;
			// the timeout is 100 seconds.
			string msg = ExecuteNonQuery(backSql, connectionString, 100);
			if (msg != "")
			{
				return msg;
			}
			// The check runs on this machine, so it passes only when the path the server wrote to
			// also exists locally, as with a local server or a shared path.
			if (File.Exists(FullBackFileName))
			{
				return "";
			}
			else
			{
				return "数据库备份文件没有建立成功！";							
			}

		}


		/// <summary>
		/// 恢复数据库
		/// </summary>
		/// <param name="FullBackFileName">备份文件的完整路径和文件名</param>

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Do_还原数据库(string sServerName, string sLoginName, string sPassword, string DBName, string FullBackFileName)
		{
			string[] connectionParts = new string[9];
			connectionParts[0] = "PWD=";
			connectionParts[1] = sPassword;
			connectionParts[2] = "; User ID=";
			connectionParts[3] = sLoginName;
			connectionParts[4] = "; Server=";
			connectionParts[5] = sServerName;
			connectionParts[6] = "; Database=";
			connectionParts[7] = "master";
			connectionParts[8] = ";";
			string connectionString = string.Concat(connectionParts);

			// The connection string names master as its Database, so this session does not hold
			// DBName; SQL Server will not restore a database that has open sessions. Callers need connections
			// ended first (see Do_终止所有的数据库连接) and a login whose default database allows the
			// connection.
			string restoreSql = "RESTORE DATABASE [@DBName] FROM DISK=N'@FullBackFileName' WITH NOREWIND, NOUNLOAD, STATS = 10";
			// Same escaping as the backup: quotes doubled in the path literal, "]" doubled in the
			// bracketed name.
			restoreSql = restoreSql.Replace("@FullBackFileName", (FullBackFileName ?? "").Replace("'", "''"));
			restoreSql = restoreSql.Replace("@DBName", (DBName ?? "").Replace("]", "]]"));

			// Uses no command timeout (0), since a large restore can run long while the server
			// keeps working.
			string msg = ExecuteNonQuery(restoreSql, connectionString, 0);
			if (msg != "")
			{
				return msg;
			}
			return "";

		}

		#endregion


		#region 数据库连接管理功能

		/// <summary>
		/// 返回所有的数据库连接
		/// </summary>


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataSet retrun_所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName) 
		{
			string[] connectionParts = new string[9];
			connectionParts[0] = "PWD=";
			connectionParts[1] = sPassword;
			connectionParts[2] = "; User ID=";
			connectionParts[3] = sLoginName;
			connectionParts[4] = "; Server=";
			connectionParts[5] = sServerName;
			connectionParts[6] = "; Database=";
			connectionParts[7] = DBName;
			connectionParts[8] = ";";
			string connectionString = string.Concat(connectionParts);

			// Lists the SysProcesses rows whose database ID is this database. The connection
			// itself uses DBName, so the caller's own query session appears among them.
			string strSql = "Select * From SysProcesses Where DBID=DB_ID('@DBName') ";
			// The name sits inside a quoted literal, so only quotes are doubled here.
			strSql = strSql.Replace("@DBName", (DBName ?? "").Replace("'", "''"));
			string msg = "";
			// The error text is discarded; null is the only sign of failure.
			return GetDataSet(strSql, connectionString, ref msg);
		}

		/// <summary>
		/// 终止所有的数据库连接
		/// </summary>

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Do_终止所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName) 
		{
			string[] connectionParts = new string[9];
			connectionParts[0] = "PWD=";
			connectionParts[1] = sPassword;
			connectionParts[2] = "; User ID=";
			connectionParts[3] = sLoginName;
			connectionParts[4] = "; Server=";
			connectionParts[5] = sServerName;
			connectionParts[6] = "; Database=";
			connectionParts[7] = DBName;
			connectionParts[8] = ";";
			string connectionString = string.Concat(connectionParts);

			// A local cursor walks the session IDs using this database and runs "Kill <spid>" for
			// each, for example Kill 53 then Kill 57. SPID<>@@SPID skips this batch's own session,
			// which is also connected to DBName. The varchar(20) holds "Kill " plus the up to 10
			// characters the cast allows.
			string strSql = "declare @spid int declare @cmd varchar(20) "
				+ "declare cur_spid cursor local for Select SPID From master..SysProcesses Where DBID=DB_ID('@DBName') and SPID<>@@SPID "
				+ "open cur_spid "
				+ "fetch next from cur_spid into @spid "
				+ "while @@fetch_status=0 "
				+ "begin "
				+ "/*--尝试强行断开进程的连接--*/ "
				+ "set @cmd='Kill '+cast(@spid as varchar(10)) "
				+ "exec(@cmd) "
				+ "fetch next from cur_spid into @spid "
				+ "end "
				+ "close cur_spid "
				+ "deallocate cur_spid";
			// The name is used inside DB_ID('...'), so quotes are doubled: O'Brien becomes
			// 'O''Brien'.
			strSql = strSql.Replace("@DBName", (DBName ?? "").Replace("'", "''"));

			// Runs with the 30-second default. Sessions that open again after the cursor finishes
			// are not ended, so a restore should follow right away.
			string msg = ExecuteNonQuery(strSql, connectionString);
			if (msg != "")
			{
				return msg;
			}
			return "";
		}

		#endregion

		#endregion

	}
}
