/*
 * Debug builds a numbered, timestamped line and sends it to the DebugEvent subscribers, and also
 * sends the raw text to Trace. Each Log helper calls Debug and then the TracerX logger at its
 * level. With no subscribers, Debug neither traces nor advances the index, but the Log helpers
 * still reach the logger.
 */
using System;
using System.Collections.Generic;
using TracerX;

namespace appEquip.Common
{
    public class CDebugInfo
    {
        private static readonly Logger Log = Logger.GetLogger("CDebugInfo");
        /// <summary>
        /// The index advances only for messages actually delivered to subscribers.
        /// </summary>
        public static int infoindex = 1;
        public delegate void DebugHandler(string info);
        private static event DebugHandler Debugevent;

        public static event DebugHandler DebugEvent
        {
            // These accessors add and remove handlers on the private event field that Debug checks
            // and invokes.
            add { Debugevent = (DebugHandler)Delegate.Combine(Debugevent, value); }
            remove { Debugevent = (DebugHandler)Delegate.Remove(Debugevent, value); }
        }


        /// <summary>
        /// 调试信息(方法1)
        /// </summary>
        /// <param name="info"></param>
        public static void Debug(string info)
        {
            if (Debugevent != null)
            {
                // The line holds the index in brackets, the local time as yyyy-MM-dd HH:mm:ss, the
                // text, and a trailing CRLF.
                string str = "【 （" + infoindex + "） " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "】:  " + info + "\r\n";
                Debugevent(str);
                // Trace receives the text without the prefix.
                System.Diagnostics.Trace.WriteLine(info);
                infoindex++;

            }

        }
        /// <summary>
        /// 调试信息(方法2)
        /// </summary>
        /// <param name="info"></param>
        public static void LogDebug(string info)
        {
            Debug(info);
            Log.Debug(info);
   
        }

        public static void LogInfo(string info)
        {
            Debug(info);
            Log.Info(info);
       
        }

        public static void LogWarn(string info)
        {
            Debug(info);
            Log.Warn(info); ;
        }

        public static void LogError(string info)
        {
            Debug(info);
            Log.Error(info);
        }

        public static void LogFatal(string info)
        {
            Debug(info);
            Log.Fatal(info);
        }

        public static void LogVerbose(string info)
        {
            Debug(info);
            Log.Verbose(info);
        }

 
    }
}
