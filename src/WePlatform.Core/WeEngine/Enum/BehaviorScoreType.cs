namespace WeEngine.Enum
{
    /// <summary>
    /// 行为评估类型
    /// </summary>
    public enum BehaviorScoreType
    {
        /// <summary>
        /// 正向行为
        /// </summary>
        Positive,

        /// <summary>
        /// 负向行为
        /// </summary>
        Negative,

        /// <summary>
        /// 关键性负向行为
        /// </summary>
        KeyNegative,
    }
}
