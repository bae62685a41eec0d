namespace WeEngine.Enum
{
    /// <summary>
    /// 推演模型类型
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// 多角色团队演化模型
        /// </summary>
        MultyEvlution,

        /// <summary>
        /// 单角色团队演化模型
        /// </summary>
        MenualEvlution,

        /// <summary>
        /// 单角色独立演化模型
        /// </summary>
        SingleEvlution,

        /// <summary>
        /// 单角色非演化模型
        /// </summary>
        SingleNonEvlution,
    }
}
