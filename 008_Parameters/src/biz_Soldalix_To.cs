/*
 * 描述：业务控制层类，由多个调用方法组成，供界面层调用
 *       具体方法如：查询对象、查询集合、保存修改、删除记录等。
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Parameters
{
    /// <summary>
    /// Static call layer over db_Soldalix_To: each method creates its own db_Soldalix_To and
    /// delegates to it, so no state is shared between calls. The query methods turn the returned
    /// DataSet into objects through os_Soldalix_To.Mapping.
    /// </summary>
    public class biz_Soldalix_To
    {
        /// <summary>
        /// The constructor does nothing; every other member is static, so an instance holds no
        /// data.
        /// </summary>
        public biz_Soldalix_To()
        {
        }

        // 新增记录
        public static bool Add(o_Soldalix_To obj1)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            return o1.Insert(obj1);
        }

        // 新增记录，返回刚刚新增的记录的自动编号
        public static bool Add(o_Soldalix_To obj1, ref int autoID)
        {
            // autoID is passed by ref so Insert can write the new record's auto-number back into
            // the caller's variable, while the bool result reports the insert outcome.
            db_Soldalix_To o1 = new db_Soldalix_To();
            return o1.Insert(obj1, ref autoID);
        }

        // 修改记录
        public static bool Modify(o_Soldalix_To obj1)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            return o1.Update(obj1);
        }

        // 局部修改记录
        public static bool Modify(o_Soldalix_To obj1, string fieldList)
        {
            // fieldList is passed unchanged to Update, which decides which columns of obj1 are
            // written.
            db_Soldalix_To o1 = new db_Soldalix_To();
            return o1.Update(obj1, fieldList);
        }

        // 删除记录
        public static bool Delete(string str_调库帐ID)
        {
            // The ID arrives as a string and goes to Delete as it is, with no parsing or checking
            // here.
            db_Soldalix_To o1 = new db_Soldalix_To();
            return o1.Delete(str_调库帐ID);
        }

        // 取得所有的记录，返回１个对象集合
        public static os_Soldalix_To QueryAll()
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            // The result of SelectAll is cast to DataSet; if it were another non-null type the
            // cast would throw InvalidCastException instead of giving null.
            System.Data.DataSet ds = (System.Data.DataSet)o1.SelectAll();
            os_Soldalix_To os1 = new os_Soldalix_To();
            // If Mapping returns false, this method returns null, so callers must check for null
            // before using the collection.
            if (os1.Mapping(ds))
            {
                return os1;
            }
            else
            {
                return null;
            }
        }

        // 取得指定ID的记录，返回１个对象
        public static o_Soldalix_To Query_oByID(string str_调库帐ID)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            System.Data.DataSet ds = (System.Data.DataSet)o1.SelectByID(str_调库帐ID);
            os_Soldalix_To os1 = new os_Soldalix_To();
            if (os1.Mapping(ds))
            {
                // Only the first mapped object is returned, and any further rows in the DataSet
                // are dropped.
                return os1.objs[0];
            }
            else
            {
                return null;
            }
        }
        // 根据指定条件取得记录，返回１个对象
        public static o_Soldalix_To Query_oByCond(string cond)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            // cond is handed straight to SelectByCond, which decides how it enters the query.
            System.Data.DataSet ds = (System.Data.DataSet)o1.SelectByCond(cond);
            os_Soldalix_To os1 = new os_Soldalix_To();
            if (os1.Mapping(ds))
            {
                // This works like the ID query: it returns the first object on success and null
                // when Mapping fails. Query_osByCond below runs the same query but keeps every
                // object.
                return os1.objs[0];
            }
            else
            {
                return null;
            }
        }
        // 根据指定条件取得记录，返回１个对象集合
        public static os_Soldalix_To Query_osByCond(string cond)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            System.Data.DataSet ds = (System.Data.DataSet)o1.SelectByCond(cond);
            os_Soldalix_To os1 = new os_Soldalix_To();
            if (os1.Mapping(ds))
            {
                return os1;
            }
            else
            {
                return null;
            }
        }
        // 根据调库票ID删除对应的调库帐记录
        public static bool DeleteByPiao(string str_调库票ID)
        {
            db_Soldalix_To o1 = new db_Soldalix_To();
            // The if/else only passes on the bool from DeleteByPiao.
            if (o1.DeleteByPiao(str_调库票ID))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    #region 自动生成的模板提供的类

    // 调库票表的实体类
    public class o_Piao_To
    {
        // 私有变量声明
        private int _调库票ID;
        private int _从仓库ID;
        private int _到仓库ID;
        /// <summary>
        /// 日期 and 时间 are separate DateTime fields, and Mapping fills each one from its own column.
        /// </summary>
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private int _品种数;
        private Decimal _调库金额;
        private string _票状态;
        private string _备注;


        // 公有属性

        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }

        public int 从仓库ID
        {
            get { return _从仓库ID; }
            set { _从仓库ID = value; }
        }

        public int 到仓库ID
        {
            get { return _到仓库ID; }
            set { _到仓库ID = value; }
        }


        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }


        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        public Decimal 调库金额
        {
            get { return _调库金额; }
            set { _调库金额 = value; }
        }

        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        // 构造函数
        public o_Piao_To()
        {
            // The defaults are 0 for numbers, empty strings and DateTime.MinValue for dates, so
            // any column that the row holds as DBNull keeps these values after Mapping.
            _调库票ID = 0;
            _从仓库ID = 0;
            _到仓库ID = 0;
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _品种数 = 0;
            _调库金额 = 0;
            _票状态 = "";
            _备注 = "";

        }

        // 映射函数
        public void Mapping(DataRow dr)
        {
            // A column is copied only when it is not DBNull. Each value goes through ToString and
            // then int, DateTime or decimal.Parse, both under the current culture. Text that does
            // not parse throws FormatException, and a missing column makes the DataRow indexer
            // throw ArgumentException. For example, a 调库金额 of 12.50 becomes the decimal 12.50.
            if (dr["调库票ID"] != System.DBNull.Value) 调库票ID = int.Parse(dr["调库票ID"].ToString());
            if (dr["从仓库ID"] != System.DBNull.Value) 从仓库ID = int.Parse(dr["从仓库ID"].ToString());
            if (dr["到仓库ID"] != System.DBNull.Value) 到仓库ID = int.Parse(dr["到仓库ID"].ToString());
            if (dr["日期"] != System.DBNull.Value) 日期 = DateTime.Parse(dr["日期"].ToString());
            // String columns are copied as their ToString text with no parsing, so they cannot
            // fail on format.
            if (dr["票号"] != System.DBNull.Value) 票号 = dr["票号"].ToString();
            if (dr["时间"] != System.DBNull.Value) 时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr["操作员"] != System.DBNull.Value) 操作员 = dr["操作员"].ToString();
            if (dr["品种数"] != System.DBNull.Value) 品种数 = int.Parse(dr["品种数"].ToString());
            if (dr["调库金额"] != System.DBNull.Value) 调库金额 = decimal.Parse(dr["调库金额"].ToString());
            if (dr["票状态"] != System.DBNull.Value) 票状态 = dr["票状态"].ToString();
            if (dr["备注"] != System.DBNull.Value) 备注 = dr["备注"].ToString();

        }
    }
    #endregion
}
