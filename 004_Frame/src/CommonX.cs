/*
 * Wraps registry access and reflection in static helpers that report failure through a return
 * value or a default instead of throwing. Most registry helpers use a three-level path under
 * HKEY_LOCAL_MACHINE\Software: the key named by Regist_AppName, then a main group, then a sub
 * group. String and DWord overloads write or read single values or whole groups along that path.
 * Each of these opens the chain from the top, works on the innermost key and closes the chain
 * innermost first. LoadRegInt reads under HKEY_LOCAL_MACHINE\System instead, and deleteRegBy节点名称
 * removes an entire main group. The reflection helpers get and set public properties by name,
 * invoke public methods by name, apply either to every direct child of a Windows Forms container,
 * and rank a dictionary's keys by value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Win32;

namespace Frame
{
    public class CommonX
    {
        /// <summary>
        /// Name of the application key under Software, used by every registry helper except
        /// LoadRegInt; it is only read in this class, so all of them address the same key.
        /// </summary>
        static string Regist_AppName = "";
        /// <summary>
        /// 存储指定值至注册表
        /// </summary>
        /// <param name="groupMain">主分组位置</param>
        /// <param name="groupSub">分组名</param>
        /// <param name="itemName">项名</param>
        /// <param name="itemValue">待存储的值</param>
        /// <returns>成功返回真</returns>
        public static bool SaveReg(string groupMain, string groupSub, string itemName
            , string itemValue)
        {
            Microsoft.Win32.RegistryKey rk;
            Microsoft.Win32.RegistryKey rkSub;
            Microsoft.Win32.RegistryKey rkApp;
            Microsoft.Win32.RegistryKey rkMain;

            // Opened writable because CreateSubKey needs write access on the parent key; under
            // HKEY_LOCAL_MACHINE that generally requires elevated rights.
            rk = Registry.LocalMachine.OpenSubKey("Software", true);

            // CreateSubKey opens the key when it exists and creates it otherwise, so the first
            // save builds the whole app, group and sub group path.
            rkApp = rk.CreateSubKey(Regist_AppName);
            rkMain = rkApp.CreateSubKey(groupMain);

            rkSub = rkMain.CreateSubKey(groupSub);

            // Only SetValue is guarded, so an exception while opening or creating the keys above
            // reaches the caller instead of becoming false.
            try
            {
                // Stored as REG_SZ, so the string LoadReg overload and LoadRegDictionary read it
                // back, while the Int32 readers fail their cast on it and fall back.
                rkSub.SetValue(itemName, itemValue, RegistryValueKind.String);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Keys are closed innermost first, and finally runs on both the true and the false
                // path.
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
            return true;
        }


        /// <summary>
        /// 加载指定键的字符串注册表数据
        /// </summary>
        /// <param name="groupMain">主组位置</param>
        /// <param name="groupSub">分组</param>
        /// <returns>键/值组合的字符串词典</returns>
        public static Dictionary<string, string> LoadRegDictionary(string groupMain, string groupSub)
        {
            // Returned empty when any level of the path is missing.
            Dictionary<string, string> item = new Dictionary<string, string>();

            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software");
            RegistryKey rkApp = rk.OpenSubKey(Regist_AppName);
            if (rkApp == null)
                return item;
            RegistryKey rkMain = rkApp.OpenSubKey(groupMain);
            if (rkMain == null)
                return item;
            RegistryKey rkSub = rkMain.OpenSubKey(groupSub);
            if (rkSub == null)
                return item;

            try
            {

                // Each value is turned into text with ToString, so a DWord of 42 comes back as
                // "42"; if a step throws, the entries added so far are returned.
                foreach (string skey in rkSub.GetValueNames())
                    item.Add(skey, rkSub.GetValue(skey).ToString());
            }
            catch (Exception)
            {
                return item;
            }
            finally
            {
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }

            return item;
        }

        /// <summary>
        /// 删除指定主分组下的项，注意：不能删除项的有孩子子
        /// </summary>
        /// <param name="groupMain">主分组</param>
        /// <param name="groupSub">分组</param>
        /// <param name="itemName">项名</param>
        /// <returns>真：成功</returns>
        public static bool DeleteReg(string groupMain, string groupSub, string itemName)
        {
            Microsoft.Win32.RegistryKey rk;
            Microsoft.Win32.RegistryKey rkSub;
            Microsoft.Win32.RegistryKey rkMain;
            Microsoft.Win32.RegistryKey rkApp;

            // Software and the app key are read-only here; write access is requested on the two
            // lower levels, and rkSub must be writable for both deletions below.
            rk = Registry.LocalMachine.OpenSubKey("Software");

            rkApp = rk.OpenSubKey(Regist_AppName);

            if (rkApp == null)
                return false;
            rkMain = rkApp.OpenSubKey(groupMain, true);

            if (rkMain == null)
                return false;
            rkSub = rkMain.OpenSubKey(groupSub, true);

            if (rkSub == null)
                return false;
            rkSub.OpenSubKey(itemName, true);

            try
            {
                // DeleteValue throws when no value named itemName exists, so in that case the
                // subkey deletion is skipped and false is returned.
                rkSub.DeleteValue(itemName);

                // Removes a child key with the same name as the value; false makes a missing key
                // no error, but a key that has subkeys of its own throws, and false is returned
                // after the value is already gone.
                rkSub.DeleteSubKey(itemName, false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs on every path, including the return from inside the try.
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
        }

        /// <summary>
        /// 加载指定键的字符串注册表数据
        /// </summary>
        /// <param name="groupMain">分组</param>
        /// <param name="groupSub">项</param>
        public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software");

            RegistryKey rkApp = rk.OpenSubKey(Regist_AppName);

            // A missing level at any depth yields defaultValue instead of an exception.
            if (rkApp == null)
                return defaultValue;
            RegistryKey rkMain = rkApp.OpenSubKey(groupMain);

            if (rkMain == null)
                return defaultValue;
            RegistryKey rkSub = rkMain.OpenSubKey(groupSub);

            if (rkSub == null)
                return defaultValue;
            string str = "";
            try
            {
                // GetValue returns null for a missing name and ToString on null throws, so a
                // missing item also ends in defaultValue; a DWord item comes back as its decimal
                // text.
                str = (rkSub.GetValue(itemName)).ToString();

            }
            catch (Exception)
            {
                return defaultValue;
            }
            finally
            {
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
            return str;
        }

        /// <summary>
        /// 存储指定值至注册表
        /// </summary>
        /// <param name="groupMain">主分组位置</param>
        /// <param name="groupSub">分组名</param>
        /// <param name="itemName">项名</param>
        /// <param name="itemValue">待存储的值</param>
        /// <returns>成功返回真</returns>
        public static bool SaveReg(string groupMain, string groupSub, string itemName, Int32 itemValue)
        {
            Microsoft.Win32.RegistryKey rk = null;
            Microsoft.Win32.RegistryKey rkSub;
            Microsoft.Win32.RegistryKey rkApp;
            Microsoft.Win32.RegistryKey rkMain;

            rk = Registry.LocalMachine.OpenSubKey("Software", true);
            rkApp = rk.CreateSubKey(Regist_AppName);
            rkMain = rkApp.CreateSubKey(groupMain);

            rkSub = rkMain.CreateSubKey(groupSub);

            try
            {
                // Stored as REG_DWORD, which the Int32 LoadReg overloads unbox straight back into
                // an int.
                rkSub.SetValue(itemName, itemValue, RegistryValueKind.DWord);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
            return true;
        }


        /// <summary>
        /// 加载指定键的字符串注册表数据
        /// </summary>
        /// <param name="groupMain">分组</param>
        /// <param name="groupSub">项</param>
        public static Int32 LoadReg(string groupMain, string groupSub, string itemName, Int32 defaultValue)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software");

            RegistryKey rkApp = rk.OpenSubKey(Regist_AppName);
            if (rkApp == null)
                return defaultValue;
            RegistryKey rkMain = rkApp.OpenSubKey(groupMain);
            if (rkMain == null)
                return defaultValue;
            RegistryKey rkSub = rkMain.OpenSubKey(groupSub);
            if (rkSub == null)
                return defaultValue;
            Int32 str = 0;
            try
            {
                // Unboxing needs a stored Int32, so a missing item (null) or a REG_SZ value throws
                // and yields defaultValue; the text "5" saved by the string overload is not read
                // as 5.
                str = (Int32)(rkSub.GetValue(itemName));

            }
            catch
            {
                return defaultValue;
            }
            finally
            {
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
            return str;
        }

        /// <summary>
        /// 值排升序
        /// </summary>
        public static Dictionary<string, int> Dictionary_值排升序(Dictionary<string, int> dic)
        {
            // An empty input is returned as the same instance, not as a new dictionary.
            if (dic.Count == 0)
                return dic;
            // The pairs are copied into a two-column table so that a DataView can sort them by the
            // Value column.
            DataTable dt = new DataTable();
            dt.Columns.Add("Key", typeof(string));
            dt.Columns.Add("Value", typeof(int));
            DataRow dr;
            foreach (KeyValuePair<string, int> item in dic)
            {
                dr = dt.NewRow();
                dr["Key"] = item.Key;
                dr["Value"] = item.Value;
                dt.Rows.Add(dr);
            }
            DataView dv = dt.Copy().DefaultView;
            // Value is an int column, so the sort is numeric rather than textual.
            dv.Sort = "Value asc";
            Dictionary<string, int> dicResult = new Dictionary<string, int>();
            DataTable dtReturn = dv.ToTable();
            // Each key is mapped to its rank in ascending value order, not to its original value:
            // {"a":5,"b":2,"c":9} becomes {"b":0,"a":1,"c":2}.
            for (int i = 0; i < dtReturn.Rows.Count; i++)
                dicResult.Add(dtReturn.Rows[i]["Key"].ToString(), i);
            return dicResult;
        }

        /// <summary>
        /// 加载指定主组分下的分组注册表数据
        /// </summary>
        /// <param name="groupMain">主分组</param>
        /// <param name="groupSub">分组</param>
        public static Dictionary<string, int> LoadReg(string groupMain, string groupSub)
        {
            Dictionary<string, int> item = new Dictionary<string, int>();

            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software");
            RegistryKey rkApp = rk.OpenSubKey(Regist_AppName);

            if (rkApp == null)
                return item;
            RegistryKey rkMain = rkApp.OpenSubKey(groupMain);
            if (rkMain == null)
                return item;
            RegistryKey rkSub = rkMain.OpenSubKey(groupSub);
            if (rkSub == null)
                return item;
            try
            {
                // Each value is unboxed as Int32; the first value that is not a DWord throws, and
                // the entries collected before it are returned.
                foreach (string skey in rkSub.GetValueNames())
                    item.Add(skey, (Int32)rkSub.GetValue(skey));
            }
            catch (Exception)
            {
                return item;
            }
            finally
            {
                rkSub.Close();
                rkMain.Close();
                rkApp.Close();
                rk.Close();
            }
            return item;
        }

        /// <summary>
        /// 从机器区域LocalMachine加载
        /// </summary>
        public static Int32 LoadRegInt(string itemName)
        {
            // Reads a value directly on HKEY_LOCAL_MACHINE\System, outside the application key the
            // other helpers use.
            RegistryKey rkApp = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("System");
            if (rkApp == null)
                return 0;
            try
            {
                // A missing or non-DWord value returns 0, which the caller cannot tell apart from
                // a stored zero.
                return (Int32)rkApp.GetValue(itemName);
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                rkApp.Close();
            }
        }

        /// <summary>
        /// 为属性赋值
        /// </summary>
        /// <param name="ClassInstance">类的实例</param>
        /// <param name="PropertyName">属性名</param>
        /// <param name="Value">待赋的值</param>
        public static bool SetControlProperty(Object ClassInstance, string PropertyName, Object Value)
        {
            // GetType runs outside any try, so a null ClassInstance throws instead of returning
            // false.
            Type ClassType = ClassInstance.GetType();
            PropertyInfo OtherProperty = ClassType.GetProperty(PropertyName);

            // The property must be found both by reflection and through TypeDescriptor; if either
            // lookup fails, nothing is set and false is returned.
            if (OtherProperty != null)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(ClassType);
                PropertyDescriptor OtherPropertyD = pdc.Find(PropertyName, false);
                if (OtherPropertyD != null)
                {
                    try
                    {
                        // The value is assigned as given; any exception from the setter, such as
                        // one caused by a value of the wrong type, becomes false.
                        OtherPropertyD.SetValue(ClassInstance, Value);
                        return true;
                    }
                    catch
                    { return false; }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取指定字段属性值
        /// </summary>
        /// <param name="FieldName">字段名</param>
        public static string GetModelValue(string FieldName, object obj)
        {
            try
            {
                Type Ts = obj.GetType();
                // An unknown FieldName makes GetProperty return null, and the call on that null
                // throws, which the catch turns into an empty string.
                object v = Ts.GetProperty(FieldName).GetValue(obj, null);
                string str = string.Empty;
                // Convert.ToString gives an empty string for a null value, so a null property, an
                // empty one and a failed lookup all return the same result.
                string r = Convert.ToString(v);
                if (string.IsNullOrEmpty(r))
                    str = string.Empty;
                else
                    str = r;
                return str;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 设置指定字段属性值
        /// </summary>
        static public bool SetModelValue(string FieldName, string Value, object obj)
        {
            try
            {
                Type Ts = obj.GetType();
                object v;
                // The text is first converted to the property's declared type, e.g. "42" to the
                // int 42 for an Int32 property; unconvertible text, an unknown name or a read-only
                // property all end in false.
                v = Convert.ChangeType(Value, Ts.GetProperty(FieldName).PropertyType);
                Ts.GetProperty(FieldName).SetValue(obj, v, null);
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// 为所有容器内的控件属性赋值
        /// </summary>
        /// <param name="Container">被赋值的容器</param>
        /// <param name="PropertyName">属性名</param>
        /// <param name="Value">待赋的属性值</param>
        public static bool SetContainerAllProperty(object Container, string PropertyName, Object Value)
        {
            Type ContainerType = Container.GetType();
            // The container qualifies only if it has a public property named Controls; otherwise
            // false is returned.
            PropertyInfo PropertyTrain = ContainerType.GetProperty("Controls");
            if (PropertyTrain != null)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(ContainerType);
                PropertyDescriptor OtherPropertyD = pdc.Find("Controls", false);
                if (OtherPropertyD != null)
                {
                    try
                    {
                        // The Controls value must be a Control.ControlCollection; any other type
                        // fails the cast and returns false.
                        Control.ControlCollection pTrainList = (Control.ControlCollection)OtherPropertyD.GetValue(Container);
                        // Only direct children are visited, not controls nested inside them, and
                        // each child's own result is discarded, so true means the loop finished,
                        // not that every child had the property.
                        foreach (Control tr in pTrainList)
                            SetControlProperty(tr, PropertyName, Value);
                        return true;
                    }
                    catch { return false; }
                }
            }
            return false;
        }

        /// <summary>
        /// 使容器内的控件运行某方法
        /// </summary>
        public static bool RunContainerAllMethod(object Container, string MethodName)
        {
            // A null Parameters array suits methods that take no arguments.
            return RunContainerAllMethod(Container, MethodName, null);
        }

        /// <summary>
        /// 使容器内的控件运行某方法
        /// </summary>
        public static bool RunContainerAllMethod(object Container, string MethodName, object[] Parameters)
        {
            Type ContainerType = Container.GetType();
            PropertyInfo ContainerControl = ContainerType.GetProperty("Controls");
            if (ContainerControl != null)
            {
                PropertyDescriptorCollection ContainerControls = TypeDescriptor.GetProperties(ContainerType);
                PropertyDescriptor ContainerControlD = ContainerControls.Find("Controls", false);
                if (ContainerControlD != null)
                {
                    try
                    {
                        // Same lookup as SetContainerAllProperty: a Controls value that is not a
                        // Control.ControlCollection ends in false.
                        Control.ControlCollection cheer = (Control.ControlCollection)ContainerControlD.GetValue(Container);
                        foreach (Control ch in cheer)
                        {
                            // Each child's result from RunMethod is ignored, so children lacking
                            // the method do not change the true result.
                            RunMethod(ch, MethodName, Parameters);
                        }
                        return true;
                    }
                    catch { return false; }
                }
            }
            return false;
        }

        /// <summary>
        /// 使类的实例调用指定方法
        /// </summary>
        public static bool RunMethod(Object ClassInstance, string MethodName)
        {
            // A null Parameters array suits methods that take no arguments.
            return RunMethod(ClassInstance, MethodName, null);
        }

        /// <summary>
        /// 使类的实例调用指定方法
        /// </summary>
        /// <param name="ClassInstance">实例</param>
        /// <param name="MethodName">方法名</param>
        /// <param name="Parameters">参数列表</param>
        public static bool RunMethod(Object ClassInstance, string MethodName, Object[] Parameters)
        {
            Type ClassType = ClassInstance.GetType();
            // Only public methods are found by name; a null result leads straight to false.
            MethodInfo Method = ClassType.GetMethod(MethodName);
            if (Method != null)
            {
                try
                {
                    // The method's return value is discarded; a wrong argument count or an
                    // exception thrown inside the method becomes false.
                    Method.Invoke(ClassInstance, Parameters);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 返回属性值
        /// </summary>
        /// <param name="ClassInstance">类的实例</param>
        /// <param name="PropertyName">属性名</param>
        public static Object ReturnPropertyResult(Object ClassInstance, string PropertyName)
        {
            Type ClassType = ClassInstance.GetType();
            PropertyInfo OtherProperty = ClassType.GetProperty(PropertyName);

            // Every failure returns the boxed bool false rather than null, so a bool property
            // whose real value is false looks like a failed lookup.
            if (OtherProperty != null)
            {
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(ClassType);
                PropertyDescriptor OtherPropertyD = pdc.Find(PropertyName, false);
                if (OtherPropertyD != null)
                {
                    try
                    {
                        return OtherPropertyD.GetValue(ClassInstance);
                    }
                    catch
                    { return false; }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除指定节点的名称/值康直组分组
        /// </summary>
        public static bool deleteRegBy节点名称(string groupName)
        {
            Microsoft.Win32.RegistryKey rk;
            Microsoft.Win32.RegistryKey rkpNAME;

            // Both levels are opened writable because DeleteSubKeyTree needs write access on the
            // key that holds groupName.
            rk = Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey(Regist_AppName, true);

            rkpNAME = rk.OpenSubKey(groupName, true);

            try
            {
                // DeleteSubKeyTree removes groupName with all its values and subkeys; when the
                // group does not exist, nothing is deleted and true is still returned.
                if (rkpNAME != null)
                    rk.DeleteSubKeyTree(groupName);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
