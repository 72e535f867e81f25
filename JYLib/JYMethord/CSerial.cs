using System;
using System.IO.Ports;

namespace JYMethord
{
    /// <summary>
    /// 串口
    /// </summary>
    public class CSerial
    {
        /// <summary>
        /// 本机的串口名（Mono 下为 /dev/ttyS* 等），取不到时为空数组
        /// </summary>
        public static string[] GetPortNames()
        {
            try
            {
                return SerialPort.GetPortNames();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
