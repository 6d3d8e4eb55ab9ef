/*
 * Provides shared helpers for the Common module: removing single quotes from text, loading images
 * from the assembly resources, forwarding goods-selection window calls to
 * Frame.global_Set.IInteraction, resolving finance category IDs, building a same-name goods list
 * for a picker, and rounding sale prices. The class keeps no state of its own. Its methods read
 * global settings from Frame.global_Set and query data through Parameters types, so they depend on
 * those being set up first.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Data;
using Frame;

using Parameters;
using Common.Properties;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string To_过滤特殊字符(string TextStr)
        {
            TextStr = TextStr.Replace("\'", "");
            TextStr = TextStr.Replace("'", "");
            return TextStr;

        }
        /// <summary>
        /// 获取图片资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImageResource(string sName)
        {
            // ResourceManager.GetObject returns null for an unknown name, so a missing image comes
            // back as null; a resource that is not an Image makes the cast throw.
            return (Image)Common.Properties.Resources.ResourceManager.GetObject(sName);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FrmD_SelectGoodsX  GetWindows_SelectGoods()
        {
            // The cast throws if the interaction layer returns a window of any other type.
            return (FrmD_SelectGoodsX)Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }

        //根据经营类型 获取对应的经营ID
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only these two business types are mapped. Each looks up the finance category whose
            // 名称 equals the matching order name. Any other type returns -1.
            if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                Parameters.o_Finance_JingYing o_jingying3 = Parameters.biz_Finance_JingYing.Query_oByCond("and 名称='采购订单'");
                return o_jingying3.经营分类ID;
            }
            if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                Parameters.o_Finance_JingYing o_jingying2 = Parameters.biz_Finance_JingYing.Query_oByCond("and 名称='销售订单'");
                return o_jingying2.经营分类ID;
            }
            return -1;
        }
        // 获取对应商品列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Parameters.o_Goods[] Get_同名商品(string str_商品品名,int int_当前商品ID)
        {
            Parameters.o_Goods[] ArrayList_同名商品 = null;
            // Null becomes an empty name and single quotes are doubled before the name is spliced
            // into the where clause.
            DataSet dataset_同名商品 = new Parameters.db_Goods().Query_商品及分类(" where 品名='" + (str_商品品名 ?? "").Replace("'", "''") + "'");
            // With zero or one matching row, the else branch returns only the "新商品" entry, even
            // when that single row is a different item.
            if (dataset_同名商品 != null && dataset_同名商品.Tables[0].Rows.Count > 1)
            {
                DataTable DataTable_同名商品 = dataset_同名商品.Tables[0];
                // The array has one slot per row plus one. The namesakes fill it in order,
                // "新商品" follows them, and any unused slot is trimmed off.
                ArrayList_同名商品 = new Parameters.o_Goods[DataTable_同名商品.Rows.Count + 1];
                int m = 0;
                int int_gooodsid = 0;
                for (int i = 0; i < DataTable_同名商品.Rows.Count; i++)
                {
                    int_gooodsid = DataType.int_from_obj(DataTable_同名商品.Rows[i]["商品id"]);
                    // The display text joins 品名, 规格, 型号 and 颜色 with "、", so an empty field still
                    // leaves its separator.
                    string str_品名 = DataType.string_from_obj(DataTable_同名商品.Rows[i]["品名"]) + "、" + DataType.string_from_obj(DataTable_同名商品.Rows[i]["规格"]) + "、"
                        + DataType.string_from_obj(DataTable_同名商品.Rows[i]["型号"]) + "、" + DataType.string_from_obj(DataTable_同名商品.Rows[i]["颜色"]);
                    // Skipping the current item leaves m behind i. For example, three rows that
                    // include the current ID give m = 2, put "新商品" at index 2 and resize the array
                    // to 3. If the current ID is not among the rows, the result has length 4.
                    if (int_当前商品ID == int_gooodsid)
                    {
                        continue;
                    }
                    ArrayList_同名商品[m] = new Parameters.o_Goods();
                    ArrayList_同名商品[m].商品ID = int_gooodsid;
                    ArrayList_同名商品[m].品名 = str_品名;
                    m++;
                }
                ArrayList_同名商品[m] = new Parameters.o_Goods();
                ArrayList_同名商品[m].商品ID = 0;
                ArrayList_同名商品[m].品名 = "新商品";
                Array.Resize(ref ArrayList_同名商品, m + 1);
            }
            else
            {
                ArrayList_同名商品 = new Parameters.o_Goods[1];
                ArrayList_同名商品[0] = new Parameters.o_Goods();
                ArrayList_同名商品[0].商品ID = 0;
                ArrayList_同名商品[0].品名 = "新商品";
            }
            return ArrayList_同名商品;
       
        }

        //处理售价 按规则四舍五入
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // "元" maps to 1, "角" to 2, and "忽略" to -1. "分" and any unrecognised or null setting
            // map to 0.
            string str_进位单位 = Frame.global_Set.str_售价取整单位;
            int int_进位单位 = 0;
            if (str_进位单位 == "元")
            {
                int_进位单位 = 1;
            }
            else if (str_进位单位 == "角")
            {
                int_进位单位 = 2;
            }
            else if (str_进位单位 == "分")
            {
                int_进位单位 = 0;
            }
            else if (str_进位单位 == "忽略")
            {
                int_进位单位 = -1;
            }
            // The mapped unit goes to To_四舍五入 together with the globally configured rounding rule
            // string.
            return Frame.CommFun.To_四舍五入(deci_价格, int_进位单位, Frame.global_Set.str_售价进位规则);
       
        }

        }
		
}
