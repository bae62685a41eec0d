namespace WeEngine.Enum
{
    /// <summary>
    /// 资源类型
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// 图片资源
        /// </summary>
        Image,

        /// <summary>
        /// 音频资源
        /// </summary>
        Audio,

        /// <summary>
        /// 视频资源
        /// </summary>
        Video,
    }
}
