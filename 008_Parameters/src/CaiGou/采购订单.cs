/*
 * Handles deleting purchase orders, saving purchase receipts and checking order lines for repeated
 * goods. The two writing methods run inside a base_db.dbFunction transaction. They commit on
 * success and roll back on any exception. They return an empty string on success and the exception
 * message otherwise. The check methods only read data; the purchase check returns a table of
 * problem rows, the sales check a message string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame.Database;

namespace Parameters.CaiGou
{
    public static class 采购订单
    {
        /// <summary>
        /// Deletes the order's detail rows first and the header second. If either step reports
        /// failure it throws, so the rollback also undoes any detail rows already deleted.
        /// </summary>
        public static String Delete_采购订单(String oPiaoInOrderID)
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                o_Piao_In_Order o = biz_Piao_In_Order.Query_oByID(oPiaoInOrderID);
                if (o == null)
                {
                    throw new Exception("采购订单 " + oPiaoInOrderID + " 不存在");
                }

                // Only the 已审核 status blocks deletion here; every other status, including 部分入库,
                // goes on.
                if (o.状态 == "已审核")
                {
                    throw new Exception("采购订单 " + o.票号 + " 不在初始状态，无法删除");
                } 

                // A partly received order is deletable only while no 采购入库单 references it through
                // 订单票ID; both checks run inside the transaction, so a failure rolls back
                // nothing yet written.
                if (o.状态 == "部分入库")
                {
                    os_Piao_In os = biz_Piao_In.Query_osByCond(" where 订单票ID=" + o.订单票ID);
                    if (os != null && os.objs.Length > 0)
                    {
                        throw new Exception("采购订单已包含采购入库单，无法删除");
                    }
                }

                // Detail rows are matched on the ID after int_from_obj converts it, while the
                // header below is deleted with the raw string.
                if (!(new db_Soldalix_In_Order().DeleteByCond(" and 订单票ID=" + Frame.DataType.int_from_obj(oPiaoInOrderID))))
                {
                    throw new Exception("采购订单 " + o.票号 + " 明细删除时发生错误");
                }

                if (!(biz_Piao_In_Order.Delete(oPiaoInOrderID)))
                {
                    throw new Exception("采购订单 " + o.票号 + " 删除时发生错误");
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack and not rethrown, so a caller learns of
                // failure only from a non-empty returned string.
                base_db.dbFunction.RollBack(ex);
        
                return ex.Message;
            }
        }

        public static String New_采购入库单(o_Piao_In oPiaoInN, o_Soldalix_In[] oSoldalixInArray)
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                int PiaoIdN = 0;
                // Add reports the new header's ID through the ref argument; it is copied into the
                // header object and into every detail line so they point to this receipt.
                if (!(biz_Piao_In.Add(oPiaoInN, ref PiaoIdN)))
                {
                    throw new Exception("采购入库单保存时发生错误");
                }

                oPiaoInN.入库票ID = PiaoIdN;

                if (true)
                {
                    // The receipt is locked for 采购入库 before any detail is saved; if the lock
                    // fails, the throw rolls back the header just added.
                    if (!My_System.忙状态控制.SetBusy_票(My_System.BusyState_功能.采购入库, PiaoIdN)) 
                    {
                        throw new Exception("【系统忙状态控制】无法对单据上锁");
                    }    
                }
                
                // An empty array saves the header alone; a null array throws inside foreach, and
                // the catch rolls everything back.
                foreach (o_Soldalix_In o in oSoldalixInArray)
                {
                    o.入库票ID = PiaoIdN;

                    if (!(biz_Soldalix_In.Add(o)))
                    {
                        throw new Exception("采购入库明细保存时发生错误");
                    }
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
        }

        /// <summary>
        /// An empty table means no problem was found. For example, an order with no detail lines
        /// yields one row with a blank name and 订单没有明细.
        /// </summary>
        public static System.Data.DataTable Check_采购订单单品唯一性(string str_订单票ID)
        {
            System.Data.DataTable oData;
            oData = new System.Data.DataTable();
            oData.Columns.Add("商品名称", typeof(string));
            oData.Columns.Add("说明", typeof(string));

            os_Soldalix_In_Order o = biz_Soldalix_In_Order.Query_osByCond(" and 订单票ID=" + Frame.DataType.int_from_obj(str_订单票ID));
            if (o == null || o.objs.Length < 1)
            {
                System.Data.DataRow objR;
                objR = oData.NewRow();
                objR["商品名称"] = "";
                objR["说明"] = "订单没有明细";
                oData.Rows.Add(objR);
                return oData;
            }

            System.Data.DataSet ds = new db_Soldalix_In_Order().Select_重复商品(Frame.DataType.int_from_obj(str_订单票ID));
            // A null result is treated as having no duplicates and gives the empty table.
            if (ds == null)
            {
                return oData;
            }

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                System.Data.DataRow objR;
                objR = oData.NewRow();
                // Name and quantity are joined with no separator, so name A with 数量 2 shows as A2.
                objR["商品名称"] = row["商品名称"].ToString() + row["数量"];
                objR["说明"] = "商品重复";
                oData.Rows.Add(objR);
            }

            return oData;
        }

        public static String Check_销售订单单品唯一性(string str_订单票ID)
        {
            os_Soldalix_Out_Order o = biz_Soldalix_Out_Order.Query_osByCond("订单票ID=" + Frame.DataType.int_from_obj(str_订单票ID));
            if (o == null || o.objs.Length < 1)
            {
                return "订单没有明细";
            }

            // Compares every pair of lines by 商品ID and stops at the first match. For example, with
            // IDs 5, 7, 5 the pair i=0, j=2 matches and the message names 5.
            for (int i = 0; i < o.objs.Length; i++)
            {
                for (int j = i + 1; j < o.objs.Length; j++)
                {
                    if (o.objs[i].商品ID == o.objs[j].商品ID)
                    {
                        return "明细中包含多行商品ID=" + o.objs[j].商品ID.ToString() + "不允许存在积压";
                    }
                }
            }
            
            return "";
        }
    }
}
