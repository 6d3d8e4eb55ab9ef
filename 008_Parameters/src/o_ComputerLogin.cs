/*
 * Turns query results into objects: o_ComputerLogin holds one row's five columns, and
 * os_ComputerLogin walks the first table of a DataSet, building one o_ComputerLogin per row
 * through its Mapping. Callers check Mapping's result or isValid before reading objs.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_ComputerLogin
    {
        private int _本机号;
        private int _是否上线;
        private DateTime _登录时间;
        private DateTime _退出时间;
        private string _机器编号;

        /// <summary>Start of every condition on tb_ComputerLogin; callers append "and ...".</summary>
        public const string DefaultWhere = " where 1=1 ";
        public int 本机号 { get => _本机号; set => _本机号 = value; }
        public int 是否上线 { get => _是否上线; set => _是否上线 = value; }
        public DateTime 登录时间 { get => _登录时间; set => _登录时间 = value; }
        public DateTime 退出时间 { get => _退出时间; set => _退出时间 = value; }
        public string 机器编号 { get => _机器编号; set => _机器编号 = value; }
        /// <summary>
        /// These defaults stay in place for any column that is DBNull, because Mapping skips null
        /// columns.
        /// </summary>
        public o_ComputerLogin()
        {
            _本机号 = 0;
            _是否上线 = 0;
            _登录时间 = DateTime.MinValue;
            _退出时间 = DateTime.MinValue;
            _机器编号 = "";
        }
        /// <summary>
        /// Each named column must exist in the row's table, or the indexer throws. Non-null values
        /// are parsed from their string form, so unparsable text throws FormatException instead of
        /// keeping the default.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["本机号"] != DBNull.Value)
                _本机号 = int.Parse(dr["本机号"].ToString());
            if (dr["是否上线"] != DBNull.Value)
                _是否上线 = int.Parse(dr["是否上线"].ToString());
            if (dr["登录时间"] != DBNull.Value)
                _登录时间 = DateTime.Parse(dr["登录时间"].ToString());
            if (dr["退出时间"] != DBNull.Value)
                _退出时间 = DateTime.Parse(dr["退出时间"].ToString());
            if (dr["机器编号"] != DBNull.Value)
                _机器编号 = dr["机器编号"].ToString();

        }
    }
    public class os_ComputerLogin
    {
        public o_ComputerLogin[] objs;
        public bool isValid;
        public os_ComputerLogin()
        {
            isValid = false;
            objs = null;
        }
        /// <summary>
        /// Only ds.Tables[0] is read. A null DataSet, no tables or zero rows returns false and
        /// leaves isValid and objs unchanged.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;

            if (ds == null)
                return false;

            if (ds.Tables.Count == 0)
                return false;

            if (int.Parse(ds.Tables[0].Rows.Count.ToString()) < 1)
            {
                return false;
            }
            isValid = true;
            dt = ds.Tables[0];
            // The array length equals the row count, so 3 rows fill objs[0] to objs[2] in row
            // order.
            objs = new o_ComputerLogin[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_ComputerLogin();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
