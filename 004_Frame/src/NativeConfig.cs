/*
 * Keeps an XML file of modules, each identified by a type, a form title and a title, together with
 * the steps recorded under each module, and lets callers query and edit it. The private
 * constructor loads the file into configXml and builds menu_dictonary, a two-level index from a
 * group key (type + fun + formTitle, built by getkey) to title to module node. Each editing method
 * that changes the document saves it to configPath and then calls loadConfig, so the index is
 * rebuilt from the saved file. getXmlNode, getNativeVoList and the step edits go through that
 * index, while delMoudle, isHaveMenu and isHaveStep scan the module list node directly. Static
 * helpers find a control's form, its title, its group key and the control holding the Win32
 * keyboard focus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Frame
{
    public partial class NativeConfig
    {
        /// <summary>
        /// Attribute names read and written on module nodes; title, type and formTitle together
        /// identify one module.
        /// </summary>
        public const string title = "title";
        public const string type = "type";
        public const string formTitle = "formTitle";
        /// <summary>
        /// Attribute names on step nodes and their child elements. step_type and step_formTitle
        /// hold the same names as type and formTitle, but they are applied to step nodes.
        /// </summary>
        public const string step_contrlName = "contrlName";
        public const string step_contrlType = "contrlType";
        public const string step_type = "type";
        public const string step_formTitle = "formTitle";
        public const string step_colName = "colName";
        public const string step_description_showTime = "showTime";
        public const string step_description = "description";
        public const string step_setValue_property = "property";
        public const string step_setValue_value = "value";
        public const string setp_event_eventType = "eventType";
        public const string setp_event_isEndEvent = "isEndEvent";

        /**
         * # 变量说明
         *key: 分组标识（窗体标题+fun+功能模块类型）的标题，值是当前分组的所有菜单的节点列表
         * */
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary;

        /** # 变量说明
* xml配置文件
* */
        private XmlDocument configXml;

        /** # 变量说明
*配置文件的路径
* */
        private string configPath;

        /** # 变量说明
* 配置文件实例化变量
* */
        private static NativeConfig _nativeConfig = null;

        /// <summary>
        /// Static state with no instance behind it; the static constructor sets three of these
        /// fields, and the rest keep their default values.
        /// </summary>
        public static bool is_确定菜单;
        public static string str_当前菜单名称;
        public static string moudle_formTitle;
        public static string moudle_type;
        public static Control currentFormControl;
        public static Point formShowLoaction;
        public static bool is_启用;

        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus for the calling
        /// thread's message queue, or zero if there is none.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        // <summary>
        // 私有构造
        // </summary>
        private NativeConfig()
        {
            // The index, the path and the document must all exist before loadConfig runs, because
            // it clears the first, reads the second and loads into the third.
            menu_dictonary = new Dictionary<string, Dictionary<string, XmlNode>>();
            // The file lives in a Config folder under global_Set.AppStartPath.
            configPath = global_Set.AppStartPath + @"\Config\日志配置文档.xml";
            configXml = new XmlDocument();
            // Loading happens here, so the first getInstance call is the one that reads the file.
            loadConfig();
        }

        // <summary>
        // 获取实例，线程不安全
        // </summary>
        // <returns></returns>
        public static NativeConfig getInstance()
        {
            // The instance is created lazily; later calls reuse it and its already-built index.
            if (_nativeConfig == null)
            {
                _nativeConfig = new NativeConfig();
            }

            return _nativeConfig;
        }

        public static void Load_配置文件()
        {
            // The call is made only for its side effect of creating the singleton, which loads the
            // file early.
            NativeConfig.getInstance();
        }

        // <summary>
        // 加载配置文件中的菜单功能（键：每个菜单的分类（窗体标题+功能模块类型）的标题，值：当前分类下所有菜单结点）
        // </summary>
        private void loadConfig()
        {
            string key;
            Dictionary<string, XmlNode> nodes;
            // Clearing first ensures a reload after an edit keeps no entries for removed or
            // renamed modules.
            menu_dictonary.Clear();
            // If the file is missing, the index stays empty and configXml stays an empty document,
            // so getXmlNode later finds no key.
            if (!File.Exists(configPath))
            {
                return;
            }

            // Load replaces the whole in-memory document with the file's content.
            configXml.Load(configPath);
            foreach (XmlNode node in configXml.SelectNodes(natviveMoudlesXmlNode_1))
            {
                // For example, type "A" and form title "B" give the key "A" + fun + "B", so
                // modules that share type and form title fall into one group.
                key = getkey(node.Attributes[type].Value, node.Attributes[formTitle].Value);
                // A fresh inner dictionary is built for every node, but it is kept only when the
                // key is new. Every module node must carry title, type and formTitle; a missing
                // attribute throws a NullReferenceException.
                nodes = new Dictionary<string, XmlNode>();
                nodes.Add(node.Attributes[title].Value, node);

                if (menu_dictonary.ContainsKey(key))
                {
                    // A second module with the same title in the same group makes Dictionary.Add
                    // throw ArgumentException, which stops the load with the index only partly
                    // built.
                    menu_dictonary[key].Add(node.Attributes[title].Value, node);
                }
                else
                {
                    menu_dictonary.Add(key, nodes);
                }
            }
        }

        // <summary>
        // 删除功能模块
        // </summary>
        // <param name="title"></param>
        // <param name="formTitle"></param>
        // <param name="type"></param>
        // <returns></returns>
        public bool delMoudle(string type, string formTitle, string title)
        {
            // Scans the XML directly rather than the index, so it works even when the index and
            // the document have drifted apart.
            XmlNode node = getMoudlesXmlNode();
            var nodes = node.SelectNodes(nativeMoudle);
            bool flag = false;
            if (nodes.Count <= 0)
            {
                return false;
            }

            foreach (XmlNode noder in nodes)
            {
                // A module is removed only when title, type and formTitle all match; the order of
                // these checks does not affect the result.
                if (noder.Attributes[NativeConfig.title].Value != title)
                {
                    continue;
                }

                if (noder.Attributes[NativeConfig.type].Value != type)
                {
                    continue;
                }

                if (noder.Attributes[NativeConfig.formTitle].Value != formTitle)
                {
                    continue;
                }

                // Only the first match is removed. The file is saved and the index rebuilt, so the
                // title disappears from menu_dictonary.
                noder.ParentNode.RemoveChild(noder);
                configXml.Save(configPath);
                loadConfig();
                flag = true;
                break;
            }

            return flag;
        }

        // <summary>
        // 删除功能步骤中的一个步骤
        // </summary>
        // <param name="formTitle"></param>
        // <param name="title"></param>
        // <param name="nv"></param>
        // <returns></returns>
        public bool delStep(string type, string formTitle, string title, NativeVo nv)
        {
            // getXmlNode throws KeyNotFoundException if the group or title is not in the index, so
            // the module must exist first.
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            var nodes = node.SelectNodes(nativeMenu);
            bool flag = false;
            if (nodes.Count == 0)
            {
                return false;
            }

            foreach (XmlNode node2 in nodes)
            {
                // A missing colName attribute counts as "". It therefore matches nv.colName "" but
                // not a null nv.colName.
                string colName = node2.Attributes[step_colName] != null ? node2.Attributes[step_colName].Value : "";
                if (node2.Attributes[step_contrlName].Value != nv.contrlName)
                {
                    continue;
                }

                if (node2.Attributes[step_type].Value != nv.type)
                {
                    continue;
                }

                if (node2.Attributes[step_formTitle].Value != nv.formTitle)
                {
                    continue;
                }

                if (colName != nv.colName)
                {
                    continue;
                }

                // A matching step is removed only if it has the child element for nv's step kind.
                // The loop has no break, so every matching step of that kind is removed.
                if (nv.getStepType() == StepType.Description && node2.SelectNodes(nativeMenu_step_description).Count > 0)
                {
                    node2.ParentNode.RemoveChild(node2);
                    flag = true;
                }

                if (nv.getStepType() == StepType.SetValue && node2.SelectNodes(nativeMenu_step_setValue).Count > 0)
                {
                    node2.ParentNode.RemoveChild(node2);
                    flag = true;
                }

                //存在Click动作
                if (nv.getStepType() == StepType.Click && node2.SelectNodes(nativeMenu_step_event).Count > 0)
                {
                    node2.ParentNode.RemoveChild(node2);
                    flag = true;
                }
            }

            // Saves and reloads even when nothing was removed; the return value reports whether
            // anything was.
            configXml.Save(configPath);
            loadConfig();
            return flag;
        }

        // <summary>
        // 增加一个步骤
        // </summary>
        // <param name="title"></param>
        // <returns></returns>
        public bool addStep(string type, string formTitle, string title, NativeVo nv)
        {
            // Steps live under a container element below the module node; the first such container
            // is used and created if absent.
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList nodes = node.SelectNodes(nativeMenu_step);
            XmlNode node2;
            if (nodes.Count == 0)
            {
                node2 = configXml.CreateElement(nativeMenu_step);
                node.AppendChild(node2);
            }
            else
            {
                node2 = nodes[0];
            }

            // The new step records the control name, type, form title and control type. colName is
            // written only when non-empty, which matches readers treating a missing colName as "".
            XmlNode node3 = configXml.CreateElement(nativeMenu_step_Name);
            node3.Attributes.Append(CreateAttribute(node3, step_contrlName, nv.contrlName));
            node3.Attributes.Append(CreateAttribute(node3, step_type, nv.type));
            node3.Attributes.Append(CreateAttribute(node3, step_formTitle, nv.formTitle));
            node3.Attributes.Append(CreateAttribute(node3, step_contrlType, nv.contrlType));
            if (nv.colName != null && nv.colName != "")
            {
                node3.Attributes.Append(CreateAttribute(node3, step_colName, nv.colName));
            }

            // Exactly one child element describes what the step does, chosen by nv.getStepType().
            XmlNode node4 = null;
            if (nv.getStepType() == StepType.Description)
            {
                node4 = configXml.CreateElement(nativeMenu_step_description);
                // The show time is stored as the text of the int, and getDescriptionShowTime
                // parses it back.
                node4.Attributes.Append(CreateAttribute(node4, step_description_showTime, nv.description_showTime.ToString()));
                node4.InnerText = nv.description_showMessage;
            }

            if (nv.getStepType() == StepType.SetValue)
            {
                node4 = configXml.CreateElement(nativeMenu_step_setValue);
                node4.Attributes.Append(CreateAttribute(node4, step_setValue_property, nv.setValue_property));
                node4.Attributes.Append(CreateAttribute(node4, step_setValue_value, nv.setValue_value));
            }

            if (nv.getStepType() == StepType.Click)
            {
                node4 = configXml.CreateElement(nativeMenu_step_event);
                node4.Attributes.Append(CreateAttribute(node4, setp_event_eventType, nv.event_eventType));
            }

            // For any other step kind nothing is appended or saved, though a container created
            // above stays in the in-memory document until the next save.
            if (node4 == null)
            {
                return false;
            }

            node3.AppendChild(node4);
            // Appending to the end keeps steps in the order they were added, which is the order
            // getNativeVoList returns them in.
            node2.AppendChild(node3);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /**
         * 更新步骤
         */
        public bool updateStep(string type, string formTitle, string title, NativeVo nv)
        {
            // Steps are matched exactly as in delStep: by control name, type, form title and
            // colName, with a missing colName counting as "".
            XmlNode node = getXmlNode(getkey(type, formTitle), title);
            var nodes = node.SelectNodes(nativeMenu);
            bool flag = false;
            if (nodes.Count == 0)
            {
                return false;
            }

            foreach (XmlNode node2 in nodes)
            {
                //找出具体值
                string colName = node2.Attributes[step_colName] != null ? node2.Attributes[step_colName].Value : "";
                if (node2.Attributes[step_contrlName].Value != nv.contrlName)
                {
                    continue;
                }

                if (node2.Attributes[step_type].Value != nv.type)
                {
                    continue;
                }

                if (node2.Attributes[step_formTitle].Value != nv.formTitle)
                {
                    continue;
                }

                if (colName != nv.colName)
                {
                    continue;
                }

                if (nv.getStepType() == StepType.Description && node2.SelectNodes(nativeMenu_step_description).Count > 0)
                {
                    // Assumes the description child already has a showTime attribute, as addStep
                    // writes one; without it the assignment throws a NullReferenceException.
                    XmlNode description_node = node2.SelectNodes(nativeMenu_step_description).Item(0);
                    description_node.Attributes[step_description_showTime].Value = nv.description_showTime.ToString();
                    description_node.InnerText = nv.description_showMessage;
                    flag = true;
                }

                if (nv.getStepType() == StepType.SetValue && node2.SelectNodes(nativeMenu_step_setValue).Count > 0)
                {
                    XmlNode value_node = node2.SelectNodes(nativeMenu_step_setValue).Item(0);
                    // Only the value is replaced; the stored property name is kept.
                    value_node.Attributes[step_setValue_value].Value = nv.setValue_value;
                    flag = true;
                }
            }

            // Saves and reloads only when a step changed. Click steps have no update branch, so
            // for them the method always returns false.
            if (flag)
            {
                configXml.Save(configPath);
            }
            else
            {
                return false;
            }

            loadConfig();
            return true;
        }

        /**
         * 创建功能模块
         */
        public bool createMoudle(string type, string formTitlte, string title)
        {
            // Nothing checks for an existing module with the same three attributes. A duplicate
            // title in the same group makes the following loadConfig throw in Dictionary.Add.
            XmlNode node = configXml.CreateElement(nativeMoudle);
            node.Attributes.Append(CreateAttribute(node, NativeConfig.title, title));
            node.Attributes.Append(CreateAttribute(node, NativeConfig.formTitle, formTitlte));
            node.Attributes.Append(CreateAttribute(node, NativeConfig.type, type));
            // New modules are appended after the existing ones in the module list node.
            getMoudlesXmlNode().AppendChild(node);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        //        /**
        //* 更新功能模块标题,工具、文档、程序菜单更新标题操作
        //*/
        public bool updateMoudleTitlte(string type, string formTitle, string oldTitle, string newTitle)
        {
            bool flag = false;
            XmlNodeList nodes = getMoudlesXmlNode().SelectNodes(nativeMoudle);
            if (nodes.Count <= 0)
            {
                return false;
            }

            foreach (XmlNode node in nodes)
            {
                // The nested checks require title, type and formTitle to all match; only the first
                // such module is renamed.
                if (node.Attributes[title].Value == oldTitle)
                {
                    if (node.Attributes[NativeConfig.type].Value == type)
                    {
                        if (node.Attributes[NativeConfig.formTitle].Value != formTitle)
                        {
                            continue;
                        }
                        else
                        {
                            // After the save and reload, the index holds the module under newTitle
                            // in the same group key.
                            node.Attributes[title].Value = newTitle;
                            configXml.Save(configPath);
                            loadConfig();
                            flag = true;
                            break;
                        }
                    }
                }
            }

            return flag;
        }

        // <summary>
        // 创建属性
        // </summary>
        // <param name="node"></param>
        // <param name="value"></param>
        // <returns></returns>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                // The attribute must be created by the node's owner document. SetNamedItem
                // replaces any attribute of the same name already on the node, and any exception
                // yields null instead of propagating.
                XmlDocument xmldoc = node.OwnerDocument;
                XmlAttribute xmlAttribute = null;
                xmlAttribute = xmldoc.CreateAttribute(attributeName);
                xmlAttribute.Value = value;
                node.Attributes.SetNamedItem(xmlAttribute);
                return xmlAttribute;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        // <summary>
        // 获取标识
        // </summary>
        // <param name="type"></param>
        // <param name="formTitle"></param>
        // <returns></returns>
        public string getkey(string type, string formTitle)
        {
            // For example, type "T" and form title "F" give "T" + fun + "F". The static getKey
            // builds its key through this method, so both produce matching keys.
            return type + fun + formTitle;
        }

        /**
         * 获取功能模块的功能
         */
        public List<NativeVo> getNativeVoList(string key, string title)
        {
            // Returns one NativeVo per step node in document order. It throws KeyNotFoundException
            // for an unknown key or title, and an empty list when the module has no steps.
            List<NativeVo> list = new List<NativeVo>();
            XmlNode node = getXmlNode(key, title);
            var nodes = node.SelectNodes(nativeMenu);
            NativeVo nLative;
            foreach (XmlNode node2 in nodes)
            {
                nLative = new NativeVo();
                nLative.contrlName = node2.Attributes[step_contrlName].Value;
                nLative.type = node2.Attributes[step_type].Value;
                nLative.formTitle = node2.Attributes[step_formTitle].Value;
                nLative.colName = node2.Attributes[step_colName] != null ? node2.Attributes[step_colName].Value : "";
                // Fields for step kinds the node does not have come back as "" (or 100 for the
                // show time), so the vo shows which kind it is by which fields are filled.
                nLative.description_showMessage = getStepDescription(node2);
                nLative.description_showTime = getDescriptionShowTime(node2);
                nLative.setValue_property = getSetValueProperty(node2);
                nLative.setValue_value = getSetValueValue(node2);
                nLative.event_eventType = getEventType(node2);
                // contrlType is required on every step; a step without it throws a
                // NullReferenceException here.
                nLative.contrlType = node2.Attributes[step_contrlType].Value;
                list.Add(nLative);
            }

            return list;
        }

        // <summary>
        // 判断是否有菜单
        // 工具、文档、程序标题
        // title （菜单名、子级菜单名）
        // formTitle（窗体标题）
        // type （工具、文档、程序类型）
        // </summary>
        // <param name="type"></param>
        // <returns></returns>
        public bool isHaveMenu(string title, string formTitle, string type)
        {
            // This overload scans the document, not the index. Its parameter order (title,
            // formTitle, type) differs from delMoudle's (type, formTitle, title).
            XmlNode node = getMoudlesXmlNode();
            var nodes = node.SelectNodes(nativeMoudle);
            bool flag = false;
            if (nodes.Count <= 0)
            {
                return false;
            }

            foreach (XmlNode node2 in nodes)
            {
                if (node2.Attributes[NativeConfig.title].Value != title)
                {
                    continue;
                }

                if (node2.Attributes[NativeConfig.type].Value != type)
                {
                    continue;
                }

                if (node2.Attributes[NativeConfig.formTitle].Value.Equals(formTitle))
                {
                    flag = true;
                    break;
                }
            }

            return flag;
        }

        /**
           * 判断指定的窗体是否有指定的功能
           * @param ft 窗体标题
           * @param title 菜单功能名（多级菜单用>分割）
           * @return
           */
        public bool isHaveStep(string title, string ft, string type)
        {
            // Returns true only when a module matches all three attributes and its first step
            // container holds at least one step; containers after the first are not examined.
            XmlNode node = getMoudlesXmlNode();
            var nodes = node.SelectNodes(nativeMoudle);
            bool flag = false;
            if (nodes.Count <= 0)
            {
                return false;
            }

            foreach (XmlNode noder in nodes)
            {
                if (noder.Attributes[NativeConfig.title].Value != title)
                {
                    continue;
                }

                if (noder.Attributes[NativeConfig.type].Value != type)
                {
                    continue;
                }

                if (noder.Attributes[NativeConfig.formTitle].Value != ft)
                {
                    continue;
                }

                if (noder.SelectNodes(nativeMenu_step).Count == 0)
                {
                    continue;
                }

                if (noder.SelectNodes(nativeMenu_step).Item(0).SelectNodes(nativeMenu_step_Name).Count == 0)
                {
                    continue;
                }

                flag = true;
                break;
            }

            return flag;
        }

        /**
         * 判断功能模块是否存在
         */
        public bool isHaveMenu(string key)
        {
            // Checks the index only, so it reflects the file as of the last loadConfig.
            return menu_dictonary.ContainsKey(key);
        }

        /**
         * 获取功能模块的功能列表
         */
        public List<string> getMenutItems(string key)
        {
            // Returns the titles in the group in dictionary enumeration order, or an empty list
            // when the key is unknown.
            List<string> list = new List<string>();
            if ((menu_dictonary.ContainsKey(key)) && (menu_dictonary[key].Keys.Count != 0))
            {
                foreach (string str in menu_dictonary[key].Keys)
                {
                    list.Add(str);
                }
            }

            return list;
        }

        private XmlNode getMoudlesXmlNode()
        {
            // XmlNodeList's indexer returns null when nothing matched, and callers that use the
            // result then throw a NullReferenceException.
            return configXml.SelectNodes(natviveMenuModuleXmlNode_1)[0];
        }

        /**
         * 根据key,title 获取指定的XmlNode
         */
        public XmlNode getXmlNode(string key, string title)
        {
            // Both lookups use the Dictionary indexer, which throws KeyNotFoundException for an
            // unknown key or title.
            Dictionary<string, XmlNode> section_dictionary = menu_dictonary[key];
            return section_dictionary[title];
        }

        /**
         * 步骤的控件名
         */
        public string getStepControlName(XmlNode xmlNode)
        {
            return xmlNode.Attributes[step_contrlName].Value;
        }

        /**
         * 步骤的控件中的项
         */
        public string getStepColName(XmlNode xmlNode)
        {
            // Returns null when colName is absent, whereas getNativeVoList and the step matching
            // use "".
            if (xmlNode.Attributes[step_colName] == null)
            {
                return null;
            }

            return xmlNode.Attributes[step_colName].Value;
        }

        /**
  * 步骤上的描述消息的 显示时间
  */
        public int getDescriptionShowTime(XmlNode xmlNode)
        {
            XmlNodeList nodes = xmlNode.SelectNodes(nativeMenu_step_description);
            // Without a description, or without its showTime attribute, the show time defaults to
            // 100; otherwise DataType.strToInt converts the stored text.
            if (nodes.Count == 0 || nodes[0].Attributes[step_description_showTime] == null)
            {
                return 100;
            }
            else
            {
                return DataType.strToInt(nodes[0].Attributes[step_description_showTime].Value);
            }
        }
        /**
      * 判断步骤上的描述
      */
        public bool isDescription(XmlNode xmlNode)
        {
            XmlNodeList nodes = xmlNode.SelectNodes(nativeMenu_step_description);
            if (nodes.Count == 0)
            {
                return false;
            }

            // A description element with empty text counts as no description.
            if (nodes[0].InnerText == "")
            {
                return false;
            }

            return true;
        }

        /**
          * 步骤上的描述消息
          */
        public string getStepDescription(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(nativeMenu_step_description).Count == 0)
            {
                return "";
            }
            else
            {
                return xmlNode.SelectNodes(nativeMenu_step_description).Item(0).InnerText;
            }
        }

        /**
         * 是否有赋值动作
         */
        public bool isSetValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(nativeMenu_step_setValue).Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /**
  * 是否有事件动作
  */
        public bool isEvent(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes(nativeMenu_step_event).Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /**
         * 获取功能模块中有定义的事件类型
         */
        public string getEventType(XmlNode xmlNode)
        {
            // Returns "" when the step has no event child. An event child without eventType makes
            // GetNamedItem return null, and reading Value then throws.
            if (xmlNode.SelectNodes(nativeMenu_step_event).Count == 0)
            {
                return "";
            }

            return (xmlNode.SelectNodes(nativeMenu_step_event).Item(0).Attributes.GetNamedItem(setp_event_eventType)).Value;
        }

        public bool getIsEndEvent(XmlNode xmlNode)
        {
            // Expects the step to have an event child, since Item(0) is null otherwise; isEvent
            // can check this first. bool.Parse accepts "true" or "false" in any case and throws
            // FormatException for other text.
            if (xmlNode.SelectNodes(nativeMenu_step_event).Item(0).Attributes.GetNamedItem(setp_event_isEndEvent) != null)
            {
                return bool.Parse((xmlNode.SelectNodes(nativeMenu_step_event).Item(0).Attributes.GetNamedItem(setp_event_isEndEvent)).Value);
            }

            return false;
        }

        /**
         * 获取功能模块中 赋值操作的 控件属性
         */
        public string getSetValueProperty(XmlNode xmlNode)
        {
            // Returns "" without a set-value child; the child must carry the property attribute,
            // or reading Value throws.
            if (xmlNode.SelectNodes(nativeMenu_step_setValue).Count == 0)
            {
                return "";
            }

            return (xmlNode.SelectNodes(nativeMenu_step_setValue).Item(0).Attributes.GetNamedItem(step_setValue_property)).Value;
        }

        /**
         * 获取功能模块中赋值操作的属性的值
         */
        public string getSetValueValue(XmlNode xmlNode)
        {
            // Same rules as getSetValueProperty, reading the value attribute instead.
            if (xmlNode.SelectNodes(nativeMenu_step_setValue).Count == 0)
            {
                return "";
            }

            return (xmlNode.SelectNodes(nativeMenu_step_setValue).Item(0).Attributes.GetNamedItem(step_setValue_value)).Value;
        }

        /**
 *返回当前窗体
 */
        public static Control getCurrentForm(Control c)
        {
            // FindForm returns the Form that contains the control, or null if there is none.
            return c.FindForm();
        }

        /**
        * 修改 窗体 标题的 查找方法
        * 获取当前窗体
        */
        public static string getFormTitle(Control formControl)
        {
            // Falls back to the grandparent's text. For example, a control with empty Text inside
            // a panel inside a form titled "X" yields "X"; it returns "" without a grandparent.
            if (formControl.Text != "")
            {
                return formControl.Text;
            }

            if (formControl.Parent == null)
            {
                return "";
            }

            if (formControl.Parent.Parent == null)
            {
                return "";
            }

            return formControl.Parent.Parent.Text;
        }

        /**
        * 获取窗体标识
        */
        public static string getKey(Control formControl)
        {
            // A null control gives "", not a key.
            if (formControl == null)
            {
                return "";
            }

            string formtype = "";
            // ToString on a Type gives its full name with namespace, so forms of different classes
            // get different keys.
            formtype = formControl.GetType().ToString();
            // The cast throws InvalidCastException unless formControl is an FrmBaseFrame, so only
            // such forms get a key.
            FrmBaseFrame baseFrame = (FrmBaseFrame)formControl;
            return NativeConfig.getInstance().getkey(formtype, getFormTitle(formControl));
        }

        public static Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            // Zero means no window on this thread's queue has focus, and null is returned.
            if (focusedHandle != IntPtr.Zero)
            {
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
            }

            return focusedControl;
        }


        /// <summary>
        /// Runs once before the first use of NativeConfig, giving the two flags false and the menu
        /// name an empty string.
        /// </summary>
        static NativeConfig()
        {
            is_确定菜单 = false;
            str_当前菜单名称 = "";
            is_启用 = false;
        }
    }
}
