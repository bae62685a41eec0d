namespace WeEngine.Enum
{
    /// <summary>
    /// 评估指标类型
    /// </summary>
    public enum EvalTargetType
    {
        /// <summary>
        /// 仅正向指标
        /// </summary>
        OnlyPositive,

        /// <summary>
        /// 负向指标和正向指标
        /// </summary>
        BothPositiveNegative,
    }
}
