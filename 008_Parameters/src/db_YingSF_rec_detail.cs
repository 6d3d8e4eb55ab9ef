/*
 * Reads and writes rows of the 应收收付款明细 table. Insert and Update fill a SqlBuilder with the four
 * payment fields of an o_YingSF_rec_detail, and Update matches the row by 明细ID. Delete and the
 * Select methods build their SQL text directly. Every statement runs through the inherited
 * dbFunction: ExecuteSQL returns a bool, and GetDataSet returns a DataSet.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
public class db_YingSF_rec_detail : base_db
{
	public db_YingSF_rec_detail()
	{
	}

	/// <summary>
	/// 应收收付款明细: the table this class's own SQL names.
	/// </summary>
	private string Table
	{
		get { return "应收收付款明细"; }
	}
	
	
	/// <summary>
    /// 新增
    /// </summary>
    public bool Insert(o_YingSF_rec_detail obj1)
    {
        SqlBuilder sqlBuilder = new SqlBuilder();

        sqlBuilder.SetTableName(this.Table);  
        
		sqlBuilder.AddField("付款记录ID",obj1.付款记录ID);
		sqlBuilder.AddField("关联票ID",obj1.关联票ID);
		sqlBuilder.AddField("修改金额",obj1.修改金额);
		sqlBuilder.AddField("修改优惠额",obj1.修改优惠额);

        string sql = sqlBuilder.GetSql_Insert();
        return dbFunction.ExecuteSQL(sql);
    }

	
	/// <summary>
    /// 修改数据
    /// </summary>
    public bool Update(o_YingSF_rec_detail obj1)
        {
        	SqlBuilder sqlBuilder = new SqlBuilder();

            sqlBuilder.SetTableName(this.Table);
            sqlBuilder.AddField("付款记录ID",obj1.付款记录ID);
        	            sqlBuilder.AddField("关联票ID",obj1.关联票ID);
			sqlBuilder.AddField("修改金额",obj1.修改金额);
			sqlBuilder.AddField("修改优惠额",obj1.修改优惠额);

            // Only the row whose 明细ID equals obj1.明细ID changes, and all four fields above are
            // overwritten with whatever obj1 holds.
            sqlBuilder.SetUpdateWhere("明细ID",obj1.明细ID);

            string sql = sqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

	
	/// <summary>
    /// 删除数据
    /// </summary>
    public bool Delete(string str_明细ID)
    {
        string sql = "";
        int id;
        // If str_明细ID is not an integer, TryParse leaves id at 0; for "abc" the statement becomes
        // "where 明细ID = 0" instead of failing.
        int.TryParse(str_明细ID, out id);
        sql = "delete from 应收收付款明细";   
        sql += " where 明细ID = ";
        sql += id;

        return dbFunction.ExecuteSQL(sql);
    }

	
	/// <summary>
    /// 查询所有的数据
    /// </summary>
    public DataSet SelectAll()
    {
        string sql = "";
        sql = "select * from 应收收付款明细 order by 明细ID ";

        return dbFunction.GetDataSet(sql);
    }

    
    /// <summary>
    /// 通过ID查询数据
    /// </summary>
	public DataSet SelectByID(string str_明细ID)
    {
        string sql = "select * from 应收收付款明细 where 明细ID = ";
        int id;
        // An unparsable ID falls back to 0, as in Delete, and queries 明细ID = 0.
        int.TryParse(str_明细ID, out id);
        sql += id;

        return dbFunction.GetDataSet(sql);
    }



	public DataSet SelectByCond(string cond)
    {
        // cond is pasted after "where" as raw SQL, so it must be a complete condition.
        string sql = "select * from 应收收付款明细 where " + cond;

        return dbFunction.GetDataSet(sql);
    }
	
    public DataSet SelectYingSF_detailByCond(int YingSF_ID, string SF)
    {
        string sql;


        // Only "YingSF" builds a query; "SF" and any other value return null without reaching the
        // database.
        if (SF == "SF")
        {
            sql = "";


            return null;
        }
        else if (SF == "YingSF")
        {


            // 时差 is the whole hours from 修改时间 to now, and SUBSTRING keeps the first 16 characters
            // of 修改时间, which is down to the minute for "yyyy-MM-dd HH:mm:ss" text.
            sql = "SELECT a.明细ID,DATEDIFF(HOUR,a.修改时间,GETDATE()) AS 时差,a.记账方式,a.付款记录ID,SUBSTRING(a.修改时间,1,16) AS 收付时间,a.记录类型,a.收付款方式,a.关联票ID,a.关联票类型,a.修改金额,a.修改优惠额,a.摘要 FROM dbo.应收收付款明细 AS a WHERE 付款记录ID = " + YingSF_ID + "";

        }
        else
        {
            return null; 
        }
        return dbFunction.GetDataSet(sql);
    }
    
	
}
}
