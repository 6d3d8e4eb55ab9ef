/*
 * Keeps the rights definitions in an encrypted XML file and mirrors their IDs in the database
 * table S_SYS_OPERATOR_ALL_RIGHT. The decrypted document is held in a static field shared by every
 * instance. The constructor loads it once, and Insert, Update, Delete and UpdateLocation each edit
 * that in-memory document and then write an encrypted copy back to the file. Queries turn the
 * document into a DataSet through an XSD schema, filter it with DataTable.Select and sort it on
 * 菜单顺序. Per-operator and per-role queries first fetch the allowed 权限IDs from the database, then
 * pick the matching rows from the full menu set. Compare adds to the database any 权限ID that the
 * file holds but the table lacks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Frame.Database;
using System.Xml;

namespace Parameters
{
    /// <summary>
    /// 权限设定数据访问
    /// </summary>
    public class db_Right : Frame.Database.base_db
    {
        /// <summary>
        /// Key handed to Frame.SymmetryCrypt by both Add_Pass and Dec_Pass, so the file WriteRight
        /// produces can only be read back with the same key.
        /// </summary>
        string pword;
        /// <summary>
        /// Decrypted rights document shared by all instances in the process; it stays null until
        /// the first ReadRight, and ReadRight_重新读文件 replaces it.
        /// </summary>
        private static XmlDocument DocRight;
        /// <summary>
        /// Operator whose rights OperatorAllRight currently holds; SelectOperatorRightByCond
        /// compares the next caller's ID against it to decide whether to rebuild.
        /// </summary>
        private static string LastOperatorID;
        /// <summary>
        /// Static cache of the full, sorted menu set for LastOperatorID, shared by all instances.
        /// </summary>
        private static System.Data.DataSet OperatorAllRight;

        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Right()
        {
            // Dec_Pass decrypts with this key, so it has to be the key the file was written with.
            pword = "RIGHT_FILE_KEY_PLACEHOLDER";//加密密钥
            // Loads the file only if DocRight is still null; ReadRight has no try, so a missing or
            // unreadable file makes the constructor itself throw.
            this.ReadRight();
        }

        #region 写权限表文件
        /// <summary>
        /// 写权限表文件
        /// </summary>
        /// <param name="tmp">XmlDocument对象</param>
        /// <returns>写入成功返回true,否则返回false</returns>
        private bool WriteRight(XmlDocument tmp)
        {
            // The target path is read on every write, so a change to global_Set.xml_RightFile
            // redirects later saves but does not reload DocRight.
            string strRightFile = Frame.global_Set.xml_RightFile;
            try
            {
                // Works on a copy made through InnerXml so that encrypting the root below leaves
                // the shared DocRight decrypted for later queries.
                XmlDocument objDoc = new XmlDocument();
                objDoc.InnerXml = tmp.InnerXml;
                //加密数据
                objDoc.DocumentElement.InnerXml = Add_Pass(objDoc.DocumentElement.InnerXml);
                // After encryption the root holds a single text value in place of its child
                // elements, which is the form ReadRight expects to decrypt.
                objDoc.Save(strRightFile);
                return true;
            }
            catch
            {
                // Any failure (bad path, encryption, disk) becomes false; callers only see the
                // boolean.
                return false;
            }
        }
        #endregion
        #region 读取权限表文件
        /// <summary>
        /// 读取权限表文件
        /// </summary>
        /// <returns>权限表XmlDocument对象</returns>
        private XmlDocument ReadRight()
        {
            string strRightFile = Frame.global_Set.xml_RightFile;
            // Lazy load: once DocRight is set, later calls return the cached document even if the
            // file changes on disk; only ReadRight_重新读文件 reloads it.
            if (DocRight == null)
            {
                DocRight = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched during Load.
                DocRight.XmlResolver = null;
                DocRight.Load(strRightFile);
                //解密数据
                DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);
            }
            return DocRight;
        }
        #endregion

        #region 读取权限表文件----重新读取
        /// <summary>
        /// 重新读取权限表文件
        /// </summary>
        /// <returns>权限表XmlDocument对象</returns>
        public XmlDocument ReadRight_重新读文件()
        {
            string strRightFile;
            // Replaces the shared document unconditionally but does not clear OperatorAllRight, so
            // the per-operator cache keeps rows built from the old document until a forced read or
            // a change of operator.
            DocRight = new XmlDocument();
            strRightFile = Frame.global_Set.xml_RightFile;

            DocRight.XmlResolver = null;
            DocRight.Load(strRightFile);
            DocRight.DocumentElement.InnerXml = Dec_Pass(DocRight.DocumentElement.InnerXml);
            return DocRight;

        }
        #endregion

        #region 全部增加、删除、更改、查询

        #region 增加权限
        /// <summary>
        /// 增加权限
        /// </summary>
        /// <param name="obj1">权限对象</param>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool Insert(o_Right obj1)
        {
            try
            {
                // The record layout comes from o_Right's non-public instance fields. Each field
                // name minus its first character serves as both the element name and the property
                // read through ReturnPropertyResult; for example, a field "_权限ID" gives the
                // element <权限ID>.
                Type objType = typeof(Parameters.o_Right);//反射对象,取得对象信息
                System.Reflection.FieldInfo[] objInfo = objType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                XmlDocument doc;
                XmlNode objParent;
                System.Xml.XmlNode objNode;

                string strWord;
                doc = ReadRight();
                // The new record element is built detached and is attached to the root only after
                // every field has been filled in.
                objParent = doc.CreateNode(XmlNodeType.Element, "权限设定信息", "");

                // New ID is the largest existing ID plus one, and it is set on obj1 before the
                // fields are read, so the new ID is written and the caller sees it. Existing IDs
                // 3, 7 and 12 give 13; a file with none gives 1.
                obj1.权限ID = this.GetMaxID() + 1;
                //增加权限ID
                for (int i = 0; i < objInfo.Length; i++)
                {
                    objNode = doc.CreateNode(XmlNodeType.Element, objInfo[i].Name.Substring(1), "");
                    // A null property result would throw on ToString; the catch then turns that
                    // into false.
                    strWord = Frame.CommonX.ReturnPropertyResult(obj1, objInfo[i].Name.Substring(1)).ToString();
                    // An empty value still produces its element, left empty, so each record
                    // carries one element per field.
                    if (strWord != "")
                    {
                        objNode.InnerText = strWord;
                    }
                    objParent.AppendChild(objNode);
                }
                // New records are appended at the end of the root; display order comes from 菜单顺序,
                // not from file position.
                doc.DocumentElement.AppendChild(objParent);
                // The file is saved before the database row is inserted, so if the insert fails
                // the file already holds the new right while the method returns false.
                if (WriteRight(doc))
                {
                    // Registers the new ID in S_SYS_OPERATOR_ALL_RIGHT; the per-operator queries
                    // only return rights that appear in that table.
                    return Frame.Database.base_db.dbFunction.ExecuteSQL("insert into S_SYS_OPERATOR_ALL_RIGHT(权限ID)  values('" + obj1.权限ID.ToString() + "')");
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 修改权限
        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="obj1">权限对象</param>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool Update(o_Right obj1)
        {
            try
            {
                Type objType = typeof(Parameters.o_Right);//反射对象,取得对象信息
                System.Reflection.FieldInfo[] objInfo = objType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                XmlDocument doc;
                XmlNode objDelNode = null, objParent = null;
                XmlNode objNode;

                string strWord;
                doc = ReadRight();
                // The "//" XPath searches the whole document for the first 权限设定信息 whose 权限ID child
                // text equals the ID as text.
                objDelNode = doc.DocumentElement.SelectSingleNode("//权限设定信息[权限ID='" + obj1.权限ID.ToString() + "']");

                if (objDelNode == null)
                {
                    //没有此ID
                    return false;
                }
                // RemoveChild on the root only accepts a direct child of the root; a record nested
                // deeper would throw and the catch returns false.
                doc.DocumentElement.RemoveChild(objDelNode);
                // The record is rebuilt from every field of obj1 rather than merged, so any field
                // left empty in obj1 becomes an empty element. The replaced record moves to the
                // end of the root, and the database is not touched because the ID is unchanged.
                objParent = doc.CreateNode(XmlNodeType.Element, "权限设定信息", "");

                for (int i = 0; i < objInfo.Length; i++)
                {
                    objNode = doc.CreateNode(XmlNodeType.Element, objInfo[i].Name.Substring(1), "");
                    strWord = Frame.CommonX.ReturnPropertyResult(obj1, objInfo[i].Name.Substring(1)).ToString();
                    if (strWord != "")
                    {
                        objNode.InnerText = strWord;
                    }
                    objParent.AppendChild(objNode);
                }
                doc.DocumentElement.AppendChild(objParent);
                if (WriteRight(doc))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 删除权限
        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="str_ID_Value">权限ID</param>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool Delete(string str_ID_Value)
        {
            try
            {
                int iID;
                // The ID must parse as an int before it reaches the XPath and the SQL; "abc"
                // returns false without changing anything.
                if (!int.TryParse(str_ID_Value, out iID))
                    return false;
                XmlDocument doc = ReadRight();
                XmlNode objNode;
                string strSQL;
                // The XPath compares text, so " 5" passes TryParse (surrounding spaces are
                // allowed) but matches no record whose text is "5", and the method returns false.
                objNode = doc.DocumentElement.SelectSingleNode("//权限设定信息[权限ID='" + str_ID_Value + "']");
                if (objNode == null)
                    return false;

                doc.DocumentElement.RemoveChild(objNode);
                // The SQL is built before the write, but it runs only after the file has been
                // saved without the record.
                strSQL = "delete from S_SYS_OPERATOR_ALL_RIGHT where 权限ID=" + str_ID_Value;
                if (WriteRight(doc))
                {
                    return Frame.Database.base_db.dbFunction.ExecuteSQL(strSQL);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 删除权限
        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="str_Cond">条件</param>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool DeleteByCond(string str_Cond)
        {
            return false;
        }
        #endregion

        #region 更改位置
        /// <summary>
        /// 更改位置
        /// </summary>
        /// <param name="sRightID">权限ID</param>
        /// <param name="newX">新的X坐标</param>
        /// <param name="newY">新的Y坐标</param>
        /// <returns>如果成功返回true,否则返回false</returns>
        public bool UpdateLocation(string sRightID, int newX, int newY)
        {
            try
            {
                XmlDocument doc = ReadRight();
                XmlNode objNode;
                // sRightID is not checked here and goes straight into the XPath; an ID with no
                // record returns false.
                objNode = doc.DocumentElement.SelectSingleNode("//权限设定信息[权限ID='" + sRightID + "']");
                if (objNode == null)
                    return false;

                XmlNode nodeX = objNode.SelectSingleNode("按钮坐标_X");
                XmlNode nodeY = objNode.SelectSingleNode("按钮坐标_Y");
                // A record lacking either coordinate element is left unchanged.
                if (nodeX == null || nodeY == null)
                    return false;

                // DocRight is changed in place, so queries see the new position at once, even
                // before the write below.
                nodeX.InnerText = newX.ToString();
                nodeY.InnerText = newY.ToString();

                return WriteRight(doc);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 选择全部权限
        /// <summary>
        /// 选择全部权限
        /// </summary>
        public System.Data.DataSet SelectAll()
        {
            // Whole file as one sorted table, or null when it has no records or cannot be read.
            return this.AllMenuInXML();
        }
        #endregion

        #region 选择某一条件相关权限
        /// <summary>
        /// 选择某一条件相关权限
        /// </summary>
        /// <param name="strCond">条件</param>
        public System.Data.DataSet SelectByCondition(string strCond)
        {
            return this.AllMenuInXML(strCond);
        }
        #endregion

        #region 选择某一权限ID的权限
        /// <summary>
        /// 选择某一权限ID的权限
        /// </summary>
        /// <param name="str_权限ID">权限ID</param>
        public System.Data.DataSet Select_oByID(string str_权限ID)
        {

            // The ID goes unquoted into a DataTable filter; for example, "7" gives "[权限ID]=7".
            return this.AllMenuInXML("[权限ID]=" + str_权限ID);
        }
        #endregion

        #region 选择某类型的权限
        /// <summary>
        /// 选择某类型的权限
        /// </summary>
        /// <param name="strType">类型</param>
        /// <param name="strRoleID">角色ID</param>
        public System.Data.DataSet SelectByCond(string strType, string strRoleID)
        {
            // Without a role, every right of the category comes from the file; with a role, only
            // the rights listed for it in Role_Right are returned.
            if (strRoleID == null || strRoleID == "")
            {
                string strCond = "[权限类别]='" + strType + "'";
                return this.AllMenuInXML(strCond);
            }
            else
            {
                string strCond = "[权限类别]='" + strType + "'";
                return this.SelectRoleRightByCond(strRoleID, strCond);
            }
        }
        #endregion

        #region 选择某类型的权限
        /// <summary>
        /// 选择某类型的权限
        /// </summary>
        /// <param name="strType">类型</param>
        public System.Data.DataSet SelectByType(string strType)
        {
            string strCond = "[权限类别]='" + strType + "'";
            return this.AllMenuInXML(strCond);

        }
        #endregion

        #region 按类型名称+登录用户，取权限
        /// <summary>
        /// 按条件选择权限
        /// </summary>
        /// <param name="strcond">条件</param>
        public System.Data.DataSet SelectByTypeName(string strcond)
        {
            return this.AllMenuInXML(strcond);
        }

        /// <summary>
        /// Same split as SelectByCond, but the operator branch uses only BASE_OperatorRight,
        /// leaving out rights the operator gets through roles, and it bypasses the static cache.
        /// </summary>
        public System.Data.DataSet SelectByOperator(string strType, string strOperatorID)
        {
            if (strOperatorID == null || strOperatorID == "")
            {
                string strCond = "[权限类别]='" + strType + "'";
                return this.AllMenuInXML(strCond);
            }
            else
            {
                string strCond = "[权限类别]='" + strType + "'";
                return this.SelectOnlyOperatorRightByCond(strOperatorID, strCond);
            }

        }
        #endregion
        #endregion


        #region 重写父类的方法
        #region 根据权限得到菜单
        /// <summary>
        /// 得到所有的菜单
        /// </summary>
        public System.Data.DataSet AllMenuInXML()
        {
            // A null condition is replaced by "1=1" below, so all records are returned.
            return this.AllMenuInXML(null);
        }
        /// <summary>
        /// 得到所有的菜单
        /// </summary>
        /// <param name="str_Cond">条件</param>
        /// <returns>成功返回菜单,否则返回null</returns>
        private System.Data.DataSet AllMenuInXML(string str_Cond)
        {
            try
            {
                System.Data.DataSet dsAll = null;
                // The document is serialised to memory because DataSet.ReadXml reads from a
                // stream; it saves DocRight, which holds the decrypted form.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                XmlDocument doc;
                System.Data.DataRow[] drResult;
                doc = ReadRight();
                doc.Save(stream);
                // Rewinds the stream so ReadXml starts from the beginning of what Save just wrote.
                stream.Position = 0;
                dsAll = new System.Data.DataSet();
                // The schema is read before the data so that columns get their declared types.
                // Without it every column is a string, and numeric filters and the sort on 菜单顺序
                // would compare text.
                dsAll.ReadXmlSchema(System.IO.Path.Combine(Frame.global_Set.AppStartPath, "设定信息", "菜单定义.xsd"));
                dsAll.ReadXml(stream);
                // No records gives null rather than an empty set, which is why every caller checks
                // for null.
                if (dsAll == null || dsAll.Tables[0].Rows.Count < 1)
                {
                    return null;
                }

                System.Data.DataRow objInput;
                System.Data.DataTable dtaOutput;
                System.Data.DataSet dsOutput;
                if (str_Cond == null || str_Cond == "")
                {
                    // "1=1" is a filter that every row satisfies.
                    str_Cond = "1=1";
                }
                // Clone copies the columns and their types but no rows; each matching row is
                // copied in through ItemArray because a DataRow can belong to only one table.
                dtaOutput = dsAll.Tables[0].Clone();
                // Filters and sorts ascending on 菜单顺序. A malformed filter throws, and the catch
                // below turns that into null.
                drResult = dsAll.Tables[0].Select(str_Cond, "菜单顺序");

                if (drResult == null || drResult.Length < 1)
                    return null;
                else
                {
                    for (int i = 0; i < drResult.Length; i++)
                    {
                        objInput = dtaOutput.NewRow();
                        objInput.ItemArray = drResult[i].ItemArray;
                        dtaOutput.Rows.Add(objInput);
                    }
                    if (dtaOutput == null || dtaOutput.Rows.Count < 1)
                    {
                        return null;
                    }
                    dsOutput = new System.Data.DataSet();
                    dsOutput.Tables.Add(dtaOutput);

                    return dsOutput;
                }
            }
            catch
            {
                // Any failure, such as a missing schema file or a bad filter, yields null and so
                // looks the same as "no match".
                return null;
            }
        }
        #endregion


        #region 根据权限得到菜单
        /// <summary>
        /// 得到所有的菜单信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>如果成功返回MenuDom,否则返回null</returns>
        public System.Data.DataSet SelectAllMenu(string strOperatorID)
        {
            // "1=1" selects every row but still returns a new sorted copy, while a null condition
            // returns the cached set itself.
            return this.SelectOperatorRightByCond(strOperatorID, "1=1");
        }
        #endregion

        #region 根据权限得到用户权限
        /// <summary>
        /// 得到所有的菜单信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>如果成功返回MenuDom,否则返回null</returns>
        public System.Data.DataSet SelectAllByOperator(string strOperatorID)
        {
            // A null condition hands back the static OperatorAllRight object itself, so changes
            // the caller makes to it change the cache.
            return this.SelectOperatorRightByCond(strOperatorID, null);
        }

        public System.Data.DataSet SelectAllByOperator_强制读取(string strOperatorID)
        {
            // Forces the cache to be rebuilt from the database even when the operator is
            // unchanged.
            return this.SelectOperatorRightByCond(strOperatorID, null, true);
        }

        /// <summary>
        /// 得到所有的菜单信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <returns>如果成功返回MenuDom,否则返回null</returns>
        public System.Data.DataSet SelectRoleRight(string strOperatorID)
        {
            // Only role-derived rights are included, and the result is rebuilt on each call
            // instead of being cached.
            return this.SelectOperatorRoleRightByCond(strOperatorID, "1=1");
        }
        #endregion

        #region 根据级数得到菜单
        /// <summary>
        /// 根据级数得到菜单
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="iLevel">级数</param>
        /// <param name="programName">程序集</param>
        /// <returns>如果成功返回MenuDom,否则返回null</returns>
        public System.Data.DataSet SelectMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            string strCond;
            // Builds the filter in pieces; for example, iLevel 2 and programName "Main.dll" give
            // "菜单层次=2 and DLL名称  ='Main.dll'".
            string[] temp = new string[5];
            temp[0] = "菜单层次=";
            temp[1] = iLevel.ToString();
            temp[2] = " and DLL名称  ='";
            temp[3] = programName;
            temp[4] = "'";
            strCond = string.Concat(temp);
            return this.SelectOperatorRightByCond(strOperatorID, strCond);
        }
        #endregion

        #region 根据权限的父ID得到菜单
        /// <summary>
        /// 根据权限的父ID得到菜单
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="iParentID">权限的父ID</param>
        /// <returns>如果成功返回System.Data.DataSet,否则返回null</returns>
        public System.Data.DataSet SelectMenuByParent(string strOperatorID, int iParentID)
        {
            // Example: iParentID 5 gives the filter 上级菜单ID=5.
            string strCond = "上级菜单ID=" + iParentID;
            return this.SelectOperatorRightByCond(strOperatorID, strCond);
        }
        #endregion

        #region 根据条件选择权限信息
        /// <summary>
        /// 根据条件选择权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="str_Cond">条件</param>
        /// <param name="is强制读取">是否强制重新读取</param>
        /// <returns>如果成功返回DataSet,否则返回null</returns>
        public System.Data.DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond, bool is强制读取)
        {
            // Rebuilds the cache when it is empty, when forced, or when a different operator asks.
            // For example, A then A reuses it, A then B rebuilds it, and B then B with is强制读取
            // rebuilds again.
            if (OperatorAllRight == null || is强制读取 == true)
            {
                OperatorAllRight = this.CreateFullMenu(this.SelectAllMenuID(strOperatorID), "");
            }
            else
            {
                // Any difference in the ID text, such as "7" against "07", counts as another
                // operator.
                if (string.Compare(strOperatorID, LastOperatorID) != 0)
                {
                    OperatorAllRight = this.CreateFullMenu(this.SelectAllMenuID(strOperatorID), "");
                }

            }

            // Updated even when the rebuild yields null; because a null cache always triggers a
            // rebuild, the same operator is looked up again on the next call.
            LastOperatorID = strOperatorID;
            if (OperatorAllRight == null)
                return null;

            #region 根据条件查询权限
            System.Data.DataRow[] drResult;
            System.Data.DataSet dsOutput = new System.Data.DataSet();
            System.Data.DataTable dtaOutput;
            System.Data.DataRow objRow;

            // An empty condition returns the cached set itself, not a copy.
            if (str_Cond == null || str_Cond == "")
                return OperatorAllRight;

            dtaOutput = OperatorAllRight.Tables[0].Clone();
            // Filtering works on the cached set, so the cache is never narrowed by a condition.
            drResult = OperatorAllRight.Tables[0].Select(str_Cond, "菜单顺序");
            // No matching rows gives null rather than an empty set.
            if (drResult == null || drResult.Length < 1)
                return null;

            for (int i = 0; i < drResult.Length; i++)
            {
                DataRow objInput = drResult[i];
                objRow = dtaOutput.NewRow();
                objRow.ItemArray = objInput.ItemArray;
                dtaOutput.Rows.Add(objRow);
            }

            dsOutput.Tables.Add(dtaOutput);

            return dsOutput;
            #endregion
        }
        #endregion



        /// <summary>
        /// 带着权限ID,查询某条件下是的权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="str_Cond">条件</param>
        /// <returns>如果成功返回DataSet,否则返回null</returns>
        public System.Data.DataSet SelectOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            // Cached path: only an operator change or an empty cache triggers a database query.
            return SelectOperatorRightByCond(strOperatorID, str_Cond, false);
        }

        #region 根据条件选择权限角色信息
        /// <summary>
        /// 根据条件选择权限角色信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="str_Cond">条件</param>
        /// <returns>如果成功返回DataSet,否则返回null</returns>
        private System.Data.DataSet SelectOperatorRoleRightByCond(string strOperatorID, string str_Cond)
        {
            System.Data.DataSet dstAllRight = null;
            System.Data.DataRow objRightData;
            System.Data.DataRow[] drResult;

            // The set is built fresh from the database on every call; unlike
            // SelectOperatorRightByCond, it is not cached.
            dstAllRight = this.CreateFullMenu(this.SelectRightRoleMenuID(strOperatorID), "");
            if (dstAllRight == null)
                return null;

            #region 根据条件查询权限
            System.Data.DataRow objInput;
            System.Data.DataSet dsOutput;
            System.Data.DataTable dtaOutput;

            // Without a condition the freshly built set is returned as it is, already sorted by
            // CreateFullMenu.
            if (str_Cond == null || str_Cond == "")
            {
                return dstAllRight;
            }

            // The filtered rows are copied into a clone so the result is independent of
            // dstAllRight.
            dtaOutput = dstAllRight.Tables[0].Clone();
            drResult = dstAllRight.Tables[0].Select(str_Cond, "菜单顺序");

            if (drResult == null || drResult.Length < 1)
                return null;

            for (int i = 0; i < drResult.Length; i++)
            {
                objInput = drResult[i];
                objRightData = dtaOutput.NewRow();
                objRightData.ItemArray = objInput.ItemArray;
                dtaOutput.Rows.Add(objRightData);
            }

            dsOutput = new System.Data.DataSet();
            dsOutput.Tables.Add(dtaOutput);
            return dsOutput;
            #endregion
        }
        #endregion

        #region 只根据用户取权限
        /// <summary>
        /// 根据条件选择权限信息
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        /// <param name="str_Cond">条件</param>
        /// <returns>如果成功返回DataSet,否则返回null</returns>
        private System.Data.DataSet SelectOnlyOperatorRightByCond(string strOperatorID, string str_Cond)
        {
            System.Data.DataSet dstAllRight = null;
            System.Data.DataRow objRightData;
            System.Data.DataRow[] drResult;

            // Only rights assigned directly to the operator in BASE_OperatorRight are used; role
            // rights are not merged in.
            dstAllRight = this.CreateFullMenu(this.SelectOperatorMenuID(strOperatorID), "");
            if (dstAllRight == null)
                return null;

            #region 根据条件查询权限
            System.Data.DataRow objInput;
            System.Data.DataSet dsOutput;
            System.Data.DataTable dtaOutput;

            if (str_Cond == null || str_Cond == "")
            {
                return dstAllRight;
            }

            // Same filter-and-copy step as in the other selectors, sorted on 菜单顺序.
            dtaOutput = dstAllRight.Tables[0].Clone();
            drResult = dstAllRight.Tables[0].Select(str_Cond, "菜单顺序");
            if (drResult == null || drResult.Length < 1)
                return null;

            for (int i = 0; i < drResult.Length; i++)
            {
                objInput = drResult[i];
                objRightData = dtaOutput.NewRow();
                objRightData.ItemArray = objInput.ItemArray;
                dtaOutput.Rows.Add(objRightData);
            }

            dsOutput = new System.Data.DataSet();
            dsOutput.Tables.Add(dtaOutput);

            return dsOutput;
            #endregion
        }
        #endregion

        #region 只根据角色ID取权限
        /// <summary>
        /// Builds the full rows for one role's rights from Role_Right and then applies the optional
        /// DataTable filter; it returns null if the role has none or nothing matches.
        /// </summary>
        private System.Data.DataSet SelectRoleRightByCond(string strRoleID, string str_Cond)
        {
            System.Data.DataSet dstAllRight = null;
            System.Data.DataRow objRightData;
            System.Data.DataRow[] drResult;

            dstAllRight = this.CreateFullMenu(this.SelectRoleMenuID(strRoleID), "");
            if (dstAllRight == null)
                return null;

            #region 根据条件查询权限
            System.Data.DataRow objInput;
            System.Data.DataSet dsOutput;
            System.Data.DataTable dtaOutput;

            if (str_Cond == null || str_Cond == "")
            {
                return dstAllRight;
            }

            // Same filter-and-copy step, giving a separate sorted table.
            dtaOutput = dstAllRight.Tables[0].Clone();
            drResult = dstAllRight.Tables[0].Select(str_Cond, "菜单顺序");
            if (drResult == null || drResult.Length < 1)
                return null;

            for (int i = 0; i < drResult.Length; i++)
            {
                objInput = drResult[i];
                objRightData = dtaOutput.NewRow();
                objRightData.ItemArray = objInput.ItemArray;
                dtaOutput.Rows.Add(objRightData);
            }

            dsOutput = new System.Data.DataSet();
            dsOutput.Tables.Add(dtaOutput);

            return dsOutput;
            #endregion
        }
        #endregion

        #region 根据菜单ID得到表单限制信息
        /// <summary>
        /// 根据菜单ID得到表单限制信息
        /// </summary>
        /// <param name="sRightId">菜单ID</param>
        /// <returns>如果成功返回表单信息,否则返回""</returns>
        public string getFormLimitStr(string sRightId)
        {
            System.Data.DataSet dstOutput;
            string strCond;
            // The ID is unquoted, so a non-numeric value makes the filter fail; AllMenuInXML then
            // returns null and the method returns "".
            strCond = "[权限ID]=" + sRightId;
            dstOutput = this.AllMenuInXML(strCond);
            if (dstOutput == null)
                return "";
            if (dstOutput.Tables[0].Rows.Count < 1)
            {
                return "";
            }
            // Only the first matching record is read; a DBNull value gives "" through ToString.
            return dstOutput.Tables[0].Rows[0]["多窗口限制"].ToString();
        }
        #endregion

        #region 得到自动编号的最大值
        private int GetMaxID()
        {
            int iOutput = 0;
            try
            {
                XmlDocument doc = ReadRight();
                XmlNodeList objNodeList;
                // Collects every 权限ID element anywhere in the document.
                objNodeList = doc.DocumentElement.SelectNodes("//权限设定信息/权限ID");

                foreach (XmlNode objNode in objNodeList)
                {
                    // int.Parse throws on empty or non-numeric ID text; the catch then returns 0,
                    // so Insert would assign ID 1 whatever the other IDs are.
                    iOutput = iOutput > int.Parse(objNode.InnerText) ? iOutput : int.Parse(objNode.InnerText);
                }

                return iOutput;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 创建全部菜单
        /// <summary>
        /// 创建全部菜单
        /// </summary>
        /// <param name="dsMenuID">菜单结构表</param>
        /// <param name="str_Cond">条件</param>
        /// <returns>成功返回全部菜单,否则返回null</returns>
        private System.Data.DataSet CreateFullMenu(System.Data.DataSet dsMenuID, string str_Cond)
        {
            System.Data.DataSet _AllProgramSet;
            System.Data.DataTable dtaResult;
            System.Data.DataRow objRow;
            System.Data.DataRow[] drResult;
            System.Data.DataSet dsFullMenu = null;

            // A null ID set means the operator or role has no rights or the query failed; either
            // way there is no menu.
            if (dsMenuID == null)
                return null;

            // An empty condition loads every record from the file, which is then matched against
            // the ID list.
            _AllProgramSet = this.AllMenuInXML(str_Cond);
            if (_AllProgramSet == null)
                return null;

            dtaResult = _AllProgramSet.Tables[0].Clone();
            // Output follows the ID list. IDs with no record in the file are skipped, and an ID
            // listed twice yields its row twice.
            foreach (System.Data.DataRow dr in dsMenuID.Tables[0].Rows)
            {
                // Looks up by the first column of the ID row; only the first matching record is
                // taken.
                drResult = _AllProgramSet.Tables[0].Select("[权限ID]=" + dr[0]);

                if (drResult == null || drResult.Length < 1)
                    continue;

                objRow = dtaResult.NewRow();
                objRow.ItemArray = drResult[0].ItemArray;
                dtaResult.Rows.Add(objRow);
            }
            if (dtaResult != null)
            {
                // No matched rows gives null, consistent with the other selectors.
                if (dtaResult.Rows.Count >= 1)
                {
                    dsFullMenu = new DataSet();
                }
                else
                    return null;
            }
            else
                return null;

            dsFullMenu.Tables.Add(dtaResult);
            // Rows were added in ID-list order, so they are re-sorted on 菜单顺序 before being
            // returned.
            return this.Sort(dsFullMenu, "菜单顺序");
        }
        #endregion

        #region 排序
        private System.Data.DataSet Sort(System.Data.DataSet ds, string sort)
        {
            // A null set or a missing sort column gives null rather than the unsorted input.
            if (ds == null || sort == null || sort == "")
                return null;
            System.Data.DataTable dt = new System.Data.DataTable();
            // "1=1" keeps every row; the second argument orders them ascending by the given
            // column.
            System.Data.DataRow[] drArr = ds.Tables[0].Select("1=1", sort);
            dt = ds.Tables[0].Clone();
            for (int i = 0; i < drArr.Length; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr.ItemArray = drArr[i].ItemArray;
                dt.Rows.Add(dr);
            }
            System.Data.DataSet dsOutput = new DataSet();
            dsOutput.Tables.Add(dt);
            return dsOutput;
        }
        #endregion
        #endregion

        #region 选择某一用户使用的全部权限ID
        /// <summary>
        /// 选择某一用户使用的全部权限ID: the operator's own rights (BASE_OperatorRight) and those of
        /// the roles given to the operator (T_OR_Operator_Role, Role_Right).
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        private System.Data.DataSet SelectAllMenuID(string strOperatorID)
        {
            // The alias menucell is S_SYS_OPERATOR_ALL_RIGHT and mencell is the union of direct
            // and role rights. Joining them keeps only IDs registered in S_SYS_OPERATOR_ALL_RIGHT,
            // so rights Compare has not yet added are left out. The union removes duplicates
            // within the inner set, but duplicate rows in the outer table repeat an ID.
            string strSQL = "select mencell.权限ID from S_SYS_OPERATOR_ALL_RIGHT as menucell, (select 操作员ID, 权限ID from BASE_OperatorRight union select T_OR_Operator_Role.操作员ID, Role_Right.权限ID from Role_Right inner join T_OR_Operator_Role on Role_Right.角色ID = T_OR_Operator_Role.角色ID) as mencell where menucell.权限ID = mencell.权限ID and mencell.操作员ID = @ID";
            return SelectByID(strSQL, strOperatorID);
        }
        #endregion

        #region 选择某一角色使用的全部权限ID 权限角色
        /// <summary>
        /// 选择某一角色使用的全部权限ID: the rights of the roles given to the operator.
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        private System.Data.DataSet SelectRightRoleMenuID(string strOperatorID)
        {
            // Same join against S_SYS_OPERATOR_ALL_RIGHT as SelectAllMenuID, but only role rights
            // are used.
            string strSQL = "select mencell.权限ID from S_SYS_OPERATOR_ALL_RIGHT as menucell, (select T_OR_Operator_Role.操作员ID, Role_Right.权限ID from Role_Right inner join T_OR_Operator_Role on Role_Right.角色ID = T_OR_Operator_Role.角色ID) as mencell where menucell.权限ID = mencell.权限ID and mencell.操作员ID = @ID";
            return SelectByID(strSQL, strOperatorID);
        }
        #endregion

        #region 选择某一操作员权限ID
        /// <summary>
        /// 选择某一操作员权限ID
        /// </summary>
        /// <param name="strOperatorID">操作员ID</param>
        private System.Data.DataSet SelectOperatorMenuID(string strOperatorID)
        {
            // Unlike the two queries above, this one does not check S_SYS_OPERATOR_ALL_RIGHT;
            // CreateFullMenu still drops IDs that have no record in the file.
            return SelectByID("select 权限ID from BASE_OperatorRight where 操作员ID = @ID", strOperatorID);
        }
        #endregion

        #region 选择某一角色权限ID
        /// <summary>
        /// 选择某一角色权限ID
        /// </summary>
        /// <param name="strRoleID">角色ID</param>
        private System.Data.DataSet SelectRoleMenuID(string strRoleID)
        {
            // Reads only the role's own grants; no operator is involved.
            return SelectByID("select 权限ID from Role_Right where 角色ID = @ID", strRoleID);
        }
        #endregion

        /// <summary>
        /// Runs a query whose one value, the ID, is passed as the parameter @ID. Like GetDataSet it
        /// gives null when nothing is found or the query fails.
        /// </summary>
        private static System.Data.DataSet SelectByID(string strSQL, string strID)
        {
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
            int iID;
            // A non-integer ID or a failed connection returns null before any query runs.
            if (!int.TryParse(strID, out iID) || !db.IniConnect(db.conMsg))
                return null;
            IDbCommand cmd = db.iMakeCommand();
            cmd.Connection = db.DbConnect1;
            cmd.CommandText = strSQL;
            IDbDataParameter par = cmd.CreateParameter();
            par.ParameterName = "@ID";
            // The value is bound as an int parameter rather than spliced into the SQL text.
            par.Value = iID;
            cmd.Parameters.Add(par);
            IDbDataAdapter adapter = db.iMakeAdapter();
            adapter.SelectCommand = cmd;
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                adapter.Fill(ds);
            }
            catch
            {
                return null;
            }
            finally
            {
                // The connection is closed on both the success path and the failure path.
                db.CloseConnect();
            }
            // No table or no rows gives null, matching the null checks in CreateFullMenu.
            return ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1 ? null : ds;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="strValue">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string strValue)
        {
            if (strValue == null)
                return null;
            // Doubles each single quote so the value stays one SQL literal; for example, "a'b"
            // becomes "a''b". A null input stays null.
            return strValue.Replace("'", "''");
        }

        #region 权限比较
        /// <summary>
        /// 权限比较
        /// </summary>
        public string Compare()
        {
            try
            {
                XmlDocument doc = ReadRight();
                List<string> strlist_权限ID = new List<string>();

                //开始比较
                //1.程序中添加了新的权限
                foreach (Match strLineMatch in Regex.Matches(doc.InnerXml, (@"(?<m_p>(<权限ID>.+?</权限ID>))")))
                {
                    string str_ID = strLineMatch.Value.Replace("<权限ID>", "").Replace("</权限ID>", "");

                    strlist_权限ID.Add(str_ID);

                }

                //取当前权限数据库中的所有权限
                if (strlist_权限ID == null || strlist_权限ID.Count < 1)
                {
                    return "XML文件中没有写权限设定值";
                }
                // Every ID currently registered in the database; each match found below is removed
                // from this set.
                System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet("select 权限ID from S_SYS_OPERATOR_ALL_RIGHT");

                // An empty or null result means nothing is registered, so every ID from the file
                // is inserted in one batch.
                if (ds == null || ds.Tables[0].Rows.Count < 1)
                {//没有数据
                    if (this.Add(strlist_权限ID))
                        return "";
                    else
                        return "批量增加权限错误";
                }
                bool IsFounded = false;
                foreach (string strID in strlist_权限ID)
                {
                    IsFounded = false;
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        dr[0].ToString();
                        // IDs are compared as text, so "07" in the file does not match 7 in the
                        // database and would be inserted.
                        if (string.Compare(strID, dr[0].ToString()) == 0)
                        {
                            // Removing the matched row means duplicate IDs in the file each need
                            // their own row. For example, file IDs 3 and 3 against one database
                            // row 3: the first consumes the row and the second is inserted. The
                            // break is needed because the foreach cannot continue over a
                            // collection that was just changed.
                            ds.Tables[0].Rows.Remove(dr);
                            IsFounded = true;
                            break;
                        }

                    }
                    if (IsFounded == false)
                    {
                        if (!this.Add(strID))
                        {
                            return "增加一个新权限错误";
                        }
                    }
                }
                // "" means success, and any other result is an error text. IDs that remain in ds,
                // present in the database but not in the file, are left untouched.
                return "";
            }
            catch (Exception ex)
            {
                // The exception message itself becomes the result, so callers treat any non-empty
                // string as failure.
                return ex.Message;
            }
        }
        #endregion
        /// <summary>
        /// 把XML文件中有而数据库中没有的权限加入数据库中
        /// </summary>
        /// <param name="list_权限ID">XML文件中的权限ID集合</param>
        /// <returns>成功返回true,否则返回false</returns>
        private bool Add(List<string> list_权限ID)
        {
            // Stops at the first failed insert; rows already inserted stay in the database.
            foreach (string strID in list_权限ID)
            {
                if (this.Add(strID) == false)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 把XML文件中有而数据库中没有的权限加入到数据库中
        /// </summary>
        /// <param name="str_权限ID">XML文件中的权限ID</param>
        /// <returns>成功返回true,否则返回false</returns>
        private bool Add(string str_权限ID)
        {
            // An empty ID is refused as a failure, which stops the batch in Add(List).
            if (str_权限ID == "")
                return false;
            // The ID goes in quoted and with its quotes escaped, because IDs taken from the file
            // are only text.
            string strAdd = "insert into S_SYS_OPERATOR_ALL_RIGHT(权限ID)  values('" + SqlText(str_权限ID) + "')";
            return Frame.Database.base_db.dbFunction.ExecuteSQL(strAdd);
        }

        /// <summary>
        /// 把XML文件中没有而数据库中有的权限删除
        /// </summary>
        /// <param name="ds">数据库中全部权限集合</param>
        /// <returns>成功返回true,否则返回false</returns>
        private bool Del(System.Data.DataSet ds)
        {
            // Deletes each remaining row's ID in turn, stopping at the first failure; a null set
            // returns false.
            if (ds != null)
            {
                string sql = "";

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    sql = "delete from S_SYS_OPERATOR_ALL_RIGHT where 权限ID=" + dr[0].ToString();
                    if (Frame.Database.base_db.dbFunction.ExecuteSQL(sql) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private string Add_Pass(string strNoMM)
        {
            Frame.SymmetryCrypt objSymmetryCrypt = new global::Frame.SymmetryCrypt(pword);
            string strMM;

            // The ciphertext has '+', '@' and ',' replaced by markers, and an "X" is prefixed;
            // Dec_Pass undoes these steps in reverse. For example, cipher "ab+c" is stored as
            // "Xab##3##c".
            strMM = objSymmetryCrypt.EncryptString(strNoMM);
            strMM = strMM.Replace("+", "##3##");
            strMM = strMM.Replace("@", "##4##");
            strMM = strMM.Replace(",", "##1##");
            return "X" + strMM;
        }
        private string Dec_Pass(string strMM)
        {
            string strText;
            strText = strMM;
            // Drops the "X" added by Add_Pass. An empty root makes Substring(1) throw, which
            // ReadRight passes up to its caller.
            strText = strText.Substring(1);
            // Restores the same three characters Add_Pass replaced, using the same marker mapping,
            // before decrypting.
            strText = strText.Replace("##3##", "+");
            strText = strText.Replace("##4##", "@");
            strText = strText.Replace("##1##", ",");
            Frame.SymmetryCrypt objSymmetryCrypt = new global::Frame.SymmetryCrypt(pword);
            return objSymmetryCrypt.DecryptString(strText);
        }

    }
}
