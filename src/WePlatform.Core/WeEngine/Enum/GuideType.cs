namespace WeEngine.Enum
{
    /// <summary>
    /// 引导类型
    /// </summary>
    public enum GuideType
    {
        /// <summary>
        /// 信息提示
        /// </summary>
        InfoGuide,

        /// <summary>
        /// 操作提示
        /// </summary>
        ActionGuide,
    }
}
