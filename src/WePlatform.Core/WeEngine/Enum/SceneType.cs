namespace WeEngine.Enum
{
    /// <summary>
    /// 情景演化类型
    /// </summary>
    public enum SceneType
    {
        /// <summary>
        /// 演化情景
        /// </summary>
        Evolution,

        /// <summary>
        /// 非演化情景
        /// </summary>
        NonEvolution,
    }
}
