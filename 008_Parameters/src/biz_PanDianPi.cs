/*
 * Static business calls for the 盘点批 records, built like the 盘点 ones: each method creates a
 * db_PanDianPi, forwards the call, and maps read results through os_PanDianPi, yielding null on a
 * failed mapping. Two methods add logic. DeleteByCond runs the same condition as a query and
 * deletes only if something matched. Is_完成盘点 walks the batches of one 盘点 and checks
 * biz_PanDianDetail for each unfinished one.
 */
using System.Data;
using Frame;

namespace Parameters
{
    public class biz_PanDianPi
    {

        #region  设置对象

        public biz_PanDianPi()
        {

        }//end of func

        #region  删除数据
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static bool DeleteByCond(string cond)
        {
            os_PanDianPi os_PanDianPi = (os_PanDianPi)Query_osByCond(cond);
            // The delete runs only when the query with the same cond returns a collection holding
            // at least one object.
            if (os_PanDianPi != null && os_PanDianPi.objs != null && os_PanDianPi.objs.Length >= 1)
            {
                db_PanDianPi dbpanpi = new db_PanDianPi();
                return dbpanpi.DeleteByCond(cond);
            }
           
           
            // No match, whether null, null objs or an empty array, counts as success, so deleting
            // nothing is not an error.
            return true;
        }
        #endregion



        #region  取得对象数据(或对象数据集)


        #region 根据一个盘点主单下的所有批次是否都已经完成盘点
        /// <summary>
        /// 根据一个盘点主单下的所有批次是否都已经完成盘点
        /// </summary>
        /// <param name="ID_盘点"></param>
        /// <returns></returns>
        public static bool Is_完成盘点(int ID_盘点)
        {
            // The condition is built from the number, e.g. ID 12 gives "盘点ID=12".
            os_PanDianPi os_PanDianPi = (os_PanDianPi)Query_osByCond("盘点ID=" + ID_盘点);
            if (os_PanDianPi == null)
            {//盘点记录不存在
                // A failed mapping is read as "not complete", not as an error.
                return false;
            }
            // A batch passes when its 盘点进度 equals EumPanDianState.完成, or when it is unfinished but
            // the detail query for it returns null.
            foreach (o_PanDianPi pi in os_PanDianPi.objs)
            {
                //是否完成盘点
                if (pi.盘点进度 == (int)EumPanDianState.完成)
                {
                    continue;
                }
                else//未完成盘点
                {
                    // Details are fetched per batch, e.g. 盘点批ID 7 gives "盘点批ID=7".
                    os_PanDianDetail os_PanDianDetail = (os_PanDianDetail)biz_PanDianDetail.Query_osByCond("盘点批ID=" + pi.盘点批ID.ToString());
                    if (os_PanDianDetail == null)
                    {//盘点批次无明细
                        continue;
                    }
                    // The first unfinished batch whose detail query returns a collection ends the
                    // walk with false.
                    return false;
                }
            }
            // Reached when every batch passed, including when objs is an empty array.
            return true;
            
        }
        #endregion
        #endregion

		#region  根据条件查询对象
        /// <summary>
        /// 根据ID查询对象,返回对象
        /// </summary>
        /// <param name="str_盘点批ID"></param>
        /// <returns></returns>
        public static o_PanDianPi Query_oByID(string str_盘点批ID)
        {
            db_PanDianPi db = new db_PanDianPi();
            DataSet ds = (DataSet)db.SelectByID(str_盘点批ID);

            os_PanDianPi os = new os_PanDianPi();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            // Only the first mapped object is returned; further rows are dropped.
            return os.objs[0];

        }//end of func



        public static o_PanDianPi Query_oByCond(string cond)
        {
            db_PanDianPi db = new db_PanDianPi();
            DataSet ds = (DataSet)db.SelectByCond(cond);

            os_PanDianPi os = new os_PanDianPi();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            return os.objs[0];
        }//end of func



        public static os_PanDianPi Query_osByCond(string cond)
        {
            db_PanDianPi db = new db_PanDianPi();
            DataSet ds = (DataSet)db.SelectByCond(cond);

            os_PanDianPi os = new os_PanDianPi();

            bool isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            return os;

        }//end of func
		#endregion


        #region  增加数据

        //带返回参数
        public static bool Add(o_PanDianPi obj1, ref int autoID)
        {
            db_PanDianPi d1 = new db_PanDianPi();
            // autoID is passed by ref so Insert can write a value back; the bool is Insert's
            // result.
            return d1.Insert(obj1, ref autoID);
        }

        //不带返回参数
        public static bool Add(o_PanDianPi obj1)
        {
            db_PanDianPi d1 = new db_PanDianPi();
            return d1.Insert(obj1);
        }

        #endregion



        #region  修改数据

        public static bool Modify(o_PanDianPi obj1)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Update(obj1);
        }


        public static bool Modify(o_PanDianPi obj1, string fieldList)
        {
            db_PanDianPi db = new db_PanDianPi();
            // fieldList goes to Update unchanged; its format is set by db_PanDianPi.
            return db.Update(obj1, fieldList);
        }


        #endregion




        #region  删除数据

        /// <summary>
        /// Deletes by ID directly, without the existence query that DeleteByCond makes first.
        /// </summary>
        public static bool Delete(string str_盘点批ID)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Delete(str_盘点批ID);
        }

        #endregion



        #region  取得对象数据(或对象数据集)


        public static os_PanDianPi QueryAll()
        {
            db_PanDianPi db = new db_PanDianPi();
            DataSet ds = (DataSet)db.SelectAll();

            os_PanDianPi os1 = new os_PanDianPi();

            bool isOk = os1.Mapping(ds);
            if (!isOk)
            {
                return null;
            }  //end of if

            return os1;

        }//end of func


        

        #endregion


        #endregion


    }//end of class

}
