/*
 * Sends a line of text and a display mode to a serial customer pole display, choosing the byte
 * sequence by the configured brand setting. A non-empty port or rate argument overwrites the
 * static defaults, so the override also applies to later calls that pass empty strings. Each call
 * opens a new SerialPort at 8 data bits with no parity, writes its commands, and closes the port.
 * Any exception is caught and discarded, so the caller gets no signal of failure.
 */
using System;
using System.IO.Ports;
using System.Management;
namespace Frame
{
    /// <summary>
    /// 客房管理系统操作客户显示器类
    /// </summary>
    public class PoleDisplayer
    {
        // 端口号
        private static string PORT_NAME = "COM1";
        // 波特率
        private static int BAUD_RATE = 2400;



        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="_text">显示的文字</param>
        /// <param name="_type">功能类型</param>
        public static void Display(string _text, PoleDisplayType _type, string port, string rate)
        {
            try
            {

                // Any brand value other than the two compared here sends nothing.
                if (global_Set.sCustomerDisplayBrand == "德生")
                {
                    // 创建打开端口的实例
                    SerialPort serialPort = null;

                    char chrEscape = (char)27;
                    string sendBuf;

                    if (port != "")
                    {
                        // Stored in a static field, so this port name persists for later calls.
                        PORT_NAME = port;
                    }

                    if (rate != "")
                    {
                        // The converted rate persists the same way and becomes the baud rate for
                        // the new port.
                        BAUD_RATE = DataType.strToInt(rate);
                    }

                    if (serialPort == null)
                        serialPort = new SerialPort(PORT_NAME,
                                                   BAUD_RATE,
                                                   Parity.None,
                                                   8);
                    serialPort.Open();

                    // Writes only happen if Open left the port open; Close below runs either way.
                    if (serialPort.IsOpen)
                    {
                        // 初始化
                        serialPort.Write(chrEscape + "@");

                        // 发送指令
                        sendBuf = chrEscape.ToString() + "s"
                                + Convert.ToInt32(_type).ToString();
                        // The mode is sent as the decimal digits of the enum's integer value, e.g.
                        // an integer value of 2 sends ESC, "s", "2".
                        serialPort.Write(sendBuf);

                        // 显示文字
                        sendBuf = chrEscape.ToString() + "QA" + _text + "\r";
                        // The text is framed by ESC "QA" and ends with a carriage return.
                        serialPort.Write(sendBuf);
                    }

                    serialPort.Close();
                }
                else if (global_Set.sCustomerDisplayBrand == "佳博")
                {
                    SerialPort serialPort = null;
                    char chrEscape = (char)27;

                    if (port != "")
                    {
                        PORT_NAME = port;
                    }

                    if (rate != "")
                    {
                        BAUD_RATE = DataType.strToInt(rate);
                    }

                    if (serialPort == null)
                        serialPort = new SerialPort(PORT_NAME,
                                                   BAUD_RATE,
                                                   Parity.None,
                                                   8);
                    serialPort.Open();

                    // This brand clears the screen with a form feed instead of the ESC "@" reset.
                    if (serialPort.IsOpen)
                    {
                        // 清屏
                        serialPort.Write("\f");

                        // 发送指令
                        string sendBuf = chrEscape.ToString() + "s"
                              + Convert.ToInt32(_type).ToString();
                        serialPort.Write(sendBuf);

                        // 显示文字
                        serialPort.Write(chrEscape.ToString() + "QA" + _text + "\r");
                    }

                    serialPort.Close();
                }
            }
            catch
            {
            }
        }

    }
}
