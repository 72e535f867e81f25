/*
 * Keeps a record of the last operation for each device in memory, keyed "id_" plus the device id,
 * and mirrors the records to one section of an XML config file. RConfig reloads the dictionary by
 * parsing each stored value with CLastoprModel's string constructor. WConfig turns every entry
 * into text with ToString and hands the set to setParam. The UpdateModel overloads create or
 * refresh one entry and write to the file only when the shared static CLastoprModel.Wflag is
 * raised, which happens for a new entry or a changed field. Unless RConfig has run, the dictionary
 * holds only entries added since start, and WConfig writes just those.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JYMethord;
using JYCommon;
using JYModel;
using JYBLL;


namespace appEquip
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class CCommon
    {
        //配置文件对应对象
        public static JYMethord.CXMLConfig  EquipConfig = new CXMLConfig("Config\\JY_appEquip.xml", "EquipConfig");
       //保存配置项对应的操作记录
        public static Dictionary<string, CLastoprModel> DicEquipConfig = new Dictionary<string, CLastoprModel>();

        /// <summary>
        /// 从配置文件中读取
        /// </summary>
        /// <returns></returns>
        public static string RConfig()
        {
            // A failure is returned as its message instead of "OK"; the dictionary may then be
            // empty or partly filled.
            try
            {
                // The clear comes first so keys that are gone from the file do not survive a
                // reload.
                DicEquipConfig.Clear();
                Dictionary<string, string> paramsDic = EquipConfig.getParams(null);
                foreach (string skey in paramsDic.Keys)
                {
                    // A malformed value does not throw here, because the parsing constructor
                    // swallows its errors. For example, "A_3" gives OprType "A" and Cnt 3, with
                    // Time1 and Time2 left at 0.
                    DicEquipConfig[skey] = new CLastoprModel(paramsDic[skey]);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }


            return "OK";
        }
        /// <summary>
        /// 写入所有配置文件
        /// </summary>
        /// <returns></returns>
        public static string WConfig()
        {
            // Every entry in memory is written on every call. Exceptions from setParam reach the
            // caller, so "OK" means the call returned normally.
            Dictionary<string, string> paramsDic = new Dictionary<string, string>();
            foreach (string skey in DicEquipConfig.Keys)
            {
                paramsDic[skey] = DicEquipConfig[skey].ToString();
            }
            EquipConfig.setParam(paramsDic);

            return "OK";
        }



        /// <summary>
        /// 更新对应设备的model
        /// </summary>
        /// <param name="_OprType"></param>
        /// <param name="id"></param>
        /// <param name="_Cnt"></param>
        /// <param name="_time1"></param>
        /// <param name="_time2"></param>
        public static void UpdateModel(string _OprType, int id, int _Cnt, int _time1, int _time2)
        {
            // The key format must match the keys that RConfig reads. For example, id 12 becomes
            // "id_12".
            string skey = "id_" + id.ToString();
            if (DicEquipConfig.ContainsKey(skey))
            {
                // Update raises Wflag only when at least one field differs from the stored values.
                DicEquipConfig[skey].Update(_OprType, _Cnt, _time1, _time2);
            }

            else
            {
                DicEquipConfig[skey] = new CLastoprModel(_OprType, _Cnt, _time1, _time2);
                // A new entry always triggers a write.
                CLastoprModel.Wflag = true;

            }

            if (CLastoprModel.Wflag)
            {
                // Wflag is static and shared by all entries, and it is cleared before writing. If
                // WConfig throws, the pending change is not retried until another change raises
                // the flag.
                CLastoprModel.Wflag = false;
                WConfig();
            }

        }

        /// <summary>
        /// 更新对应设备的model
        /// </summary>
        /// <param name="_OprType"></param>
        /// <param name="id"></param>
        /// <param name="_time1"></param>
        public static void UpdateModel(string _OprType, int id = 0, int _time1 = 0)
        {
            // This overload always stores Cnt and Time2 as 0. Calling it without an id uses the
            // key "id_0".
            string skey = "id_" + id.ToString();
            if (DicEquipConfig.ContainsKey(skey))
            {
                // An existing entry with a nonzero Cnt or Time2 counts as changed, so the file is
                // rewritten.
                DicEquipConfig[skey].Update(_OprType, 0, _time1, 0);
            }

            else
            {
                DicEquipConfig[skey] = new CLastoprModel(_OprType, 0, _time1, 0);
                CLastoprModel.Wflag = true;

            }

            if (CLastoprModel.Wflag)
            {
                CLastoprModel.Wflag = false;
                WConfig();
            }

        }
    }
}
