/*
 * Static business calls for the 盘点 records: each method creates a new db_PanDian and forwards its
 * arguments. For reads it passes the returned DataSet to os_PanDian.Mapping and returns null when
 * mapping reports failure. The class holds no fields, so no state is shared between calls and they
 * can be made in any order.
 */
using Frame;
using System.Data;

namespace Parameters
{
    public class biz_PanDian
    {

		/// <summary>
		/// Returns the DataSet from db_PanDian unmapped, unlike the Query methods below, so callers
		/// read its rows and columns themselves.
		/// </summary>
		public static DataSet queyr_盘点管理(string cond)
		{
		    db_PanDian db=new db_PanDian();
		    return db.queyr_盘点管理(cond);
		}
		
		
        #region  构造函数

        public biz_PanDian()
        {

        }//end of func


        #endregion



        #region  设置对象


        #region  增加数据

        //带返回参数
        public static bool Add(o_PanDian obj1,ref int autoID)
        {
            db_PanDian d1=new db_PanDian();
            // autoID is passed by ref so Insert can write a value back to the caller; the bool is
            // Insert's result, passed through unchanged.
            return d1.Insert(obj1,ref autoID);
        }

        //不带返回参数
        public static bool Add(o_PanDian obj1)
        {
            db_PanDian d1 = new db_PanDian();
            return d1.Insert(obj1);
        }

        #endregion



        #region  修改数据

        public static bool Modify(o_PanDian obj1)
        {
            db_PanDian db = new db_PanDian();
            return db.Update(obj1);
        }


        public static bool Modify(o_PanDian obj1,string fieldList)
        {
            db_PanDian db = new db_PanDian();
            // fieldList is handed to Update as is; its format is set by db_PanDian.
            return db.Update(obj1,fieldList);
        }


        #endregion




        #region  删除数据

        public static bool Delete(string  str_盘点ID)
        {
            db_PanDian db = new db_PanDian();
            return db.Delete(str_盘点ID);
        }

        #endregion



        #region  取得对象数据(或对象数据集)


        public static os_PanDian QueryAll()
        {
		    db_PanDian db=new db_PanDian();
		    DataSet ds=(DataSet)db.SelectAll();

		    os_PanDian os1=new os_PanDian();

            // A false result from Mapping makes the caller get null, so the result of every Query
            // method here must be null-checked.
            bool isOk = os1.Mapping(ds);
            if(!isOk)
            {
                return null;
            }  //end of if

		    return os1;

        }//end of func


        public static o_PanDian Query_oByID(string  str_盘点ID)
        {
		    db_PanDian db=new db_PanDian();
		    DataSet ds=(DataSet)db.SelectByID(str_盘点ID);

            os_PanDian os = new os_PanDian();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            // Only the first mapped object is returned; any further rows in ds are dropped.
            return os.objs[0];
            
        }//end of func



        public static o_PanDian Query_oByCond(string  cond)
        {
		    db_PanDian db=new db_PanDian();
		    DataSet ds=(DataSet)db.SelectByCond(cond);

            os_PanDian os = new os_PanDian();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            // When cond matches several rows only objs[0] comes back; Query_osByCond returns them
            // all.
            return os.objs[0];
        }//end of func


        public static os_PanDian Query_osByCond(string  cond)
        {
		    db_PanDian db=new db_PanDian();
		    DataSet ds=(DataSet)db.SelectByCond(cond);

            os_PanDian os = new os_PanDian();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if
            
            return os;
                
        }//end of func


        #endregion


        #endregion


    }//end of class

}
