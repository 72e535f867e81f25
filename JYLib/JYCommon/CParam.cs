namespace JYCommon
{
    /// <summary>
    /// 公共参数
    /// </summary>
    public class CParam
    {
        //图标显示尺寸
        public static int ImageSizeW = 32;
        public static int ImageSizeH = 32;
    }
}
