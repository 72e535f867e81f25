/*
 * Plain data object for one function-menu row; IsAutoLoad is a string flag defaulting to "N", and
 * the other properties default to empty or zero.
 */
namespace JYModel
{
    /// <summary>
    /// 功能菜单（表 sys_Function）
    /// </summary>
    public class sys_FunctionModel
    {
        public int ID { get; set; }
        public string Name { get; set; } = "";
        public string FrmUrl { get; set; } = "";
        public int GroupID { get; set; }
        public string SubMenuName { get; set; } = "";
        public string Remark { get; set; } = "";
        public string ICO { get; set; } = "";
        public string IsAutoLoad { get; set; } = "N";
    }
}
