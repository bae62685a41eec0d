namespace WeEngine.Enum
{
    /// <summary>
    /// 情景块类型
    /// </summary>
    public enum SceneFlowBlockType
    {
        /// <summary>
        /// 客观情景块
        /// </summary>
        SceneBlock,

        /// <summary>
        /// 演化情景块
        /// </summary>
        EvolutionBlock,
    }
}
