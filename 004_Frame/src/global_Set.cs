using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Frame
{
    /// <summary>
    /// Settings shared by every part. Local settings (connection, this machine's POS and scale,
    /// this machine's operators) live in an XML file beside the program; server settings live in
    /// the globalset table (IniSetting); mobile payment settings live there too.
    /// </summary>
    public static class global_Set
    {
        #region 程序与文件
        public static string AppStartPath = Get_程序目录();
        public static string xmlFileName => AppStartPath + "/LocalSetting.xml";
        public static string save_log_Path = AppStartPath + "/";
        public static string ReportPath = AppStartPath + "/Report/";
        public static string xml_RightFile = "";
        public static string DB_备份路径 = "";
        public static string lgsExtensionDirString = "*.log";
        public static string sCateglory_File = "";
        public static string DatabaseAssembly = "";
        public static string ConnectString = "";
        public static string sSoftVersion = "";
        public static string sSoftSource = "";
        public static string sCurrentWindowName = "";
        public static string Get_FormName = "";
        public static string strCurrentStyle = "";
        public static string date已处理日期 = "";
        #endregion

        #region 数据库连接 (同 Database.ConnectMsg)
        public static bool isAccessDatabase = true;
        public static string str_单机数据库类型 = "SQLite";
        public static string sLoginName = "sa";
        public static string sPassword = "";
        public static string sServerName = "(local)";
        public static string sIniDataBase = "Database";
        public static string str_实例名或端口号 = "";
        public static string str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
        public static string str_新海账号 = "";
        public static string str_新海密码 = "";
        public static int int_新海通道_端口号 = 0;
        public static string sDBToolPwd = "";
        public static bool willThrowSqlError = false;
        #endregion

        #region 版本与注册 (未注册、无加密锁)
        public static en_软件版本 en_版本名称 = en_软件版本.ver_标准版;
        public static bool isRegistered = false;
        public static string reg_code = "";
        public static string reg_type = "";
        public static string use_code = "";
        public static string Used_用户号 = "";
        public static string install_Date = "";
        public static bool is_仓库软件 = false;
        #endregion

        #region 当前操作员与本机
        public static string sNowOperatorID = "";
        public static string sNowOperatorName = "";
        public static string sNowSetOperatorID = "";
        public static string UserID = "";
        public static bool IsHave_表格工具使用权 = false;
        public static int ComputerNum = 0;
        public static int LimitLibID = 0;
        public static string str_本机业务员ID = "";
        public static string str_本机操作员ID = "";
        public static string str_本机部门ID_进销存权限 = "";
        public static DateTime dt_宣传信息不显示 = DateTime.MinValue;
        #endregion

        #region 日期
        public static DateTime CurrentDate => DateTime.Today;
        public static DateTime SysDate => DateTime.Now;
        public static DateTime dtime => DateTime.Now;
        public static DateTime database_now => DateTime.Now;
        #endregion

        #region 主窗口
        public static Rectangle MainFormContent = new Rectangle();
        public static IInterAction IInteraction;
        public static Control Ctrl_库存;
        public static Control Ctrl_应付;
        public static Control Ctrl_应收;
        public static Control Ctrl_现金;
        #endregion

        #region POS与电子秤 (同 class_POS设置_不需保存, 本机保存)
        public static string sMoneyBoxPort = "1";
        public static string sCustomerDisplayPort = "1";
        public static string sCustomerDisplayPortBit = "";
        public static string sCustomerDisplayBrand = "";
        public static int iAutoUnLockMoneyBox = 1;
        public static string sReportStyle = "0";
        public static string sReportTitle1 = "";
        public static string sReportTitle2 = "";
        public static string sReportFootnote1 = "";
        public static string sReportFootnote2 = "";
        public static int iPrintPiaoWithPay = 1;
        public static string Pos_OutLib = "";
        public static bool Pos_OutLib_Fixed = true;
        public static string PosKey = "0";
        public static bool is_Pos显示打印预览 = false;
        public static string str_界面放大倍数 = "";
        public static string addGoodsType = "";
        public static string str_弹出钱箱密码 = "";
        public static bool is_启用电子秤 = false;
        public static string str_电子秤_商品条码 = "";
        public static string str_电子秤_金额 = "";
        public static string str_电子秤_单价 = "";
        public static string str_电子秤_金额_小数位 = "";
        public static string str_电子秤_单价_小数位 = "";
        public static string sJinEDotNum = "0.00";
        public static string sSlCurDotNum = "0.00";
        #endregion

        #region 功能设置 (服务器保存)
        public static bool Allow产生负库存 = false;
        public static bool Allow特价商品积分 = false;
        public static bool Is_使用商品属性 = false;
        public static bool Is_入库窗口禁止修改成本价 = false;
        public static string Is_启用副单位 = "否";
        public static bool Is_启用库存区分供应商 = false;
        public static bool Is_启用有效期 = false;
        public static bool Is_强制刷卡选顾客 = false;
        public static bool Is_自动计算主单位数量 = false;
        public static int JiFen_JinE = 0;
        public static int JiFen_XiaoShu = 0;
        public static int JiFen_ZheXian = 0;
        public static int UseMultiCode = 0;
        public static bool isDefaultPrice_History = false;
        public static bool isPrintMustCheck = false;
        public static bool isSelectSellPrice = false;
        public static bool is_启用条码包含功能 = false;
        public static bool is_启用网店功能 = false;
        public static bool is_启用顾客积分自定义 = false;
        public static string is_售价方案 = "";
        public static bool is_商品条码生成 = false;
        public static string str_商品条码生成规则 = "";
        public static bool is_找零自动变成预收款 = false;
        public static bool is_显示期初建账页 = false;
        public static bool is_显示虚拟库存 = false;
        public static string type_显示虚拟库存方式 = "";
        public static bool is_检测数值过大的错误 = false;
        public static bool is_连锁模式 = false;
        public static bool is启用动画线 = false;
        public static bool is启用条码部分匹配 = false;
        public static int i_条码开始位 = 0;
        public static int i_条码长度 = 0;
        public static int i几天后清空0库存 = 0;
        public static int i商品近效期天数 = 0;
        public static int i销售几天后不能退货 = 0;
        public static int i顾客供应商显示数量 = 0;
        public static string str_售价取整单位 = "分";
        public static string str_售价进位规则 = "四舍五入";
        public static string str_折扣规则 = "";
        public static string str_商品重复检测 = "";
        public static string str_成本核算 = Type_成本核算.移动加权平均法.ToString();
        public static string type_入库价格输入 = "按默认";
        public static string type_商品选择模式 = "列表选择";
        public static string printCompanyName = "";
        public static string SellReportFormat = "";
        public static string str_每日一报手机号 = "";
        public static string qydm_短信群发 = "";
        public static string pw_短信群发 = "";
        public static string sn_短信群发 = "";
        public static string str_用户卡号 = "";
        public static string str_用户密码 = "";
        #endregion

        #region 云备份 (由数据库管理窗口读入)
        public static bool Cloud_Enable_云备份 = false;
        public static string Cloud_Pop服务器地址 = "";
        public static int Cloud_Pop端口 = 0;
        public static string Cloud_Smtp服务器地址 = "";
        public static int Cloud_Smtp端口 = 0;
        public static string Cloud_User = "";
        public static string Cloud_PassWord = "";
        public static int Cloud_MaxBoxSiz = 0;
        #endregion

        /// <summary>
        /// 移动支付参数 (服务器保存)
        /// </summary>
        public static MobilePayMent payment = new MobilePayMent();

        private static string Get_程序目录()
        {
            string path = "";
            try
            {
                path = Application.StartupPath;
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(path))
            {
                path = Path.GetDirectoryName(typeof(global_Set).Assembly.Location);
            }
            return path;
        }

        #region 本地配置文件
        /// <summary>
        /// 本机保存的设置项
        /// </summary>
        private static readonly string[] LocalFields =
        {
            nameof(isAccessDatabase), nameof(str_单机数据库类型), nameof(sLoginName), nameof(sPassword),
            nameof(sServerName), nameof(sIniDataBase), nameof(str_实例名或端口号), nameof(str_IP获取方式),
            nameof(str_新海账号), nameof(str_新海密码), nameof(int_新海通道_端口号), nameof(sDBToolPwd),
            nameof(reg_code), nameof(reg_type), nameof(date已处理日期), nameof(DB_备份路径),
            nameof(LimitLibID), nameof(str_本机业务员ID), nameof(str_本机操作员ID), nameof(str_本机部门ID_进销存权限),
            nameof(dt_宣传信息不显示),
            nameof(sMoneyBoxPort), nameof(sCustomerDisplayPort), nameof(sCustomerDisplayPortBit), nameof(sCustomerDisplayBrand),
            nameof(iAutoUnLockMoneyBox), nameof(sReportStyle), nameof(sReportTitle1), nameof(sReportTitle2),
            nameof(sReportFootnote1), nameof(sReportFootnote2), nameof(iPrintPiaoWithPay), nameof(Pos_OutLib),
            nameof(Pos_OutLib_Fixed), nameof(PosKey), nameof(is_Pos显示打印预览), nameof(str_界面放大倍数),
            nameof(addGoodsType), nameof(str_弹出钱箱密码), nameof(is_启用电子秤), nameof(str_电子秤_商品条码),
            nameof(str_电子秤_金额), nameof(str_电子秤_单价), nameof(str_电子秤_金额_小数位), nameof(str_电子秤_单价_小数位),
        };

        /// <summary>
        /// 以SymmetryCrypt加密保存的本机设置项
        /// </summary>
        private static readonly string[] SecretFields =
        {
            nameof(sPassword), nameof(str_新海密码), nameof(sDBToolPwd), nameof(str_弹出钱箱密码),
        };

        /// <summary>
        /// 保存本机设置到配置文件
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {
            try
            {
                XmlTextWriter writer = new XmlTextWriter(xmlFileName, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("LocalSetting");
                foreach (string name in LocalFields)
                {
                    string value = To_Text(typeof(global_Set).GetField(name).GetValue(null));
                    if (Array.IndexOf(SecretFields, name) >= 0)
                    {
                        value = new SymmetryCrypt().EncryptString(value);
                    }
                    writer.WriteElementString(name, value);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
                return true;
            }
            catch (Exception e)
            {
                SaveLog.Write_App("保存本地配置文件失败：" + e.Message, true);
                return false;
            }
        }

        /// <summary>
        /// 读入本机设置，成功返回空串，否则返回错误信息
        /// </summary>
        public static string LoadAll_LocalSetting()
        {
            if (!File.Exists(xmlFileName))
            {
                return "本地配置文件不存在：" + xmlFileName;
            }
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlFileName);
                XmlElement element = xmlDoc.DocumentElement;
                foreach (string name in LocalFields)
                {
                    XmlNodeList nodeList = element.GetElementsByTagName(name);
                    if (nodeList.Count < 1)
                    {
                        continue;
                    }
                    string value = nodeList[0].InnerText;
                    if (Array.IndexOf(SecretFields, name) >= 0)
                    {
                        value = new SymmetryCrypt().DecryptString(value);
                    }
                    FieldInfo fieldInfo = typeof(global_Set).GetField(name);
                    fieldInfo.SetValue(null, From_Text(value, fieldInfo.FieldType));
                }
                return "";
            }
            catch (Exception e)
            {
                string str = "读取本地配置文件失败：" + e.Message;
                SaveLog.Write_App(str, true);
                return str;
            }
        }

        /// <summary>
        /// 保存连接设置(帐套)
        /// </summary>
        public static bool SaveConfig()
        {
            return SaveAll_LocalSetting();
        }

        /// <summary>
        /// 保存POS设置
        /// </summary>
        public static bool Save()
        {
            return SaveAll_LocalSetting();
        }

        /// <summary>
        /// 保存每日处理的日期
        /// </summary>
        public static bool Save_已处理日期()
        {
            return SaveAll_LocalSetting();
        }

        private static string BackupFileName => xmlFileName + ".bak";

        /// <summary>
        /// 每天备份一次本地配置文件，成功返回空串
        /// </summary>
        public static string do_每天备份一次本地配置()
        {
            try
            {
                if (File.Exists(BackupFileName) && File.GetLastWriteTime(BackupFileName).Date == DateTime.Today)
                {
                    return "";
                }
                File.Copy(xmlFileName, BackupFileName, true);
                File.SetLastWriteTime(BackupFileName, DateTime.Now);
                return "";
            }
            catch (Exception e)
            {
                return "备份本地配置文件失败：" + e.Message;
            }
        }

        /// <summary>
        /// 以备份还原本地配置文件，成功返回空串
        /// </summary>
        public static string do_还原本地配置文件()
        {
            if (!File.Exists(BackupFileName))
            {
                return "本地配置文件的备份不存在：" + BackupFileName;
            }
            try
            {
                File.Copy(BackupFileName, xmlFileName, true);
                return "";
            }
            catch (Exception e)
            {
                return "还原本地配置文件失败：" + e.Message;
            }
        }
        #endregion

        #region 服务器设置
        /// <summary>
        /// 服务器(globalset表)保存的设置项
        /// </summary>
        private static readonly string[] ServerFields =
        {
            nameof(Allow产生负库存), nameof(Allow特价商品积分), nameof(Is_使用商品属性), nameof(Is_入库窗口禁止修改成本价),
            nameof(Is_启用副单位), nameof(Is_启用库存区分供应商), nameof(Is_启用有效期), nameof(Is_强制刷卡选顾客),
            nameof(Is_自动计算主单位数量), nameof(JiFen_JinE), nameof(JiFen_XiaoShu), nameof(JiFen_ZheXian),
            nameof(UseMultiCode), nameof(isDefaultPrice_History), nameof(isPrintMustCheck), nameof(isSelectSellPrice),
            nameof(is_启用条码包含功能), nameof(is_启用网店功能), nameof(is_启用顾客积分自定义), nameof(is_售价方案),
            nameof(is_商品条码生成), nameof(str_商品条码生成规则), nameof(is_找零自动变成预收款), nameof(is_显示期初建账页),
            nameof(is_显示虚拟库存), nameof(type_显示虚拟库存方式), nameof(is_检测数值过大的错误), nameof(is_连锁模式),
            nameof(is启用动画线), nameof(is启用条码部分匹配), nameof(i_条码开始位), nameof(i_条码长度),
            nameof(i几天后清空0库存), nameof(i商品近效期天数), nameof(i销售几天后不能退货), nameof(i顾客供应商显示数量),
            nameof(str_售价取整单位), nameof(str_售价进位规则), nameof(str_折扣规则), nameof(str_商品重复检测),
            nameof(str_成本核算), nameof(type_入库价格输入), nameof(printCompanyName), nameof(SellReportFormat),
            nameof(str_每日一报手机号), nameof(qydm_短信群发), nameof(pw_短信群发), nameof(sn_短信群发),
            nameof(str_用户卡号), nameof(str_用户密码), nameof(install_Date), nameof(Used_用户号),
        };

        private const string Group_功能设置 = "功能设置";
        private const string Group_移动支付 = "移动支付";

        /// <summary>
        /// 保存服务器设置
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            return Save_Fields(Group_功能设置, null, Server_FieldInfos());
        }

        /// <summary>
        /// 读入服务器设置(含移动支付参数)
        /// </summary>
        public static bool LoadAll_ServerSetting()
        {
            DataTable dt = IniSetting.selectAll();
            if (dt == null)
            {
                return false;
            }
            Load_Fields(Group_功能设置, null, Server_FieldInfos(), dt);
            return LoadAll_PayMent(dt);
        }

        /// <summary>
        /// 保存移动支付参数
        /// </summary>
        public static bool SaveAll_PayMent()
        {
            return Save_Fields(Group_移动支付, payment, typeof(MobilePayMent).GetFields());
        }

        /// <summary>
        /// 读入移动支付参数; dt为已读入的globalset表，为null时从数据库读
        /// </summary>
        public static bool LoadAll_PayMent(DataTable dt)
        {
            if (dt == null)
            {
                dt = IniSetting.selectAll();
            }
            if (dt == null)
            {
                return false;
            }
            Load_Fields(Group_移动支付, payment, typeof(MobilePayMent).GetFields(), dt);
            return true;
        }

        /// <summary>
        /// 导入商品后刷新多条码对照表: 把商品的条码补入条码对照表
        /// </summary>
        public static void Refresh_MultiCode()
        {
            Database.base_db.dbFunction.ExecuteSQL("insert into GoodsBarCode(商品ID,条码) select 商品ID,条码 from Goods"
                + " where not exists (select 1 from GoodsBarCode where GoodsBarCode.商品ID = Goods.商品ID and GoodsBarCode.条码 = Goods.条码)");
        }

        private static FieldInfo[] Server_FieldInfos()
        {
            return Array.ConvertAll(ServerFields, name => typeof(global_Set).GetField(name));
        }

        /// <summary>
        /// globalset表中的名称; 用户号由Parameters.web_InstallQuery以此名保存
        /// </summary>
        private static string Key_Of(string fieldName)
        {
            return fieldName == nameof(Used_用户号) ? "用户号" : fieldName;
        }

        /// <summary>
        /// 文字存于value列，数值与是否存于data列
        /// </summary>
        private static bool Save_Fields(string sGroup, object obj, FieldInfo[] fields)
        {
            foreach (FieldInfo f in fields)
            {
                object value = f.GetValue(obj);
                bool ok = f.FieldType == typeof(string)
                    ? IniSetting.SaveGlobalSet(sGroup, Key_Of(f.Name), (string)value ?? "")
                    : IniSetting.SaveGlobalSet(sGroup, Key_Of(f.Name), Convert.ToDecimal(value));
                if (!ok)
                {
                    return false;
                }
            }
            return true;
        }

        private static void Load_Fields(string sGroup, object obj, FieldInfo[] fields, DataTable dt)
        {
            foreach (FieldInfo f in fields)
            {
                object value = f.GetValue(obj);
                if (f.FieldType == typeof(string))
                {
                    f.SetValue(obj, IniSetting.LoadGlobalSet(sGroup, Key_Of(f.Name), (string)value ?? "", dt));
                    continue;
                }
                decimal d = IniSetting.LoadGlobalSet(sGroup, Key_Of(f.Name), Convert.ToDecimal(value), dt);
                f.SetValue(obj, f.FieldType == typeof(bool) ? (object)(d != 0) : Convert.ChangeType(d, f.FieldType));
            }
        }
        #endregion

        private static string To_Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        private static object From_Text(string value, Type type)
        {
            if (type.IsEnum)
            {
                return Enum.Parse(type, value);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        #region 界面
        /// <summary>
        /// 操作失败的警告
        /// </summary>
        public static void ShowMessageBoxOfWarning(string str_操作)
        {
            MessageBox.Show(str_操作 + "失败！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult FrmShowBox_Ok(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// 通知主窗口某单据已变化
        /// </summary>
        public static void set_刷新(string str_单据)
        {
            if (IInteraction != null)
            {
                IInteraction.ShowAction(str_单据);
            }
        }

        /// <summary>
        /// 由程序目录下的dll按类名创建窗口
        /// </summary>
        public static ICommand GetCommand(string dllName, string className)
        {
            return CommandGenerator.GetCommand(dllName, className);
        }
        #endregion
    }

    /// <summary>
    /// 按dll名与类名创建模块窗口
    /// </summary>
    public static class CommandGenerator
    {
        public static ICommand GetCommand(string dllName, string className)
        {
            try
            {
                string path = Path.Combine(global_Set.AppStartPath, dllName);
                if (!File.Exists(path) && File.Exists(path + ".dll"))
                {
                    path = path + ".dll";
                }
                Assembly assembly = Assembly.LoadFrom(path);
                Type type = assembly.GetType(className) ?? assembly.GetType(assembly.GetName().Name + "." + className);
                if (type == null)
                {
                    return null;
                }
                return Activator.CreateInstance(type) as ICommand;
            }
            catch (Exception e)
            {
                SaveLog.Write_App("创建窗口失败：" + dllName + " " + className + " " + e.Message, true);
                return null;
            }
        }
    }
}
