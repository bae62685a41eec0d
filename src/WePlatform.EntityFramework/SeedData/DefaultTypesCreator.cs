/*
 * Seeds three tree-shaped tables (scene categories, emergency plans, evaluation targets) with one
 * root record each. Create runs the three steps in a fixed order. Each step checks for a row with
 * the configured root Id, inserts one if it is missing, and saves on its own. Rerunning is
 * therefore harmless, and an error in a later step leaves the earlier roots already committed.
 * Each root has no parent, and its path equals its own Id.
 */
using System.Linq;
using WePlatform.Configuration;
using WePlatform.EF;
using WePlatform.WeBase;
using WePlatform.WeLib.Knowledge;
using WePlatform.WeModel;

namespace WePlatform.SeedData
{
    public class DefaultTypesCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultTypesCreator(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            // Each step saves separately, so an exception here skips the remaining roots but keeps
            // those already saved.
            CreateSceneCategoryRoot();
            CreateEmergencyPlanRoot();
            CreateEvalTargetRoot();
        }

        private void CreateSceneCategoryRoot()
        {
            // The check looks at the Id only, so an existing row with a different name, path or
            // description is left as it is.
            if (_context.SceneCategoryInfos.Any(s => s.Id == IwbConsts.SceneCategoryRootNo))
            {
                return;
            }

            _context.SceneCategoryInfos.Add(new SceneCategoryInfo
            {
                Id = IwbConsts.SceneCategoryRootNo,
                ParentNo = null,
                CategoryName = "根节点",
                CategoryPath = IwbConsts.SceneCategoryRootNo,
                Sort = 0,
                Description = "根节点",
            });

            _context.SaveChanges();
        }

        private void CreateEmergencyPlanRoot()
        {
            if (_context.EmergencyPlanInfos.Any(s => s.Id == IwbConsts.EmergencyPlanRootNo))
            {
                return;
            }

            _context.EmergencyPlanInfos.Add(new EmergencyPlanInfo
            {
                Id = IwbConsts.EmergencyPlanRootNo,
                ParentNo = null,
                Name = "根节点",
                Path = IwbConsts.EmergencyPlanRootNo,
                Sort = 0,
                Description = "根节点",
            });

            _context.SaveChanges();
        }

        private void CreateEvalTargetRoot()
        {
            if (_context.EvalTargetInfos.Any(s => s.Id == IwbConsts.EvalTargetRootNo))
            {
                return;
            }

            _context.EvalTargetInfos.Add(new EvalTargetInfo
                                             {
                                                 Id = IwbConsts.EvalTargetRootNo,
                                                 ParentNo = null,
                                                 Name = "根节点",
                                                 TypePath = IwbConsts.EvalTargetRootNo,
                                                 Version = "",
                                                 Tag = "",
                                                 Description = "根节点"
                                             });

            _context.SaveChanges();
        }

        /// <summary>
        /// Read from IwbConsts.SceneCategoryRootNo once, when the class is first initialized.
        /// </summary>
        public static string SceneCategoryRootNo = IwbConsts.SceneCategoryRootNo;
    }
}
