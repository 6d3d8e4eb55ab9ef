/*
 * Validates and applies serial-number changes for inbound, sales and transfer ticket lines, where
 * each line stores its serial numbers as one comma-separated string. The public Check_ methods
 * load a ticket's lines and wrap each one as a stru_多序列号检查 holding the product ID, serial string
 * and quantity. They then pick an 增加 or 删除 mode and pass the list to check_序列号_仓库, which returns
 * an empty string on success or the first error message. The Save_ and 增减 methods write serial
 * records through biz_NowLib_serial one serial at a time and stop at the first failure. Those
 * methods only test record existence when deleting, so the count, duplicate and enable rules are
 * enforced only by the checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Parameters.ShangPin
{
    public static class 序列号 
    {
         /// <summary>
         /// Runs the full check with warehouse ID 0, which adds no warehouse filter, so existence
         /// is tested against serial records in every warehouse.
         /// </summary>
         private static string check_序列号(List<Parameters.ShangPin.stru_多序列号检查> lst_多序列号信息, object str_增加或删除)
        {
            return check_序列号_仓库(lst_多序列号信息, str_增加或删除, 0);

        }
        /// <summary>
        /// Checks run in a fixed order and the first failure is returned: quantity and duplicate
        /// rules per line, then whether each product requires serial numbers, then presence in the
        /// serial table for the given mode. A null list passes with an empty string, and int仓库ID
        /// above zero limits the existence lookup to that warehouse.
        /// </summary>
        private static string check_序列号_仓库(List<Parameters.ShangPin.stru_多序列号检查> lst_多序列号信息,  object str_增加或删除,int int仓库ID)
        { 
            if (lst_多序列号信息 == null)
            {
                return "";
            }
            Dictionary<string, int> dic_序列号 = new Dictionary<string, int>();
            foreach (Parameters.ShangPin.stru_多序列号检查 x in lst_多序列号信息)
            {
                // Lines without serial numbers skip the count and duplicate checks; whether that
                // is allowed is decided later by the product's 启用序列号 flag.
                if (x.str_多序列号.Length < 1)
                {
                    continue;
                }
                // Leading and trailing commas are trimmed first, and a string of only commas trims
                // to empty, splitting into one empty element that is counted as zero. For example,
                // "A,B," with quantity -2 gives two serials and matches the absolute quantity 2.
                string[] x2 = x.str_多序列号.Trim(',').Split(',');
                int int数量 = x2.Length;
                if (int数量 == 1 && x2[0]== "")
                {
                    int数量 = 0;
                }
                if ((Decimal)int数量 != Math.Abs(x.deci_数量))
                {
                    return Biz_Common.get_商品信息提示("多串序列号数量" + Math.Abs(x.deci_数量).ToString("0") + "与输入的序列号数量不符", x.Int_商品ID); 
                }
                foreach(string x1 in x2)
                {
                  try{
                    // dic_序列号 spans all lines, so Add throws on a serial repeated within one line
                    // or across lines, and the catch turns that into the duplicate message.
                    dic_序列号.Add(x1,0);
                  }catch{
                      return Biz_Common.get_商品信息提示("多串序列号"+x1+"有重复", x.Int_商品ID); 
                  }
                }
            }
            //检查是否启用序列号
            Dictionary<int, o_Goods> 商品 = new Dictionary<int, o_Goods>();
            string 需查询的商品ID="";
            foreach (Parameters.ShangPin.stru_多序列号检查 x in lst_多序列号信息)
            {
                需查询的商品ID = 需查询的商品ID + x.Int_商品ID.ToString () + ",";
            }
            if (需查询的商品ID.Length > 0)
            {
                // One query fetches every product on the ticket through an IN list of the
                // collected IDs.
                os_Goods g = biz_Goods.Query_osByCond(" where 商品ID in (" + 需查询的商品ID.Trim(',') + ")");
                if (g != null && g.objs != null)
                {
                    foreach (o_Goods o in g.objs)
                    {
                        商品.Add(o.商品ID, o);
                    }
                }
            }
            foreach (Parameters.ShangPin.stru_多序列号检查 x in lst_多序列号信息)
            {
             // A product ID missing from 商品 makes the indexer throw KeyNotFoundException, which
             // the catch reports as a nonexistent product.
             try{
                if (商品[x.Int_商品ID].启用序列号 == 1 && x.str_多序列号.Length < 1)
                {
                    return 商品[x.Int_商品ID].品名 + "必须输入序列号";
                }
                if (商品[x.Int_商品ID].启用序列号 == 0 && x.str_多序列号.Length > 0)
                {
                    return 商品[x.Int_商品ID].品名 + "没有启用序列号";
                }
               }catch{
                  return Biz_Common.get_商品信息提示("多串序列号的商品ID不存在", x.Int_商品ID); 
               }

            }
            //检查是否已存在
            string cond = ""; 
            if(int仓库ID>0){
               cond = cond + " and 仓库ID=" + int仓库ID.ToString(); 
            }
            // The condition is empty when no warehouse is given, so every serial record is loaded.
            os_NowLib_serial o_serial = biz_NowLib_serial.Query_osByCond(cond);
            Dictionary<string, bool> dic_库存序列号 = new Dictionary<string, bool>();
            if (o_serial != null && o_serial.objs != null)
            {
                foreach (o_NowLib_serial o in o_serial.objs)
                {
                    // Each serial maps to true only when its 状态 is exactly 在库.
                    dic_库存序列号.Add(o.序列号, o.状态 == "在库");
                }

            }
            // 增加 fails if any serial already has a record, whatever its status. Any mode other
            // than 增加 or 删除 skips the existence check entirely.
            if ((string)str_增加或删除 == "增加")
            {
                foreach (string s in dic_序列号.Keys)
                {
                    if (dic_库存序列号.ContainsKey(s))
                    {
                        return "序列号"+s+"已存在";
                    }
                }
            }
            // 删除 requires each serial to have a record that is not marked 在库.
            if ((string)str_增加或删除 == "删除")
            {
                foreach (string s in dic_序列号.Keys)
                {
                    if (!dic_库存序列号.ContainsKey(s))
                    {
                        return "序列号不存在:" + s;
                    }
                    if (dic_库存序列号[s])
                    {
                        return "序列号" + s + "已在库，不可删除";
                    }
                }
            }

            return "";
        }
        
        /// <summary>
        /// Loads the inbound ticket's lines and derives the mode from the inbound method, reversed
        /// when is_反审核 is true. Purchase inbound adds serials and removes them on reversal, while
        /// transfer inbound removes them and adds them on reversal. Any other method leaves the
        /// mode empty, so only the count, duplicate and enable checks apply.
        /// </summary>
        public static string Check_InLib_序列号(int int_入库票ID, string str入库方式,bool is_反审核)
        {
            List<Parameters.ShangPin.stru_多序列号检查> lst_多序列号检查 = new List<Parameters.ShangPin.stru_多序列号检查>();
            string str_增加或删除 = "";
            os_Soldalix_In os_soldalix_in = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString());
            if (os_soldalix_in == null || os_soldalix_in.objs == null || os_soldalix_in.objs.Length < 1)
            {
                return "没有增加入库商品";
            }
            foreach (o_Soldalix_In x in os_soldalix_in.objs)
            {
                Parameters.ShangPin.stru_多序列号检查 temp_ = new Parameters.ShangPin.stru_多序列号检查();
                temp_.Int_商品ID = x.商品ID;
                temp_.str_多序列号 = x.序列号;
                temp_.deci_数量 = x.数量;
                lst_多序列号检查.Add(temp_);
            }
            if (is_反审核)
            {
                if (str入库方式 == "采购入库" || str入库方式 == "采购入库(自动)")
                {
                    str_增加或删除 = "删除";
                }
                if (str入库方式 == "调仓入库" || str入库方式 == "调仓入库(自动)")
                {
                    str_增加或删除 = "增加";
                }
            }
            else
            {
                if (str入库方式 == "采购入库" || str入库方式 == "采购入库(自动)")
                {
                    str_增加或删除 = "增加";
                }
                if (str入库方式 == "调仓入库" || str入库方式 == "调仓入库(自动)")
                {
                    str_增加或删除 = "删除";
                }
            }
            // No warehouse ID is passed, so existence is checked across all warehouses.
            return check_序列号(lst_多序列号检查, str_增加或删除);

        }
        /// <summary>
        /// Writes one inbound line's serials to the serial table in warehouse Int_仓库ID, or removes
        /// them. Empty entries are skipped, and the first failure returns a message, leaving the
        /// serials processed before it already written.
        /// </summary>
        public static string SoldalixIn_增减序列号(o_Soldalix_In oSoldalixIn, int Int_仓库ID, string str_增加或删除)
        {
            string[] x;
            o_NowLib_serial o_lib = null;
            //多串序列号用逗号分隔
            if (str_增加或删除 == "增加")
            {
                x = oSoldalixIn.序列号.Trim(',').Split(',');
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    o_lib = new o_NowLib_serial();
                    o_lib.商品ID = oSoldalixIn.商品ID;
                    o_lib.仓库ID = Int_仓库ID;
                    o_lib.序列号 = o;
                    o_lib.进价 = oSoldalixIn.进价;
                    if (!biz_NowLib_serial.Add(o_lib))
                    {
                        return "增加序列号失败";
                    }
                }
                return "";
            }
            if (str_增加或删除 == "删除")
            {
                x = oSoldalixIn.序列号.Trim(',').Split(',');
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    // Single quotes in the serial are doubled before it is embedded in the SQL
                    // condition. The existence test is limited to Int_仓库ID, while Delete is called
                    // with the serial alone.
                    string cond = " and 仓库ID=" + Int_仓库ID.ToString() + " and 序列号='" + o.Replace("'", "''") + "'";
                    if (biz_NowLib_serial.Query_oByCond(cond) == null)
                    {
                        return "序列号的记录不存在(" + o + ")";
                    }
                    if (!biz_NowLib_serial.Delete(o))
                    {
                        return "删除序列号失败";
                    }
                }
            }
            return "";

        }

/// <summary>
/// Unlike the inbound check, the mode comes straight from the caller, and only a null result set is
/// rejected before the lines are read.
/// </summary>
public static string Check_OutLib_序列号(int int销售票ID, string str_增加或删除)
{
os_Soldalix_Out os_out = null; 
List<Parameters.ShangPin.stru_多序列号检查> lst_多序列号检查= null;
os_out= biz_Soldalix_Out.Query_osByCond("销售票ID="+int销售票ID.ToString());
if(os_out==null){
return "没有增加销售商品";
}
 lst_多序列号检查  = new List<Parameters.ShangPin.stru_多序列号检查>();

foreach(o_Soldalix_Out x in os_out.objs){

Parameters.ShangPin.stru_多序列号检查 temp_=new Parameters.ShangPin.stru_多序列号检查();
temp_.Int_商品ID = x.商品ID;
temp_.str_多序列号 = x.序列号;
temp_.deci_数量 = x.数量;
lst_多序列号检查.Add(temp_);
}
return check_序列号(lst_多序列号检查, str_增加或删除);

}
        /// <summary>
        /// Same add and delete steps as SoldalixIn_增减序列号, except that the warehouse and purchase
        /// price come from the sales line itself.
        /// </summary>
        public static string Save_SoldalixOut_序列号(o_Soldalix_Out oSoldalixOut, string str_增加或删除)
        {
            string[] x;
            o_NowLib_serial o_lib = null;
            if (str_增加或删除 == "增加")
            {
                x = oSoldalixOut.序列号.Trim(',').Split(',');
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    o_lib = new o_NowLib_serial();
                    o_lib.商品ID = oSoldalixOut.商品ID;
                    o_lib.仓库ID = oSoldalixOut.仓库ID;
                    o_lib.序列号 = o;
                    o_lib.进价 = oSoldalixOut.进价;
                    if (!biz_NowLib_serial.Add(o_lib))
                    {
                        return "增加序列号失败";
                    }
                }
                return "";
            }
            if (str_增加或删除 == "删除")
            {
                x = oSoldalixOut.序列号.Trim(',').Split(',');
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    string cond = " and 仓库ID=" + oSoldalixOut.仓库ID.ToString() + " and 序列号='" + o.Replace("'", "''") + "'";
                    if (biz_NowLib_serial.Query_oByCond(cond) == null)
                    {
                        return "序列号的记录不存在(" + o + ")";
                    }
                    if (!biz_NowLib_serial.Delete(o))
                    {
                        return "删除序列号失败";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 成品入库 first runs a 删除 check against the source warehouse, so each serial must exist there
        /// and not be 在库. It then runs an 增加 check against the destination, so none may already
        /// exist there. 成品出库 runs only the destination 增加 check, and any other method is rejected
        /// with a message.
        /// </summary>
        public static string Check_ToLib_序列号(int int调库票ID, string s调库方式, int 从仓库ID, int 到仓库ID)
        {
            List<Parameters.ShangPin.stru_多序列号检查> lst_多序列号检查 = null;
            string s_ = "";
            os_Soldalix_To os_out = null;

            lst_多序列号检查 = new List<Parameters.ShangPin.stru_多序列号检查>();
            os_out = biz_Soldalix_To.Query_osByCond("调库票ID=" + int调库票ID.ToString());
            if (os_out == null || os_out.objs == null || os_out.objs.Length < 1)
            {
                return "没有增加调库商品";
            }

            foreach (o_Soldalix_To x in os_out.objs)
            {

                Parameters.ShangPin.stru_多序列号检查 temp_ = new Parameters.ShangPin.stru_多序列号检查();
                temp_.Int_商品ID = x.商品ID;
                temp_.str_多序列号 = x.序列号;
                temp_.deci_数量 = x.数量;
                lst_多序列号检查.Add(temp_);
            }
            if (s调库方式 == "成品入库" || s调库方式 == "成品入库(自动)")
            {
                s_ = check_序列号_仓库(lst_多序列号检查, "删除", 从仓库ID);
                if (s_ != "")
                {
                    return s_;
                }
                return check_序列号_仓库(lst_多序列号检查, "增加", 到仓库ID);
            }
            if (s调库方式 == "成品出库")
            {
                return check_序列号_仓库(lst_多序列号检查, "增加", 到仓库ID); 
            }
            return "调仓操作不允许:" + s调库方式;
        }
        /// <summary>
        /// Updates existing serial records by serial number instead of adding or deleting them. The
        /// mode is matched with Contains, so the (自动) variants are included.
        /// </summary>
        public static string Save_SoldalixTo_序列号(o_Soldalix_To oSoldalixTo,int Int_到仓库ID,string s调库方式)
        {
            string[] x;
            o_NowLib_serial o_lib = null;
            o_NowLib_serial new_lib = null;
            x = oSoldalixTo.序列号.Trim(',').Split(',');
            if (s调库方式.Contains("成品入库"))
            {
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    o_lib = new o_NowLib_serial();
                    o_lib.序列号 = o;
                    o_lib.状态 = "在库";
                    // Only the 状态 column is written, so the record keeps its warehouse; marking it
                    // 在库 makes later 删除 checks reject it.
                    if (!biz_NowLib_serial.Modify(o_lib, "状态"))
                    {
                        return "更新序列号状态失败";
                    }
                }
            }
            if (s调库方式.Contains("成品出库"))
            {
                foreach (string o in x)
                {
                    if (o == "")
                    {
                        continue;
                    }
                    new_lib = new o_NowLib_serial();
                    new_lib.序列号 = o;
                    new_lib.状态 = "";
                    new_lib.仓库ID = Int_到仓库ID;
                    // Clears 状态 and moves the record to Int_到仓库ID; an empty status is what lets a
                    // later 删除 check accept the serial.
                    if (!biz_NowLib_serial.Modify(new_lib, "状态,仓库ID"))
                    {
                        return "更新序列号仓库失败";
                    }
                }
            }
            return "";
        }        

    }
}
