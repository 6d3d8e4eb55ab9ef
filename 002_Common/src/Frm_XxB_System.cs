using System;

namespace Common
{
    /// <summary>
    /// 加密硬件检测（主窗体的检测加密硬件定时器调用）
    /// </summary>
    public class Frm_XxB_System
    {
        /// <summary>
        /// 检测加密硬件：已插入返回 ""，否则返回提示信息
        /// </summary>
        public static string BuildMsgStr()
        {
            try
            {
                if (Frame.DogFunction.SeeDog())
                {
                    Frame.DogFunction.CloseDog();
                    return "";
                }
            }
            catch (Exception ex)
            {
                // 检测本身出错也算未检测到加密硬件
                return "未检测到加密硬件：" + ex.Message;
            }
            return "未检测到加密硬件";
        }
    }
}
