/*
 * Static wrappers around db_FinanceRecord that pass o_FinanceRecord objects through for writing
 * and turn query results back into objects. Each method builds its own db_FinanceRecord, so calls
 * share no state. Reads cast the selection to a DataSet and hand it to os_FinanceRecord.Mapping,
 * whose boolean result decides between returning data and returning null.
 */
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class biz_FinanceRecord
    {
        /// <summary>
        /// Every member is static, so callers never need an instance and this constructor does
        /// nothing.
        /// </summary>
        public biz_FinanceRecord()
        {
        }

        public static bool Add(o_FinanceRecord obj1)
        {
            db_FinanceRecord d = new db_FinanceRecord();
            return d.Insert(obj1);
        }

        /// <summary>
        /// autoID is passed by reference straight to Insert, so any value Insert assigns to it
        /// reaches the caller.
        /// </summary>
        public static bool Add(o_FinanceRecord obj1, ref int autoID)
        {
            db_FinanceRecord d = new db_FinanceRecord();
            return d.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_FinanceRecord obj1)
        {
            db_FinanceRecord d = new db_FinanceRecord();
            return d.Update(obj1);
        }

        /// <summary>
        /// fieldList is forwarded unchanged, and its format is whatever db_FinanceRecord.Update
        /// expects.
        /// </summary>
        public static bool Modify(o_FinanceRecord obj1, string fieldList)
        {
            db_FinanceRecord d = new db_FinanceRecord();
            return d.Update(obj1, fieldList);
        }

        public static bool Delete(string str_费用记录ID)
        {
            db_FinanceRecord d = new db_FinanceRecord();
            return d.Delete(str_费用记录ID);
        }

        public static os_FinanceRecord QueryAll()
        {
            bool b;
		db_FinanceRecord d;
            DataSet ds;
            os_FinanceRecord os;

           d = new db_FinanceRecord();
             // The cast throws InvalidCastException if SelectAll returns an object that is not a
             // DataSet.
             ds = (DataSet) d.SelectAll();
            os = new os_FinanceRecord();
 
            b=  os.Mapping(ds);
            // When Mapping reports false the caller gets null rather than an empty collection, so
            // results must be null-checked.
            if (b == true)
            {
                return os;
            }
             
            return null;
        }

        public static o_FinanceRecord Query_oByID(string str_费用记录ID)
        {
            bool b;
		db_FinanceRecord d;
            DataSet ds;
            os_FinanceRecord os;

           d = new db_FinanceRecord();
            ds = (DataSet) d.SelectByID(str_费用记录ID);
 
            os = new os_FinanceRecord();
            b = os.Mapping(ds);
            if (b == true)
            {
                // Only the first mapped object is returned, and indexing objs relies on Mapping
                // having filled at least one element whenever it reports true.
                return os.objs[0];
            }			
            return null;
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            bool b;
		db_FinanceRecord d;
            DataSet ds;
            os_FinanceRecord os;

           d = new db_FinanceRecord();
            ds = (DataSet) d.SelectByCond(cond);
 
            os = new os_FinanceRecord();
            b = os.Mapping(ds);
            if (b == true)
            {
                // This uses the same selection as Query_osByCond but keeps only the first mapped
                // object and drops any further matches.
                return os.objs[0];
            }			
            return null;
        }

        public static os_FinanceRecord Query_osByCond(string cond)
        {
            bool b;
		db_FinanceRecord d;
            DataSet ds;
            os_FinanceRecord os;

           d = new db_FinanceRecord();
            ds = (DataSet) d.SelectByCond(cond);
 
            os = new os_FinanceRecord();
            b = os.Mapping(ds);
            if (b == true)
            {
                return os;
            }			
            return null;
        }
    }
}
