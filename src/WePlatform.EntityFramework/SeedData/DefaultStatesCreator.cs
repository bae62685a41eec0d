/*
 * Fills the Sys_States lookup table with display labels for coded values. Each row pairs a table
 * name and column name with a stored code and the text to show for it, grouped under a state name.
 * Create clears the table, then adds rows one at a time through the two CreateState overloads,
 * which differ only in whether the code arrives as a string or an int. Each row is saved at once,
 * so the existence check in a later call sees every earlier row of the same run.
 */
using IwbZero.ToolCommon.StringModel;
using System.Linq;
using WePlatform.BaseInfo;
using WePlatform.EF;
using WeEngine.Enum;

namespace WePlatform.SeedData
{
    public class DefaultStatesCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultStatesCreator(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            // This runs before any row is added, so the duplicate checks in CreateState run
            // against the table as this call leaves it.
            _context.TruncateTable("[dbo].[Sys_States]");

            // Enum-backed codes are passed as the enum's integer via ToInt, so they go through the
            // int overload and are stored as the decimal text of that integer.
            CreateState("情景演化类型", "Scene", "SceneType", SceneType.Evolution.ToInt(), "演化情景");
            CreateState("情景演化类型", "Scene", "SceneType", SceneType.NonEvolution.ToInt(), "非演化情景");

            CreateState("情景块类型", "Scene", "BlockType", SceneFlowBlockType.SceneBlock.ToInt(), "客观情景块");
            CreateState("情景块类型", "Scene", "BlockType", SceneFlowBlockType.EvolutionBlock.ToInt(), "演化情景块");

            CreateState("行为评估类型", "Behavior", "ScoreType", BehaviorScoreType.Positive.ToInt(), "正向行为");
            CreateState("行为评估类型", "Behavior", "ScoreType", BehaviorScoreType.Negative.ToInt(), "负向行为");
            CreateState("行为评估类型", "Behavior", "ScoreType", BehaviorScoreType.KeyNegative.ToInt(), "关键性负向行为");

            CreateState("行为角色关系", "Behavior", "RoleLogicType", BehaviorRoleLogicType.Or.ToInt(), "或（有一个满足）");
            CreateState("行为角色关系", "Behavior", "RoleLogicType", BehaviorRoleLogicType.And.ToInt(), "与（需全部满足）");

            CreateState("引导类型", "Guide", "GuideType", GuideType.InfoGuide.ToInt(), "信息提示");
            CreateState("引导类型", "Guide", "GuideType", GuideType.ActionGuide.ToInt(), "操作提示");

            CreateState("推演模型类型", "Engine", "ModelType", ModelType.MultyEvlution.ToInt(), "多角色团队演化模型");
            CreateState("推演模型类型", "Engine", "ModelType", ModelType.MenualEvlution.ToInt(), "单角色团队演化模型");
            CreateState("推演模型类型", "Engine", "ModelType", ModelType.SingleEvlution.ToInt(), "单角色独立演化模型");
            CreateState("推演模型类型", "Engine", "ModelType", ModelType.SingleNonEvlution.ToInt(), "单角色非演化模型");

            CreateState("评估指标类型", "Eval", "TargetType", EvalTargetType.OnlyPositive.ToInt(), "仅正向指标");
            CreateState("评估指标类型", "Eval", "TargetType", EvalTargetType.BothPositiveNegative.ToInt(), "负向指标和正向指标");

            CreateState("资源类型", "Resource", "Type", ResourceType.Image.ToInt(), "图片资源");
            CreateState("资源类型", "Resource", "Type", ResourceType.Audio.ToInt(), "音频资源");
            CreateState("资源类型", "Resource", "Type", ResourceType.Video.ToInt(), "视频资源");

            // These two rows use the string overload, so the stored codes are the literal words
            // false and true rather than numbers.
            CreateState("激活状态", "Active", "Status", "false", "非激活");
            CreateState("激活状态", "Active", "Status", "true", "激活");

            CreateState("性别", "Gender", "Type", 1, "男");
            CreateState("性别", "Gender", "Type", 2, "女");

            CreateState("用户角色类型", "UserRole", "UserRoleType", 0, "超级管理员");
            CreateState("用户角色类型", "UserRole", "UserRoleType", 1, "系统用户");
            CreateState("用户角色类型", "UserRole", "UserRoleType", 2, "高级用户");
            CreateState("用户角色类型", "UserRole", "UserRoleType", 3, "普通用户");

            CreateState("账号类型", "Account", "AccountType", 1, "系统用户");
            CreateState("账号类型", "Account", "AccountType", 2, "来宾用户");

            CreateState("菜单类型", "Function", "FunctionType", 1, "目录");
            CreateState("菜单类型", "Function", "FunctionType", 2, "菜单");
            CreateState("菜单类型", "Function", "FunctionType", 3, "按钮");
            // Codes in a group need not be contiguous: 9 stands apart from 1 to 3 and is stored as
            // "9".
            CreateState("菜单类型", "Function", "FunctionType", 9, "不显示");

            // Given as the string "0", this stores the same CodeValue the int overload would
            // produce for 0.
            CreateState("帮助类别", "SysHelp", "Classification", "0", "系统帮助");
        }

        /// <summary>
        /// Adds one state row unless a row with the same table, column and code already exists. The
        /// state name and display text play no part in that check, so a repeat with a different
        /// label is skipped. StateNo is a new GUID written as 32 hex digits without hyphens ("N"
        /// format).
        /// </summary>
        private void CreateState(string name, string t, string c, string v, string d)
        {
            if (_context.SysStates.Any(s => s.TableName == t && s.ColumnName == c && s.CodeValue == v))
            {
                return;
            }

            _context.SysStates.Add(new SysState
                                       {
                                           StateNo = System.Guid.NewGuid().ToString("N"),
                                           StateName = name,
                                           TableName = t,
                                           ColumnName = c,
                                           CodeValue = v,
                                           DisplayValue = d
                                       });

            _context.SaveChanges();
        }

        /// <summary>
        /// Works like the string overload, but the code is compared as v + "" and stored as
        /// v.ToString(), which give the same decimal text, so 3 both matches and stores "3".
        /// </summary>
        private void CreateState(string name, string t, string c, int v, string d)
        {
            if (_context.SysStates.Any(s => s.TableName == t && s.ColumnName == c && s.CodeValue == v + ""))
            {
                return;
            }

            _context.SysStates.Add(new SysState
                                       {
                                           StateNo = System.Guid.NewGuid().ToString("N"),
                                           StateName = name,
                                           TableName = t,
                                           ColumnName = c,
                                           CodeValue = v.ToString(),
                                           DisplayValue = d
                                       });

            _context.SaveChanges();
        }
    }
}
