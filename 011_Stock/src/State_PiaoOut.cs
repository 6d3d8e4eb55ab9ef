/*
 * Tracks one document's lifecycle from 未保存 to 已保存 to 已审核, with a busy flag around each save or
 * audit. Each prepare call (set_准备第一次保存 or set_准备审核) is paired with its matching end call. While
 * the flag is 忙, every Set_初始化为_ call and every prepare call returns false.
 */
namespace Stock
{
    public class State_PiaoOut
    {
        int _PiaoID;
        Enum_Busy _isBusy = Enum_Busy.不忙;
        Enum_State _State = Enum_State.未保存;

        public int PiaoID { get { return _PiaoID; } }
        public Enum_Busy isBusy { get { return _isBusy; } }
        public Enum_State State { get { return _State; } }

        /// <summary>
        /// Returns false while an operation is in progress; otherwise it resets the ID to 0 and the
        /// state to 未保存.
        /// </summary>
        public bool Set_初始化为_未保存()
        {
            if (_isBusy == Enum_Busy.忙)
                return false;

            _PiaoID = 0;
            _isBusy = Enum_Busy.不忙;
            _State = Enum_State.未保存;
            return true;
        }
        public bool Set_初始化为_已保存(int PiaoID)
        {
            if (_isBusy == Enum_Busy.忙)
                return false;

            _PiaoID = PiaoID;
            _isBusy = Enum_Busy.不忙;
            _State = Enum_State.已保存;
            return true;
        }
        public bool Set_初始化为_已审核(int PiaoID)
        {
            if (_isBusy == Enum_Busy.忙)
                return false;

            _PiaoID = PiaoID;
            _isBusy = Enum_Busy.不忙;
            _State = Enum_State.已审核;
            return true;
        }

        /// <summary>
        /// Only a 不忙, 未保存 instance can start its first save. Success sets 忙 until set_结束第一次保存 or
        /// set_撤销第一次保存 runs.
        /// </summary>
        public bool set_准备第一次保存()
        {
            if (_isBusy != Enum_Busy.不忙)
            {
                return false;
            }
            if (_State != Enum_State.未保存)
            {
                return false;
            }
            _isBusy = Enum_Busy.忙;
            return true;
        }
        /// <summary>
        /// Clears the busy flag without any checks and leaves PiaoID and State unchanged, for a
        /// save that did not complete.
        /// </summary>
        public void set_撤销第一次保存()
        {
            _isBusy = Enum_Busy.不忙;
        }
        public bool set_结束第一次保存(int PiaoID)
        {
            if (_isBusy != Enum_Busy.忙)
                return false;

            if (_State != Enum_State.未保存)
                return false;

            // An ID below 1 is rejected and the instance stays 忙. For example, passing 0 returns
            // false and State remains 未保存.
            if (PiaoID < 1)
                return false;

            _PiaoID = PiaoID;
            _State = Enum_State.已保存;
            _isBusy = Enum_Busy.不忙;
            return true;
        }

        public bool set_准备审核()
        {
            if (_isBusy != Enum_Busy.不忙)
            {
                return false;
            }
            if (_State != Enum_State.已保存)
            {
                return false;
            }
            if (PiaoID < 1)
            {
                return false;
            }
            _isBusy = Enum_Busy.忙;
            return true;
        }
        public bool set_结束审核(bool is_成功)
        {
            if (_isBusy != Enum_Busy.忙)
                return false;

            if (_State != Enum_State.已保存)
                return false;

            if (PiaoID < 1)
                return false;

            _isBusy = Enum_Busy.不忙;
            // When is_成功 is false, the busy flag is still cleared and true is returned, but State
            // stays 已保存, so the audit can be started again.
            if (is_成功)
            {
                _State = Enum_State.已审核;
            }
            return true;
        }
    }
}
