/*
 * Static wrappers around db_Finance_ZiChan. Writes pass an o_Finance_ZiChan straight to a freshly
 * created db_Finance_ZiChan. Reads cast the selection to a DataSet and let
 * os_Finance_ZiChan.Mapping build the objects, and Mapping's boolean result decides whether data
 * or null comes back.
 */
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class biz_Finance_ZiChan
    {
        /// <summary>
        /// All members are static, so this empty constructor is never needed to call them.
        /// </summary>
        public biz_Finance_ZiChan()
        {
        }

        public static bool Add(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan d = new db_Finance_ZiChan();
            return d.Insert(obj1);
        }

        /// <summary>
        /// The ref parameter lets whatever Insert writes into autoID flow back to the caller, and
        /// the returned bool is Insert's own result.
        /// </summary>
        public static bool Add(o_Finance_ZiChan obj1, ref int autoID)
        {
            db_Finance_ZiChan d = new db_Finance_ZiChan();
            return d.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan d = new db_Finance_ZiChan();
            return d.Update(obj1);
        }

        /// <summary>
        /// fieldList goes to Update untouched, so any selection of columns it makes is decided
        /// there.
        /// </summary>
        public static bool Modify(o_Finance_ZiChan obj1, string fieldList)
        {
            db_Finance_ZiChan d = new db_Finance_ZiChan();
            return d.Update(obj1, fieldList);
        }

        public static bool Delete(string str_资产分类ID)
        {
            db_Finance_ZiChan d = new db_Finance_ZiChan();
            return d.Delete(str_资产分类ID);
        }

        public static os_Finance_ZiChan QueryAll()
        {
            bool b;
		db_Finance_ZiChan d;
            DataSet ds;
            os_Finance_ZiChan os;

           d = new db_Finance_ZiChan();
             // A SelectAll result that is not a DataSet makes this cast throw
             // InvalidCastException.
             ds = (DataSet) d.SelectAll();
            os = new os_Finance_ZiChan();
 
            // Mapping's bool is the only success signal, and on false the method returns null
            // instead of the partly filled os.
            b=  os.Mapping(ds);
            if (b == true)
            {
                return os;
            }
             
            return null;
        }

        public static o_Finance_ZiChan Query_oByID(string str_资产分类ID)
        {
            bool b;
		db_Finance_ZiChan d;
            DataSet ds;
            os_Finance_ZiChan os;

           d = new db_Finance_ZiChan();
            ds = (DataSet) d.SelectByID(str_资产分类ID);
 
            os = new os_Finance_ZiChan();
            b = os.Mapping(ds);
            if (b == true)
            {
                // When Mapping succeeds, element 0 is taken, which assumes objs holds at least one
                // object in that case.
                return os.objs[0];
            }			
            return null;
        }

        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            bool b;
		db_Finance_ZiChan d;
            DataSet ds;
            os_Finance_ZiChan os;

           d = new db_Finance_ZiChan();
            ds = (DataSet) d.SelectByCond(cond);
 
            os = new os_Finance_ZiChan();
            b = os.Mapping(ds);
            if (b == true)
            {
                // Only the first object is returned even when cond matches several rows, so use
                // Query_osByCond to get them all.
                return os.objs[0];
            }			
            return null;
        }

        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            bool b;
		db_Finance_ZiChan d;
            DataSet ds;
            os_Finance_ZiChan os;

           d = new db_Finance_ZiChan();
            ds = (DataSet) d.SelectByCond(cond);
 
            os = new os_Finance_ZiChan();
            b = os.Mapping(ds);
            if (b == true)
            {
                // The whole collection is returned here, unlike Query_oByCond, which keeps only
                // objs[0].
                return os;
            }			
            return null;
        }
    }
}
