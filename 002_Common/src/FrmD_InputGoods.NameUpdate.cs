/*
 * Copies one product name along a chain of linked goods records, either upward through parent
 * links or downward through child links. Each step looks up a single link row, loads the goods
 * record on the other side, sets its 品名 and saves it, then recurses from that record. Both
 * directions share the field int_递归循环次数 as a depth counter. Update_下级商品品名 resets that counter
 * before starting the downward walk.
 */
using System;
using Frame;
using System.Windows.Forms;
using Parameters;
namespace Common
{
    /// <summary>
    /// 摘要: 
    ///     手工输入商品
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 递归更新整个品名
        /// </summary>
        /// <param name="int_下级商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Do_递归更新_上级商品品名(int int_下级商品ID,string str_当前商品品名)
        {
            //防止死循环
            if (int_递归循环次数 > 10)
            {
                // The check runs before the increment, so a walk that starts with the counter at 0
                // handles at most 11 records (counter values 0 through 10) before it stops with
                // "".
                return "";
            }
            int_递归循环次数++;

            // Only one link row is used per level, so only one parent is followed even if several
            // exist.
            o_GoodsBili _o_GoodsBili = biz_GoodsBili.Query_oByCond(" where [下级ID]=" + int_下级商品ID.ToString());

            o_Goods _o_Goods;
            if (_o_GoodsBili == null)
            {
                // An empty string means the chain ended normally with no parent found.
                return "";
            }

            int int_当前商品ID = _o_GoodsBili.上级ID;

            _o_Goods = biz_Goods.Query_oByID(int_当前商品ID.ToString());

            _o_Goods.品名 = str_当前商品品名;

            if (biz_Goods.Modify(_o_Goods))
            {
                return Do_递归更新_上级商品品名(_o_GoodsBili.上级ID, str_当前商品品名);
            }
            else
            {
                // Returns the ID of the record whose save failed and stops the walk there, so
                // records further along stay unchanged.
                return _o_GoodsBili.上级ID.ToString();
            }

        }

        /// <summary>
        /// 递归更新整个品名
        /// </summary>
        /// <param name="int_当前商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Update_下级商品品名( int int_当前商品ID, string str_当前商品品名)
        {
            // Resetting here keeps depth left over from an earlier walk from cutting this one
            // short.
            int_递归循环次数 = 0;
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }

        /// <summary>
        /// 递归更新整个品名
        /// </summary>
        /// <param name="int_下级商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            //防止死循环
            if (int_递归循环次数 > 10)
            {
                return "";
            }
            int_递归循环次数++;

            // Matches on 上级ID here, the mirror of the upward walk, so the step moves from a parent
            // to one of its children.
            o_GoodsBili _o_GoodsBili = biz_GoodsBili.Query_oByCond(" where [上级ID]=" + int_下级商品ID.ToString());

            o_Goods _o_Goods;
            if (_o_GoodsBili == null)
            {
                return "";
            }

            int int_当前商品ID = _o_GoodsBili.下级ID;

            _o_Goods = biz_Goods.Query_oByID(int_当前商品ID.ToString());

            _o_Goods.品名 = str_当前商品品名;

            if (biz_Goods.Modify(_o_Goods))
            {
                return Do_递归更新_下级商品品名(_o_GoodsBili.下级ID, str_当前商品品名);
            }
            else
            {
                // The failed child's ID is returned in the same way as the upward walk.
                return _o_GoodsBili.下级ID.ToString();
            }

        }


    }
}
