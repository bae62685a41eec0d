namespace WePlatform.Configuration
{
    public static class IwbConsts
    {
        /// <summary>
        /// 场景类别根节点编号
        /// </summary>
        public const string SceneCategoryRootNo = "SceneCategoryRoot";

        /// <summary>
        /// 预案根节点编号
        /// </summary>
        public const string EmergencyPlanRootNo = "EmergencyPlanRoot";

        /// <summary>
        /// 评估指标根节点编号
        /// </summary>
        public const string EvalTargetRootNo = "EvalTargetRoot";
    }
}
