/*
 * Static wrappers for o_NowLib_serial records plus one transactional operation. Most methods
 * create a db_NowLib_serial per call, pass its result back and map reads into os_NowLib_serial.
 * delete_删除列号并更新商品资料状态 opens a transaction on base_db.dbFunction and checks through Query_osByCond
 * that the goods item has rows. It then sets 启用序列号 to 0 on the o_Goods row and removes the rows
 * with DeleteBy商品ID, committing only when both writes succeed. Any exception rolls back, and the
 * method returns false instead of rethrowing.
 */
using System;


namespace Parameters
{
    using System;
    using Frame;
    using System.Data;
    using Frame.Database;

    public class biz_NowLib_serial
    {
        /// <summary>
        /// 同时清空该商品下的所有列号。
        /// </summary>
        public static bool delete_删除列号并更新商品资料状态(string str_商品ID)
        {
            db_Goods db = new Parameters.db_Goods();
            // The transaction begins on base_db.dbFunction before any work, and the Commit and
            // RollBack below go to this same object.
            DBConnect obj0 = base_db.dbFunction;
            obj0.BeginTransaction();

            try
            {
                db_NowLib_serial db1 = new Parameters.db_NowLib_serial();

                // str_商品ID passes through DataType.strToInt before concatenation, so the text
                // holds the converted integer; for example "12" yields " and 商品ID=12 order by
                // 序列号".
                string cond = (" and 商品ID=" + DataType.strToInt(str_商品ID).ToString() + " order by 序列号");
                os_NowLib_serial os1 = Query_osByCond(cond);
                // A null collection and an empty one both stop before anything is written, with
                // different exception types; both end in the catch below.
                if (os1 == null)
                {
                    throw new Frame.NoSendMessageException("无此操作商品的订单记录!");
                }
                if (os1.objs.Length < 1)
                {
                    throw new System.Exception("未找到已登记序列号的入库及出库记录本商品不存在已记录列号的库存！");
                }

                // Only 商品ID and 启用序列号 are filled in, and the Update call names 启用序列号 as its field
                // list.
                o_Goods og = new Parameters.o_Goods();
                og.商品ID = DataType.strToInt(str_商品ID);

                og.启用序列号 = 0; 

                if (!db.Update(og, "启用序列号")) throw new System.Exception("商品启用列号状态未改变！");


                // A false delete result rolls back the tracking
                // change.
                if (!db1.DeleteBy商品ID(str_商品ID)) throw new System.Exception("商品列号删除失败！");


                // Commit is reached only after the flag update and the deletion both returned
                // true.
                obj0.Commit();
                return true;

            }
            catch (Exception ex)
            {
                // Every exception, NoSendMessageException included, goes to RollBack and is
                // swallowed, so the caller sees only false.
                obj0.RollBack(ex);
            }
            return false;
        }

        /// <summary>
        /// Passes straight to the data layer's update进价from库存 and opens no transaction.
        /// </summary>
        public static bool update进价from库存()
        {
            db_NowLib_serial obj1 = new db_NowLib_serial();
            return obj1.update进价from库存();
        }
       

        #region //物理层操作:

        public static bool Add(o_NowLib_serial obj1)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            return obj0.Insert(obj1);
        }



        /// <summary>
        /// autoID goes to Insert by reference, so Insert can set it; read it only after a true
        /// result.
        /// </summary>
        public static bool Add(o_NowLib_serial obj1,ref int autoID)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            return obj0.Insert(obj1, ref autoID);


        }

        public static bool Modify(o_NowLib_serial obj1)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            return obj0.Update(obj1);
        }

        public static bool Modify(o_NowLib_serial obj1, string fieldList)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            return obj0.Update(obj1, fieldList);
        }

        /// <summary> 根据序列号删除记录。
        /// </summary>
        /// <param name="str_序列号"></param>
        public static bool Delete(string str_序列号)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();
            return obj0.Delete(str_序列号);
        }


        /// <summary>
        /// Returns the collection mapped from SelectAll, or null when Mapping returns false.
        /// </summary>
        public static os_NowLib_serial QueryAll()
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            DataSet ds1 = obj0.SelectAll();
            {
                os_NowLib_serial os1 = new Parameters.os_NowLib_serial();
                if (!os1.Mapping(ds1)) return null;
                return os1;
            }

        }

        public static o_NowLib_serial Query_oByID(string str_序列号)
        {

            bool l_ret1;
            db_NowLib_serial obj0 = new db_NowLib_serial();
            os_NowLib_serial os1;

            DataSet ds1 = obj0.SelectByID(str_序列号);
            if (ds1 == null) return null;

            os1 = new Parameters.os_NowLib_serial();
            l_ret1 = os1.Mapping(ds1);
            if (!l_ret1) return null;

            return os1.objs[0];
        }


        /// <summary>
        /// cond goes to SelectByCond unchanged and only objs[0] is returned; Query_osByCond keeps
        /// every matching row.
        /// </summary>
        public static Parameters.o_NowLib_serial Query_oByCond(string cond)
        {
            db_NowLib_serial obj0 = new db_NowLib_serial();

            DataSet ds1 = obj0.SelectByCond(cond);
            if (ds1 == null) return null;

            {
                Parameters.os_NowLib_serial os1 = new Parameters.os_NowLib_serial();
                bool l_ret1 = os1.Mapping(ds1);
                if (!l_ret1) return null;
                return os1.objs[0];
            }
        }

        public static Parameters.os_NowLib_serial Query_osByCond(string cond)
        {
            bool l_ret1;
            db_NowLib_serial obj0 = new db_NowLib_serial();

            DataSet ds1 = obj0.SelectByCond(cond);
            if (ds1 == null) return null;
            Parameters.os_NowLib_serial os1 = new Parameters.os_NowLib_serial();
            l_ret1 = os1.Mapping(ds1);
            if (!l_ret1) return null;
            return os1;
        }

        #endregion

    }
}
