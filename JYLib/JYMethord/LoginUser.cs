using System;

namespace JYMethord
{
    /// <summary>
    /// 当前登录用户与系统信息，由登录时填写
    /// </summary>
    public static class LoginUser
    {
        public static string Company = "";
        public static string SystemName = "";
        public static int UserID;
        //用户组 ID，数值越小权限越大；登录前为最低的 3（监视员）
        public static int Authority = 3;
        //登录时间 "yyyy-MM-dd HH:mm:ss"
        public static string WorkBeginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
