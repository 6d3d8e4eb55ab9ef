/*
 * Data access for t_积分设置 rows, keyed by 设置ID, each pairing a redeemable product (兑现商品ID, 兑现商品)
 * with the points it costs (消耗积分) and a remark. Insert and Update build their statements with
 * SqlBuilder, while Delete and the selects join SQL text directly. All of them run through
 * dbFunction, returning a bool for writes and a DataSet for reads.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// db_SetJiFen 的摘要说明。
    /// </summary>
    public class db_SetJiFen : base_db
    {
        // db层 构造函数
        #region Constructor
        public db_SetJiFen()
        {

        }
        // db层 构造函数
        #endregion


        // db层 增删改查
        #region CRUD
        /// <summary>
        /// 添加1条记录
        /// </summary>
        public bool Insert(o_SetJiFen obj1)
        {
            SqlBuilder objSql = new SqlBuilder();
            objSql.SetTableName( "t_积分设置" );
            objSql.AddField( "兑现商品ID", obj1.兑现商品ID );
            objSql.AddField( "兑现商品", obj1.兑现商品 );
            objSql.AddField( "消耗积分", obj1.消耗积分 );
            objSql.AddField( "备注", obj1.备注 );
            // 设置ID is not among the added fields, so Insert never writes the key column.
            string strSql = objSql.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(o_SetJiFen obj1)
        {
            SqlBuilder objSql = new SqlBuilder();
            objSql.SetTableName( "t_积分设置" );
            objSql.AddField( "消耗积分", obj1.消耗积分 );
            objSql.AddField( "备注", obj1.备注 );
            objSql.AddField( "兑现商品", obj1.兑现商品 );
            objSql.AddField( "兑现商品ID", obj1.兑现商品ID );
            // Every non-key column is rewritten, and the row is chosen by 设置ID equal to obj1.设置ID.
            objSql.SetUpdateWhere( "设置ID", obj1.设置ID );
            string strSql = objSql.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string str_设置ID)
        {
            int int_设置ID;
            // TryParse leaves 0 when the text is not an integer; for example "abc" produces "where
            // 设置ID=0".
            int.TryParse(str_设置ID, out int_设置ID);
            string strSql = "";
            strSql = "delete from t_积分设置";
            strSql = strSql + " where 设置ID=" + int_设置ID.ToString();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public DataSet SelectAll()
        {
            string strSql = "";
            strSql = "select * from t_积分设置";
            // Rows come back in descending 设置ID order, for example 12 before 7.
            strSql = strSql + " order by 设置ID desc";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据ID查询
        /// </summary>
        public DataSet SelectByID(string str_设置ID)
        {
            int int_设置ID;
            // As in Delete, text that does not parse becomes 0 and the query looks for 设置ID=0.
            int.TryParse(str_设置ID, out int_设置ID);
            string strSql = "select * from t_积分设置";
            strSql = strSql + " where 设置ID=" + int_设置ID.ToString();
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended with no separator, so it must begin with a space, for example "
            // where 消耗积分>100". An empty cond returns all rows with no ordering.
            string strSql = "select * from t_积分设置" + cond;
            return dbFunction.GetDataSet(strSql);
        }
        // db层 增删改查
        #endregion


        // 自定义db层方法
        #region others
        // 自定义db层方法
        #endregion
    }
}
