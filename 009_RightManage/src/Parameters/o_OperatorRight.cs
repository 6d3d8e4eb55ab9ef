/*
 * Holds in memory rows that carry 操作员ID, 权限ID and 权限值 columns. o_OperatorRight keeps one row, and
 * os_OperatorRight turns the first table of a DataSet into an array of them.
 * os_OperatorRight.Mapping first creates one empty object per row, then fills each one from its
 * DataRow in row order. Callers should check the Mapping result or isValid before reading objs,
 * which is null on a new object until a Mapping call succeeds.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 功能描述：操作员权限表
    /// </summary>
    public class o_OperatorRight
    {
        /// <summary>
        /// 操作员编号       
        /// </summary>
        private int _操作员ID;
        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }
        /// <summary>
        /// 权限编号       
        /// </summary>
        private int _权限ID;
        public int 权限ID
        {
            get { return _权限ID; }
            set { _权限ID = value; }
        }
        /// <summary>
        /// 是否有权限       
        /// </summary>
        private string _权限值;
        public string 权限值
        {
            get { return _权限值; }
            set { _权限值 = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary> 
        public o_OperatorRight()
        {
            // These defaults stay until Mapping fills them, so a DBNull column leaves 0 or an
            // empty 权限值 in place.
            _操作员ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }
        /// <summary>
        /// 从DataRow映射到对象中
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            if (dr["操作员ID"] != DBNull.Value)
            {
                // int.Parse of the column text throws if the value is not an integer string.
                _操作员ID = int.Parse(dr["操作员ID"].ToString());

            }
            if (dr["权限ID"] != DBNull.Value)
            {
                _权限ID = int.Parse(dr["权限ID"].ToString());

            }
            if (dr["权限值"] != DBNull.Value)
            {
                _权限值 = dr["权限值"].ToString();

            }
        }
    }
    public class os_OperatorRight
    {
        /// <summary>
        /// 权限集合
        /// </summary>
        public o_OperatorRight[] objs;
        public bool isValid;
        /// <summary>
        /// 构造函数
        /// </summary> 
        public os_OperatorRight()
        {
            isValid = false;
        }
        /// <summary>
        /// 从DataSet映射到对象中
        /// </summary>
        /// <param name="ds"></param>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            // An empty first table returns false. isValid is set true only here and is never
            // reset, so a later failing call on the same object keeps an earlier true and the
            // earlier objs.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            else
            {
                isValid = true;
            }
            dt = ds.Tables[0];
            objs = new o_OperatorRight[dt.Rows.Count];
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_OperatorRight();
            }
            i = 0;
            // i restarts at 0 so each DataRow fills the object at its own row index.
            foreach (DataRow dr in dt.Rows)
            {
                objs[i].Mapping(dr);
                i++;
            }
            return true;
        }
    }
}
