/*
 * Builds the next document or batch number for a month, checks an object's decimal fields against
 * an upper limit, rewrites product prompts, and returns a stock-in filter string. SelectMaxNum
 * picks a table and column by type, asks the database for the largest value beginning with the
 * date's yyMM, and adds one to the digits after that prefix. The decimal check reads fields by
 * reflection and uses two global flags: one switches the check off, the other chooses between
 * throwing and showing a dialog. The methods share no state with each other.
 */
using System;
using System.Collections.Generic;
using Frame.Database;
using System.Reflection;
using Frame;
using System.Windows.Forms;
namespace Parameters
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class Biz_Common
    {
        /// <summary>
        /// 得到下一个编码
        /// </summary>
        /// <param name="type">编码类型</param>
        /// <param name="PiaoDate">单据日期</param>
        /// <returns>编码</returns>
        public static string SelectMaxNum(string type, DateTime PiaoDate)
        {
            string cmdText = "";
            string tt;
            // Each branch only chooses the table and number column. The shared LIKE pattern is
            // added after the chain, so every query matches numbers that start with the same yyMM.
            if(type==Word.SERIAL_SALE)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_出库_销售出库] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_OTHERIN)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_入库_其他入库] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_TransportBill)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_运输单据] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_WareTransport)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_调拨单] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_PRODUCE)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_生产单据] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_PURCHASEOAS)
            {
                cmdText = @"select max(单据编号) as number FROM [cg_采购订单] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_PURCHASEIN)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_入库_采购入库] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_SALEOAS)
            {
                cmdText = @"select max(单据编号) as number FROM [xs_销货订单] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_多品销售订单)
            {
                cmdText = @"select max(单据编号) as number FROM [xs_销售出库_多品销售订单] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_TAX)
            {
                cmdText = @"select max(单据编号) as number FROM [cw_税务单] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_批次) //批次号
            {
                cmdText = @"select max(批次编码) as number FROM [whm_批次信息] WHERE 批次编码 like '";
            }
            else if (type == Word.SERIAL_ENCODE_盘点)
            {
                cmdText = @"select max(单据编号) as number FROM [whm_盘点_盘点] WHERE 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_销售发票)
            {
                cmdText = @"select max(单据编号) as number from [xs_销售订单_销售发票] where 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_其他出库)
            {
                cmdText = @"select max(单据编号) as number from whm_出库_其他出库 where 单据编号 like '";
            }
            else if (type == Word.SERIAL_ENCODE_营销活动)
            {
                cmdText = @"select max(单据编号) as number from xs_营销活动 where 单据编号 like '";
            }
            else if (type == "PA" || type == "预收付款") // payment records (db_YingSF_rec)
            {
                cmdText = @"select max(单据号) as number from pl_应付款_sr where 单据号 like '";
            }
            else if (type == "入库票表" || type == "UB") // stock-in bills (db_Piao_In)
            {
                cmdText = @"select max(票号) as number from Piao_In where 票号 like '";
            }
            else if (type == "p") // split/merge bills (db_Piao_Change)
            {
                cmdText = @"select max(票号) as number from T_Piao_转换票 where 票号 like '";
            }
            else if (type == "Piao_In_Order")
            {
                cmdText = @"select max(票号) as number from Piao_In_Order where 票号 like '";
            }


            // The pattern becomes like 'yyMM%', so only numbers of the document's month are
            // compared, and each month starts its own sequence.
            cmdText += PiaoDate.ToString("yyMM") + "%'";
            
            // An empty result means the table has no number yet for that month.
            string num = Frame.Database.base_db.dbFunction.GetStringValue(cmdText);

            if (num.Length < 1)
            {
                // Tax numbers start at yyMM001 and all other types start at yyMM1001.
                if (type == Word.SERIAL_ENCODE_TAX)
                    return PiaoDate.ToString("yyMM") + "001";
                else
                    return PiaoDate.ToString("yyMM") + "1001";
            }
            else
            {
                // The yyMM prefix is dropped, and the remaining digits are read as the sequence to
                // increment.
                tt = num.Remove(0, 4);
            }

            // The result keeps the same yyMM prefix. Tax sequences are padded to three digits and
            // others to four, the widths of the first numbers above.
            return PiaoDate.ToString("yyMM") + (type== Word.SERIAL_ENCODE_TAX ?  (int.Parse(tt) + 1).ToString("000"): (int.Parse(tt) + 1).ToString("0000"));
        }

        /// <summary>
        /// 给当前用户服务器时间基准函数的时候，可以调用此函数进行辅助
        /// </summary>
        /// <returns></returns>
        public static DateTime CurrentDate()
        {
            // This reads the local machine clock, and other code calls it wherever it needs the
            // current date.
            return DateTime.Now;
        }
        
        /// <summary>
        /// 检测类的Decimal字段是否是超值
        /// </summary>
        /// <returns></returns>
        public static bool Check_Decimal类型值正确性(object obj)
        {
            // When the global check is off, every object passes without being inspected.
            if (!global_Set.is_检测数值过大的错误)
            {
                return true;
            }
            Type tt = obj.GetType();
            // Only the non-public instance fields of the object's runtime type are examined.
            System.Reflection.FieldInfo[] fies = tt.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            for(int i=0;i<fies.Length;i++)//循环检查
            {
                string name = fies[i].Name;
                object get_data = fies[i].GetValue(obj);//得到值
                object st_Conj = Convert.ChangeType(get_data, fies[i].FieldType);
                // A field counts as decimal only if its converted value is a decimal, so fields of
                // other types are skipped.
                if (st_Conj != null && st_Conj.GetType() == typeof(decimal))
                {
                    decimal nn = (decimal)st_Conj;
                    // The limit is ten nines. For example, 10000000000 fails, and 9999999999 still
                    // passes.
                    if (nn > 9999999999)
                    {
                        // The first field that fails ends the check. Inside a transaction it
                        // throws, so nothing appears on screen. Outside a transaction it shows a
                        // message and returns false.
                        if (Frame.Database.base_db.dbFunction._isDoing_事务 == true)
                        {
                            // Substring(1) drops the first character of the field name, so a field
                            // named _x is reported as x.
                            throw new NoSendMessageException(name.Substring(1) + "取值超过正常界限，请仔细检查类实例的设置");
                        }
                        else
                        {
                            MessageBox.Show(name.Substring(1) + "取值超过正常界限，请仔细检查类实例的设置");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 写这个函数只是为了兼用几个单据界面的可以都能显示规格信息，使它们界面一致
        /// </summary>
        /// <param name="msg">要提示的信息</param>
        /// <param name="int_商品ID">商品ID</param>
        /// <returns></returns>
        public static string get_商品信息提示(string msg, int int_商品ID)
        {
            // The lookup takes the ID as a string. A null result leads to the not-found text
            // below.
            o_Goods good = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (good != null)
            {
                // Every occurrence of 选择行： is replaced. If msg does not contain that marker, it is
                // returned unchanged.
                return msg.Replace("选择行：", good.品名 + "] 规格[" + good.规格 + "]");
            }
            else
            {
                return msg.Replace("选择行：", "找不到商品ID为：" + int_商品ID.ToString());
            }
        }

        
        /// <summary>
        /// 建立一个筛选状态：已审核、未关闭的条件
        /// </summary>
        /// <returns></returns>
        public static string get_采购入库过滤条件()
        {
            // The integers 0 and 1 are written into the text as digits. The result tests 状态 and,
            // when 状态 is 1, also tests 已完成卸货 and 是否关闭.
            string tt = string.Concat(new object[] 
            { 
                "状态 <> ",0,
                " OR (状态 = ",1,
                " AND (已完成卸货 = 1 OR 是否关闭 = 0)))" 
            });
            return tt;
        }
    }
}
