namespace JYModel
{
    /// <summary>
    /// 用户（表 sys_User）
    /// </summary>
    public class sys_UserModel
    {
        public int ID { get; set; }
        public string Name { get; set; } = "";
        //DES.DESEncrypt(密码, "KEY_PFX" + Authority)
        public string UserPassword { get; set; } = "";
        //用户组 ID：0 超级管理员，1 管理员，2 操作员，3 监视员
        public int Authority { get; set; } = 3;
        public string IsEnabled { get; set; } = "Y";
        public string Remark { get; set; } = "";
    }
}
