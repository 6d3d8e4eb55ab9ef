/*
 * Tracks which ticket each machine has open in each function, using one row per function and
 * machine number in the BusyState table. Set methods insert or update this machine's row with a
 * ticket ID, and Cancel methods write 0 into it. Test methods look for any row with the same
 * function and a positive ticket ID, so a caller can see another machine's open ticket. In Access
 * database mode, setting, cancelling and clearing report success without touching anything, and
 * testing reports not busy. The 收付款 region repeats the same logic for a separate enum, going
 * through biz_BusyState queries instead of raw SQL.
 */
using System;
using System.Linq;
using System.Data;
using Frame;
using Frame.Database;
using Parameters.My_System;

namespace Parameters.My_System
{
    /// <summary>
    /// 忙状态控制
    /// </summary>
    public static class 忙状态控制
    {
        /// <summary>
        /// 清除所有忙状态
        /// </summary>
        public static bool ClearAll_忙状态()
        {
            // In Access mode there is no busy table to clear, so success is reported without any
            // call.
            if (global_Set.isAccessDatabase) return true;
            db_BusyState db_BusyState = new db_BusyState();
            return db_BusyState.Clear_AllBusyPiao();
        }

        /// <summary>
        /// 标识本机 打开或退出 某功能
        /// </summary>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            o_BusyState o_BusyState;

            if (global_Set.isAccessDatabase)
            {
                return true;
            }

            // An unset function has no row to key on, so the call fails without writing.
            if (busyState_功能 == BusyState_功能.未设置)
            {
                return false;
            }

            try
            {
                // The filter is function plus this machine's number, which keeps at most one row
                // per machine and function that later calls reuse.
                string sql = "select *  from parameters_data..BusyState where (1=1) " + " and 功能='" + busyState_功能.ToString() + "' and 本机号=" + global_Set.ComputerNum.ToString();
                o_BusyState = (o_BusyState)return_准确的忙状态_直接抛出异常(sql);
            }
            catch (Exception)
            {
                // A failed lookup returns false without inserting, so a query error cannot create
                // a duplicate row.
                return false;
            }
            //如果该功能未启用过
            if (o_BusyState == null)
            {
                o_BusyState = new o_BusyState();
                o_BusyState.功能 = busyState_功能.ToString();
                o_BusyState.本机号 = global_Set.ComputerNum;
                o_BusyState.打开票ID = PiaoID;

                return biz_BusyState.Add(o_BusyState);
            }
            o_BusyState.打开票ID = PiaoID;

            return biz_BusyState.Modify(o_BusyState);
        }

        /// <summary>
        /// 取消本机 功能的 忙状态
        /// </summary>
        public static bool CancelBusy_票(BusyState_功能 busyState_功能)
        {
            if (global_Set.isAccessDatabase)
            {
                return true;
            }
            if (busyState_功能 == BusyState_功能.未设置)
            {
                return false;
            }
            // Cancelling leaves the row in place with ticket ID 0, which TestBusy_票 treats as not
            // busy.
            return SetBusy_票(busyState_功能, 0);
        }
        /// <summary>
        /// 测试某功能的票是否已被打开
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            int i = 0;
            // Same test, with the owning machine number discarded.
            return TestBusy_票(busyState_功能, PiaoID, ref i);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static o_BusyState return_准确的忙状态_直接抛出异常(object sql)
        {
            DataSet ds;
            ds = base_db.dbFunction.GetDataSet_throw((string)sql);
            os_BusyState os_BusyState = new os_BusyState();
            // Mapping returning false is read as "no row"; otherwise only the first mapped row is
            // used.
            if (!os_BusyState.Mapping(ds)) return null;
            else return os_BusyState.objs[0];
        }

        /// <summary>
        /// 测试某功能的票是否已被打开
        /// </summary>
        public static bool TestBusy_票(BusyState_功能 busyState_功能, int PiaoID, ref int int_本机号)
        {
            if (busyState_功能 == BusyState_功能.未设置)
            {
                // An unset function counts as busy, and int_本机号 keeps whatever value the caller
                // passed in.
                return true;
            }
            int_本机号 = 0;

            o_BusyState o_BusyState;

            if (global_Set.isAccessDatabase)
            {
                return false;
            }
            // Cancelled rows hold ticket ID 0, so a non-positive ID would match them; it is
            // rejected up front instead.
            if (PiaoID <= 0)
            {
                return false;
            }

            try
            {
                string sql = "select *  from parameters_data..BusyState where (1=1) "
                    + " and 功能='" + busyState_功能.ToString()
                    + "' and 打开票ID=" + PiaoID.ToString();
                o_BusyState = (o_BusyState)return_准确的忙状态_直接抛出异常(sql);
            }
            catch (Exception)
            {
                // On a query error the ticket is reported busy, so the caller will not open it.
                return true;
            }
            // For example, if machine 3 called SetBusy_票(f, 42), then TestBusy_票(f, 42) returns
            // true with int_本机号 = 3, even when the caller is machine 3 itself.
            if (o_BusyState != null && o_BusyState.打开票ID > 0)
            {
                int_本机号 = o_BusyState.本机号;
                return true;
            }
            return false;
        }



        #region 对收付款版本的补充
        /// <summary>
        /// 标识本机 打开或退出 某功能
        /// </summary>
        public static bool Set_Busy_收付款(BusyState_收付款 busyState_功能, int PiaoID)
        {
            o_BusyState o_BusyState;

            if (global_Set.isAccessDatabase)
            {
                return true;
            }

            if (busyState_功能 == BusyState_收付款.未设置)
            {
                return false;
            }

            // The existing row is looked up by machine number and function through biz_BusyState,
            // with no try block, so query exceptions reach the caller.
            o_BusyState = (o_BusyState)Parameters.biz_BusyState.Query_oByID(global_Set.ComputerNum.ToString(), busyState_功能.ToString());
            //如果该功能未启用过
            if (o_BusyState == null)
            {
                o_BusyState = new o_BusyState();
                o_BusyState.功能 = busyState_功能.ToString();
                o_BusyState.本机号 = global_Set.ComputerNum;
                o_BusyState.打开票ID = PiaoID;

                return biz_BusyState.Add(o_BusyState);
            }
            o_BusyState.打开票ID = PiaoID;

            return biz_BusyState.Modify(o_BusyState);
        }
        /// <summary>
        /// 取消本机 功能的 忙状态
        /// </summary>
        public static bool CancelBusy_收付款(BusyState_收付款 busyState_功能)
        {
            if (global_Set.isAccessDatabase)
            {
                return true;
            }
            if (busyState_功能 == BusyState_收付款.未设置)
            {
                return false;
            }
            // Writes 0 as the ticket ID, like CancelBusy_票.
            return Set_Busy_收付款(busyState_功能, 0);
        }
        /// <summary>
        /// 测试某功能的票是否已被打开
        /// </summary>
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID)
        {
            int i = 0;
            // The owning machine number is discarded.
            return TestBusy_收付款(busyState_功能, PiaoID, ref i);
        }
        /// <summary>
        /// 测试某功能的票是否已被打开
        /// </summary>
        public static bool TestBusy_收付款(BusyState_收付款 busyState_功能, int PiaoID, ref int int_本机号)
        {
            if (busyState_功能 == BusyState_收付款.未设置)
            {
                // As in TestBusy_票, an unset function counts as busy.
                return true;
            }
            int_本机号 = 0;

            o_BusyState o_BusyState;

            if (global_Set.isAccessDatabase)
            {
                return false;
            }
            if (PiaoID <= 0)
            {
                return false;
            }

            string s1 = " and 功能='" + busyState_功能.ToString() + "' and 打开票ID=" + PiaoID.ToString();
            // The condition string is appended by Query_oByCond, and errors are not caught here,
            // unlike TestBusy_票, which treats them as busy.
            o_BusyState = (o_BusyState)biz_BusyState.Query_oByCond(s1);
            if (o_BusyState != null && o_BusyState.打开票ID > 0)
            {
                int_本机号 = o_BusyState.本机号;
                return true;
            }
            return false;
        }

        #endregion
    }
}
