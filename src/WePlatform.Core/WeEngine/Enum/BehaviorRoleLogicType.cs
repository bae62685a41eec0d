namespace WeEngine.Enum
{
    /// <summary>
    /// 行为角色关系
    /// </summary>
    public enum BehaviorRoleLogicType
    {
        /// <summary>
        /// 或（有一个满足）
        /// </summary>
        Or,

        /// <summary>
        /// 与（需全部满足）
        /// </summary>
        And,
    }
}
