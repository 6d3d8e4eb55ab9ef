/*
 * Tracks per-machine login state in the ComputerLogin table, finding each row by the serial string
 * stored in 机器编号. ComputerLogin finds or inserts the row for the serial, marks it online and
 * copies its 本机号 into global_Set.ComputerNum. Check_非本机的登录 reads that shared value, so it gives a
 * meaningful answer only after a successful ComputerLogin. ComputerLogout marks the row offline,
 * inserting an offline row if none exists. The data-access wrappers each create a new
 * db_ComputerLogin and turn the returned DataSet into objects through os_ComputerLogin.Mapping.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 电脑注册算法
    /// </summary>
    public class biz_ComputerLogin
    {
        #region ===实现ComputerLogin Computer算法===

        /// <summary>
        /// 实现ComputerLogin Computer算法	   普通登录 则并不会退出该非本机的登录
        /// </summary>
        /// <param name="str_本机序列号"></param>
        /// <returns>成功返回空字符串，否则返回提示信息</returns>
        public static string ComputerLogin(string str_本机序列号)
        {
            o_ComputerLogin obj_ComputerLogin;

            // The serial goes through EscapeSql before being placed in the quoted literal, so a
            // value such as AB'C becomes AB''C and stays one literal.
            obj_ComputerLogin = (o_ComputerLogin) Query_oByCond(o_ComputerLogin.DefaultWhere +
                                                                string.Format("and 机器编号 ='{0}' ",
                                                                              EscapeSql(str_本机序列号)));
            // Null covers both a missing row and a failed Mapping, and both are handled as a first
            // login for this serial.
            if (obj_ComputerLogin == null)
            {
                obj_ComputerLogin = new o_ComputerLogin();
                obj_ComputerLogin.登录时间 = DateTime.Now;
                obj_ComputerLogin.是否上线 = 1;
                // DateTime.MinValue serves as the logout time while a row is online, and
                // ComputerLogout later overwrites it.
                obj_ComputerLogin.退出时间 = DateTime.MinValue;
                obj_ComputerLogin.机器编号 = str_本机序列号;
                if (!Add(obj_ComputerLogin))
                {
                    return "注册本机序列号信息失败！";
                }

                // The new object never had 本机号 set, so the row is read back to get the number
                // stored on insert. Without this, ComputerNum would receive the unset field value.
                obj_ComputerLogin = (o_ComputerLogin) Query_oByCond(o_ComputerLogin.DefaultWhere +
                                                                    string.Format("and 机器编号 ='{0}' ",
                                                                                  EscapeSql(str_本机序列号)));
                if (obj_ComputerLogin == null)
                {
                    return "获取本机号信息失败！";
                }
                // A newly inserted row returns here, so the process check and the 本机号 limit below
                // are applied only to rows that already existed.
                global_Set.ComputerNum = obj_ComputerLogin.本机号;
                return "";
            }

            // The running-process check runs only when the stored row still says 是否上线 = 1. Any
            // non-empty message it returns becomes the login failure text.
            if (obj_ComputerLogin.是否上线 == 1)
            {
                string str_进程信息 = (string) MySystem.Is_软件进程已启动();
                if (str_进程信息 != "")
                {
                    return str_进程信息;
                }
            }

            // 本机号 values of 213 or more are refused, and the row is left unchanged. For example,
            // 212 continues to the update, while 213 returns the message.
            if (obj_ComputerLogin.本机号 >= 213)
            {
                return "本机号[" + obj_ComputerLogin.本机号.ToString() + "]超出允许的登录数量！";
            }

            // This Modify overload writes every field, unlike the field-list update used in
            // ComputerLogout.
            obj_ComputerLogin.是否上线 = 1;
            obj_ComputerLogin.登录时间 = DateTime.Now;
            obj_ComputerLogin.退出时间 = DateTime.MinValue;
            obj_ComputerLogin.机器编号 = str_本机序列号;
            if (!Modify(obj_ComputerLogin))
            {
                return "更新本机登录信息失败！";
            }
            // ComputerNum is changed only after the update succeeds, so a failed update leaves the
            // previous value in place.
            global_Set.ComputerNum = obj_ComputerLogin.本机号;
            return "";
        }
        #endregion

        #region ===实现Computer登出 Computer算法==
        /// <summary>
        /// 实现Computer登出 Computer算法
        /// </summary>
        public static bool ComputerLogout(string str_本机序列号)
        {
            o_ComputerLogin obj_ComputerLogin;

            obj_ComputerLogin = (o_ComputerLogin) Query_oByCond(o_ComputerLogin.DefaultWhere +
                                                                string.Format("and 机器编号 ='{0}' ",
                                                                              EscapeSql(str_本机序列号)));

            // An existing row gets only a partial update, and its 登录时间 and 本机号 are kept.
            if (obj_ComputerLogin != null)
            {
                obj_ComputerLogin.是否上线 = 0;
                obj_ComputerLogin.退出时间= DateTime.Now;
                // Only the fields 是否上线, 退出时间 and 机器编号 are written.
                return Modify(obj_ComputerLogin, "是否上线,退出时间,机器编号");
            }

            // A logout for an unknown serial still inserts a record, marked offline and with 登录时间
            // set to MinValue. The result is the Add outcome.
            obj_ComputerLogin = new o_ComputerLogin();
            obj_ComputerLogin.登录时间 = DateTime.MinValue;
            obj_ComputerLogin.是否上线 = 0;
            obj_ComputerLogin.退出时间 = DateTime.Now;
            obj_ComputerLogin.机器编号 = str_本机序列号;
            return Add(obj_ComputerLogin);
        }

        #endregion

        #region ===实现Check_非本机的登录 Computer算法====
        /// <summary>
        /// 实现Check_非本机的登录
        /// </summary>
        public static bool Check_非本机的登录()
        {
            // Returns true when no row other than this machine's 本机号 is marked online. A null from
            // Query_osByCond, meaning Mapping failed, also counts as none.
            os_ComputerLogin os_ComputerLogin = null;
            // This filter compares the stored 本机号 with global_Set.ComputerNum. ComputerNum is not
            // passed through EscapeSql.
            os_ComputerLogin = (os_ComputerLogin) Query_osByCond(o_ComputerLogin.DefaultWhere +
                                                                 string.Format("and 本机号 !={0} ",
                                                                               global_Set.ComputerNum) +
                                                                 string.Format(" and 是否上线 =1"));
            if (os_ComputerLogin == null)
            {
                return true;
            }

            // An empty result array means no other machine is online.
            if (os_ComputerLogin.objs.Length <= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        public biz_ComputerLogin()
        {

        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' SQL literal. Null is returned
        /// as null, and string.Format then renders it as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region ===对实体的增删改查===
        /// <summary>
        /// 对实体ComputerLogin的增加操作
        /// </summary>
        /// <param name="obj1">ComputerLogin的实例</param>
        /// <returns></returns>
        public static bool Add(o_ComputerLogin obj1)
        {
            // A new db_ComputerLogin is created for each call, and the Insert result is passed
            // back unchanged.
            db_ComputerLogin obj = new db_ComputerLogin();
            bool o = obj.Insert(obj1);

            return o;
        }

        /// <summary>
        /// 对实体ComputerLogin的修改操作
        /// </summary>
        /// <param name="obj1">ComputerLogin的实例</param>
        /// <returns></returns>
        public static bool Modify(o_ComputerLogin obj1)
        {
            // Updates all mapped fields of the entity through db_ComputerLogin.Update.
            db_ComputerLogin obj = new db_ComputerLogin();
            bool o = obj.Update(obj1);

            return o;
        }

        /// <summary>
        /// 对实体ComputerLogin的修改操作
        /// </summary>
        /// <param name="obj1">ComputerLogin的实例</param>
        /// <param name="fieldList">修改的目标字段，用式为：fieldList="idcard,name,sex"</param>
        /// <returns></returns>
        public static bool Modify(o_ComputerLogin obj1, string fieldList)
        {
            // fieldList is a comma-separated list of column names, as in ComputerLogout's
            // "是否上线,退出时间,机器编号".
            db_ComputerLogin obj = new db_ComputerLogin();
            bool o = obj.Update(obj1, fieldList);

            return o;
        }

        /// <summary>
        /// 对实体ComputerLogin的删除操作
        /// </summary>
        /// <param name="str_本机号">主键字段</param>
        /// <returns></returns>
        public static bool Delete(string str_本机号)

        {
            // Deletes by the key value given as a string.
            db_ComputerLogin obj = new db_ComputerLogin();
            bool o = obj.Delete(str_本机号);

            return o;
        }

        /// <summary>
        /// 对实体表ComputerLogin的查询全部返回操作
        /// </summary>
        /// <returns></returns>
        public static os_ComputerLogin QueryAll()
        {
            db_ComputerLogin obj = new db_ComputerLogin();
            DataSet o = null;

            // If Mapping reports failure, the method returns null instead of a partial set.
            o = (DataSet) obj.SelectAll();
            os_ComputerLogin objs = new os_ComputerLogin();
            bool o_Result = objs.Mapping(o);
            if (!o_Result)
            {
                return null;
            }
            return objs;
        }

        /// <summary>
        /// 对实体表ComputerLogin的查询操作
        /// </summary>
        /// <param name="str_本机号"></param>
        /// <returns></returns>
        public static o_ComputerLogin Query_oByID(string str_本机号)

        {
            db_ComputerLogin obj = new db_ComputerLogin();
            DataSet o = null;

            o = (DataSet) obj.SelectByID(str_本机号);
            os_ComputerLogin objs = new os_ComputerLogin();
            bool o_Result = objs.Mapping(o);
            if (!o_Result)
            {
                return null;
            }
            // Returns the first mapped object whenever Mapping succeeds.
            return objs.objs[0];
        }

        /// <summary>
        /// 对实体表ComputerLogin的查询操作
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public static o_ComputerLogin Query_oByCond(string cond)

        {
            db_ComputerLogin obj = new db_ComputerLogin();
            DataSet o = null;

            // The condition text is passed to SelectByCond as given, so callers must escape any
            // values they embed in it.
            o = (DataSet) obj.SelectByCond(cond);
            os_ComputerLogin objs = new os_ComputerLogin();
            bool o_Result = objs.Mapping(o);
            if (!o_Result)
            {
                return null;
            }
            // Only the first matching row is returned, and any further rows matching cond are
            // dropped.
            return objs.objs[0];
        }

        /// <summary>
        /// 对实体表ComputerLogin的查询操作
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static os_ComputerLogin Query_osByCond(string cond)

        {
            db_ComputerLogin obj = new db_ComputerLogin();
            DataSet o = null;

            o = (DataSet) obj.SelectByCond(cond);
            os_ComputerLogin objs = new os_ComputerLogin();
            bool o_Result = objs.Mapping(o);
            if (!o_Result)
            {
                return null;
            }
            // Returns the whole mapped set, which Check_非本机的登录 uses to count the rows that match.
            return objs;
        }
        #endregion

 
    }
}
