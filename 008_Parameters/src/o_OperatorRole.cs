using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One operator-role link of table T_OR_Operator_Role (db_OperatorRole).
    /// </summary>
    public class o_OperatorRole
    {
        private int _操作员ID;
        private int _角色ID;
        private string _权限值;

        public int 操作员ID
        {
            get { return _操作员ID; }
            set { _操作员ID = value; }
        }

        public int 角色ID
        {
            get { return _角色ID; }
            set { _角色ID = value; }
        }

        public string 权限值
        {
            get { return _权限值; }
            set { _权限值 = value; }
        }

        public o_OperatorRole()
        {
            _操作员ID = 0;
            _角色ID = 0;
            _权限值 = "";
        }

        public void Mapping(DataRow dr)
        {
            if (dr["操作员ID"] != System.DBNull.Value) _操作员ID = int.Parse(dr["操作员ID"].ToString());
            if (dr["角色ID"] != System.DBNull.Value) _角色ID = int.Parse(dr["角色ID"].ToString());
            if (dr["权限值"] != System.DBNull.Value) _权限值 = dr["权限值"].ToString();
        }
    }
}
