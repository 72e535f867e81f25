/*
 * One record of a last operation: a type string and three integers, stored in the config file as
 * "OprType_Cnt_Time1_Time2". The string constructor parses that form, ToString produces it, and
 * Update compares incoming values and raises the static Wflag that CCommon checks before writing.
 */
using System;

namespace appEquip
{
    /// <summary>
    /// 对应名称的操作方式,入位对应配置文件
    /// </summary>
    public class CLastoprModel
    {
        public string OprType = "";
        public int Cnt = 0;//处于即将更新的次数--
        public int Time1 = 0;//上次更新时间
        public int Time2 = 0;//更新的间隔

        /// <summary>
        /// This flag is shared by all instances. Update and CCommon raise it, and only CCommon
        /// clears it.
        /// </summary>
        public static bool Wflag = false;//是否重新写入操作

        public CLastoprModel()
        {

        }
        /// <summary>
        /// 从字符串解析成为对象
        /// </summary>
        /// <param name="str"></param>
        public CLastoprModel(string str)
        {
            try
            {
                // A round trip through ToString holds only when OprType has no '_'. A null or
                // short string is caught below, and the fields not yet assigned keep their
                // defaults.
                string[] parts = str.Split('_');


                OprType = parts[0];
                // A non-numeric part throws FormatException, which is caught. Fields assigned
                // before it stay set, and the later ones keep 0.
                Cnt = Convert.ToInt32(parts[1]);
                Time1 = Convert.ToInt32(parts[2]);
                Time2 = Convert.ToInt32(parts[3]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_OprType"></param>
        /// <param name="_Cnt"></param>
        /// <param name="_time1"></param>
        /// <param name="_time2"></param>
        public CLastoprModel(string _OprType, int _Cnt, int _time1, int _time2)
        {
            OprType = _OprType;
            Cnt = _Cnt;
            Time1 = _time1;
            Time2 = _time2;
        }

        //初始化
        public void Init(string _OprType, int _Cnt, int _time1, int _time2)
        {
            OprType = _OprType;
            Cnt = _Cnt;
            Time1 = _time1;
            Time2 = _time2;
        }
        /// <summary>
        /// 将值返回为字符串
        /// </summary>
        /// <returns></returns>
        public string ToString()
        {
            return String.Format("{0}_{1}_{2}_{3}", OprType, Cnt, Time1, Time2);
        }
        /// <summary>
        /// 如果有一个数据有更新,进行Wflag
        /// </summary>
        /// <param name="_OprType"></param>
        /// <param name="_Cnt"></param>
        /// <param name="_time1"></param>
        /// <param name="_time2"></param>
        public void Update(string _OprType, int _Cnt, int _time1, int _time2)
        {

            // The flag is only ever raised here. Once it is true it stays true until CCommon
            // clears it.
            if (
    OprType != _OprType ||
    Cnt != _Cnt ||
    Time1 != _time1 ||
    Time2 != _time2
                )
            {
                Wflag = true;
            }

            // The values are always assigned, even when nothing changed.
            Init(_OprType, _Cnt, _time1, _time2);
        }
    }
}
