/*
 * Static wrappers that send each o_JiFen_DuiXian record operation to a new db_JiFen_DuiXian and
 * return its result. Add, Modify and Delete pass the data layer's bool straight back. Reads fetch
 * a DataSet, map it into an os_JiFen_DuiXian collection, and return either that collection or its
 * first element. A null DataSet or a false Mapping result becomes null, so callers test the result
 * for null. Each method builds its own data-access object and shares nothing with the others.
 */
namespace Parameters
{
    using Frame;
    using System.Data;
    using Frame.Database;

    public class biz_JiFen_DuiXian
    {
        #region //物理层操作:

        public static bool Add(o_JiFen_DuiXian obj1)
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();
            return obj0.Insert(obj1);


        }


        /// <summary>
        /// autoID goes to Insert by reference, so Insert can set it; read it only after a true
        /// result.
        /// </summary>
        public static bool Add(o_JiFen_DuiXian obj1, ref int autoID)
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            return obj0.Insert(obj1, ref autoID);


        }

        public static bool Modify(o_JiFen_DuiXian obj1)
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            return obj0.Update(obj1);
        }

        /// <summary>
        /// fieldList goes to Update unchanged as the list of fields to write, as biz_NowLib_serial
        /// does with a single column name; the one-argument overload leaves that choice to Update.
        /// </summary>
        public static bool Modify(o_JiFen_DuiXian obj1, string fieldList)
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            return obj0.Update(obj1, fieldList);
        }

        public static bool Delete(string str_兑现记录ID)
       {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            return obj0.Delete(str_兑现记录ID);
        }


        public static os_JiFen_DuiXian QueryAll()
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            DataSet ds1 = obj0.SelectAll();
            if (ds1 == null) return null;
            {
                os_JiFen_DuiXian os1 = new Parameters.os_JiFen_DuiXian();
                if (!os1.Mapping(ds1)) return null;
                return os1;
            }
            
        }

        /// <summary>
        /// The result is objs[0] of the mapped collection, the first row the ID lookup produced;
        /// null means there was no DataSet or Mapping returned false.
        /// </summary>
        public static o_JiFen_DuiXian Query_oByID(string str_兑现记录ID)
        {

            bool l_ret1;
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();
            os_JiFen_DuiXian os1;

            DataSet ds1 = obj0.SelectByID(str_兑现记录ID);
            if (ds1 == null) return null;

            os1 = new Parameters.os_JiFen_DuiXian();
            l_ret1 = os1.Mapping(ds1);
            if (!l_ret1) return null;

            return os1.objs[0];
        }



        /// <summary>
        /// cond goes to SelectByCond as-is and only the first mapped object is kept, so use
        /// Query_osByCond when several rows may match.
        /// </summary>
        public static o_JiFen_DuiXian Query_oByCond(string cond)
        {
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            DataSet ds1 = obj0.SelectByCond(cond);
            if (ds1 == null) return null;

            {
                Parameters.os_JiFen_DuiXian os1 = new Parameters.os_JiFen_DuiXian();
                bool l_ret1 = os1.Mapping(ds1);
                if (!l_ret1) return null;
                return os1.objs[0];
            }
        }



        public static Parameters.os_JiFen_DuiXian Query_osByCond(string cond)
        {
            bool l_ret1;
            db_JiFen_DuiXian obj0 = new db_JiFen_DuiXian();

            DataSet ds1 = obj0.SelectByCond(cond);
            if (ds1 == null) return null;
            Parameters.os_JiFen_DuiXian os1 = new Parameters.os_JiFen_DuiXian();
            l_ret1 = os1.Mapping(ds1);
            if (!l_ret1) return null;
            return os1;
        }

        #endregion

    }
}
