/*
 * Seeds the Sys_Functions table with a tree of catalogs, menus and buttons, then regenerates two
 * source files from what it seeded. Create empties the table, inserts the root HTSystem row, and
 * calls one method per section. Those methods call the CreateCatalog, CreateMenu and CreateBtn_*
 * helpers, which fill in defaults and all end in CreateFunctions. CreateFunctions saves each row,
 * derives its dotted permission name and depth from its parent, and appends a constant line to
 * PermissionStr and a language entry to LangStr. Write then turns PermissionStr into
 * PermissionNames.cs and splices LangStr into the zh-Hans localization XML, so it has to run after
 * every row has been created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Abp.Domain.Entities.Auditing;
using WePlatform.BaseInfo;
using WePlatform.EF;

namespace WePlatform.SeedData
{
    public class DefaultFunctionsCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultFunctionsCreator(WePlatformDbContext context)
        {
            _context = context;
            // LangStr starts with two line breaks, so it is never empty and the spliced block
            // begins on a fresh line after the start marker.
            LangStr = "\r\n\r\n";
            PermissionStr = "";
            LangList = new List<string>();
        }

        /// <summary>
        /// Order matters here. The table is emptied first so every row is inserted fresh. The root
        /// comes before any section because each child looks up its parent in the database. Write
        /// comes last because it reads the strings built up during the inserts.
        /// </summary>
        public void Create()
        {
            //清空数据
            _context.Database.ExecuteSqlCommand("TRUNCATE TABLE [dbo].[Sys_Functions]");

            //系统菜单
            CreateFunctions("HTSystem","后台管理系统","0",1, "Index", "Home","","fas fa-home", 0, "", "", false, "Pages", 0);

            //应急信息资源
            Resource();
            //模型引擎与评估管理
            EngineModel();
            //WePlayer平台
            WePlayer();
            //开放性平台
            OpenPlatform();
            
            //系统信息维护
            System();

            //将数据写入到文件中
            Write();
        }

        /// <summary>
        /// 应急信息资源
        /// </summary>
        public void Resource()
        {
            // Catalog rows are type 1 and hang off the root, and their Sort values (20, 25, 30,
            // 35, 100) order the sections. For example, this row gets permission Pages.ResourceMg
            // and depth 1, because the root has Pages at depth 0.
            CreateCatalog("ResourceMg", "HTSystem", "应急信息资源库云服务", 20, "fa fa-cogs");
            
            //情景类型管理
            CreateMenu("SceneMg", "ResourceMg", "情景库管理", 1, "SceneInfo", "ResourceLib", "", "fa fa-cog");
            // Adds a hidden Query button at sort 0 plus Create, Update and Delete at sorts 1 to 3,
            // with URLs under /api/services/app/Scene/. Extra buttons for this menu therefore
            // start at sort 4.
            CreateBtn_Curd("SceneMg", "情景","Scene");
            // The url is passed without a prefix, so CreateBtn_Other prepends /api/services/app/
            // to Scene/ExportTemplate. The script name is given explicitly instead of the
            // btn+funNo default.
            CreateBtn_Other("TemplateMg", "SceneMg", "下载Excel模板", 4, "fa fa-download", "_btnExportTemplate", "Scene/ExportTemplate");
            CreateBtn_Other("ExportMg", "SceneMg", "导出情景", 5,"iconfont icon-download", "_btnExport", "Scene/Export");
            CreateBtn_Other("ImportMg", "SceneMg", "导入情景", 6,"iconfont icon-upload", "_btnImport", "Scene/Import");
            
            //行为管理
            CreateMenu("BehaviorMg", "ResourceMg", "行为规则库管理", 2, "BehaviorInfo", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("BehaviorMg", "行为","Behavior");
            //应急知识信息库
            GuideInfo(3);
            
            //场景渲染资源库管理
            CreateMenu("EnvironReMg", "ResourceMg", "场景渲染资源库管理", 4, "EnvironResourceInfo", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("EnvironReMg", "资源","EnvironResource");

            //基础信息库
            BasicInfo(5);
        }
        
        /// <summary>
        /// 增加应急知识库资源
        /// </summary>
        /// <param name="sort"></param>
        private void GuideInfo(int sort)
        {
            // This is a nested catalog under ResourceMg, so it becomes Pages.ResourceMg.GuideMg at
            // depth 2, and its menus sit at depth 3.
            CreateCatalog("GuideMg", "ResourceMg", "应急知识信息库", sort, "fa fa-cogs");
            
            //总体预案管理
            CreateMenu("PlanMg", "GuideMg", "应急预案库管理", 1, "Plan", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("PlanMg", "预案","EmergencyPlan");
            // Hidden menu (type 9) with empty action, controller and url. Because url is an empty
            // string rather than null, CreateFunctions keeps it empty instead of building
            // controller/action.
            CreateMenu_NotShow("PlanContentMg", "GuideMg", "应急预案内容维护", 2, "fa fa-cog", "", "", "", "", "", true);
            // Reuses the EmergencyPlan service segment, so these buttons share URLs with the
            // PlanMg buttons but get their own permission names under PlanContentMg.
            CreateBtn_Curd("PlanContentMg", "预案","EmergencyPlan");
            // With script and url omitted, this gives script btnSetUseMg and url
            // /api/services/app/PlanContentMg/SetUseMg.
            CreateBtn_Other("SetUseMg", "PlanContentMg", "设为当前", 5, "fa fa-cog");
            //知识库管理
            CreateMenu("KnowledgeMg", "GuideMg", "知识库管理", 3, "Knowledge", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("KnowledgeMg", "知识","Knowledge");

            //引导管理
            CreateMenu("PromptMg", "GuideMg", "引导库管理", 4, "Prompt", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("PromptMg", "引导","Prompt");

            //应急物资管理
            CreateMenu("SupplyMg", "GuideMg", "应急物资库管理", 5, "Supply", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("SupplyMg", "物资","Supply");

        }

        /// <summary>
        /// 增加基础数据管理
        /// </summary>
        /// <param name="sort"></param>
        private void BasicInfo(int sort)
        {
            CreateCatalog("BasicMg", "ResourceMg", "基础信息库", sort, "fa fa-cogs");
            
            //场景类别
            CreateMenu("SceneCategoryMg", "BasicMg", "场景类别管理", 1, "SceneCategory", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("SceneCategoryMg", "场景类别","SceneCategory");
            
            //行为角色
            CreateMenu("BehaviorRoleMg", "BasicMg", "行为角色管理", 2, "BehaviorRole", "ResourceLib", "", "fa fa-cog");
            CreateBtn_Curd("BehaviorRoleMg", "行为角色","BehaviorRole");

        }
        
        
        /// <summary>
        /// 模型引擎与评估管理
        /// </summary>
        private void EngineModel()
        {
            CreateCatalog("EngineModelMg", "HTSystem", "智能化推演模型服务", 25, "fa fa-cogs");
            
            // No url is passed, so the menu URL becomes controller/action, here
            // EngineModel/Engine.
            CreateMenu("EngineMg", "EngineModelMg", "推演引擎管理", 1, "Engine", "EngineModel", "", "fa fa-cog");
            CreateBtn_Curd("EngineMg", "引擎","Engine");
            
            CreateMenu("ModelMg", "EngineModelMg", "推演模型管理", 2, "Model", "EngineModel", "", "fa fa-cog");
            CreateBtn_Curd("ModelMg", "模型","EngineModel");
            
            CreateMenu("EvalModelMg", "EngineModelMg", "评估模型管理", 3, "EvalModel", "EngineModel", "", "fa fa-cog");
            CreateBtn_Curd("EvalModelMg", "模型","EvalModel");
            
            CreateMenu("EvalTargetMg", "EngineModelMg", "评估指标管理", 4, "EvalTarget", "EngineModel", "", "fa fa-cog");
            CreateBtn_Curd("EvalTargetMg", "指标","EvalTarget");
            
            CreateMenu("EvalReportTemplateMg", "EngineModelMg", "评估报告模板管理", 5, "ReportTemplate", "EngineModel", "", "fa fa-cog");
            CreateBtn_Curd("EvalReportTemplateMg", "模板","EvalReportTemplate");
        }
        
        /// <summary>
        /// 一站式演练策划服务
        /// </summary>
        private void WePlayer()
        {
            CreateCatalog("WePlayerMg", "HTSystem", "一站式演练策划服务", 30, "fa fa-cogs");
            
            CreateMenu("FlowMg", "WePlayerMg", "演练情景流策划", 1, "SceneFlow", "WePlayer", "", "fa fa-cog");
            CreateBtn_Curd("FlowMg", "情景流", "SceneFlow");
            // Copy is used as a FunctionNo under both FlowMg and PackageMg. CreateFunctions
            // matches existing rows on number and parent together, so both rows are created. The
            // empty script is kept as it is, since only null gets the btn+funNo default.
            CreateBtn_Other("Copy","FlowMg","拷贝情景流",4,"fa fa-copy", "", "SceneFlow/Copy");
            
            CreateMenu("PackageMg", "WePlayerMg", "演练方案包策划", 2, "Package", "WePlayer", "", "fa fa-cog");
            CreateBtn_Curd("PackageMg", "方案包","Package");
            CreateBtn_Other("Copy","PackageMg","拷贝方案包",4,"fa fa-copy", "", "Package/Copy");
            CreateBtn_Other("Solidify","PackageMg","固化方案包",5,"fa fa-copy", "", "Package/Solidify");
            // Hidden button whose url Package/Detail is stored exactly as given. It lacks the API
            // prefix that CreateBtn_Other would add, and its script is None.
            CreateBtn_NotShow("Detail","PackageMg","固化方案包详情",6,"fa fa-list","None", "Package/Detail");
        }
        
        /// <summary>
        /// 开放性平台
        /// </summary>
        private void OpenPlatform()
        {
            CreateCatalog("OpenPlatformMg", "HTSystem", "开放性平台基础服务", 35, "fa fa-cogs");
            
            CreateMenu("OpenApiMg", "OpenPlatformMg", "平台开放性接口", 1, "OpenApi", "OpenPlatform", "", "fa fa-cog");
            // Only the hidden Query button is added, so this menu gets no create, update or delete
            // rows.
            CreateBtn_Query("OpenApiMg", 0);
        }
        

        /// <summary>
        /// 系统信息维护
        /// </summary>
        private void  System()
        {
            // Sort 100 places this catalog after the other sections. The two root-level menus at
            // the end of this method use 101 and 102.
            CreateCatalog("SystemMg", "HTSystem", "系统信息维护", 100, "fa fa-cogs");
            
            //租户
            CreateMenu("TenantMg", "SystemMg", "租户信息管理", 0, "SysTenants", "BaseSystem","host","fa fa-bullseye");

            CreateBtn_Curd("TenantMg", "租户","Tenants");
            
            //角色
            CreateMenu("RoleMg", "SystemMg", "角色信息管理", 1, "SysRoles", "BaseSystem", "", "fa fa-users");

            CreateBtn_Curd("RoleMg", "角色","Roles");
            
            // Passing null for script gives btnAuth, and the url Roles/Auth gets the API prefix.
            // Auth also appears under UserMg, which works because rows are keyed by number and
            // parent.
            CreateBtn_Other("Auth", "RoleMg", "角色授权", 4, "fa fa-cog", null, "Roles/Auth");
            
            //用户
            CreateMenu("UserMg", "SystemMg", "用户信息管理", 2, "SysUsers", "BaseSystem", "", "fa fa-user");

            CreateBtn_Curd("UserMg", "用户","Users");

            CreateBtn_Other("Auth", "UserMg", "用户授权", 4, "fa fa-cog", null, "Users/Auth");
            CreateBtn_Other("ResetPassword", "UserMg", "重置密码", 5, "fa fa-lock", "btnResetPwd","Users/ResetPassword");
            CreateBtn_Other("ResetLock", "UserMg", "解除锁定", 5, "fa fa-unlock", "btnResetLock","Users/ResetLock");

            
            //字典
            CreateMenu("StateMg", "SystemMg", "系统字典信息管理", 3, "SysStates", "BaseSystem", "", "fa fa-book");

            CreateBtn_Curd("StateMg", "字典", "States");

            CreateMenu("SettingMg", "SystemMg", "系统配置信息管理", 4, "SysSettings", "BaseSystem", "", "fa fa-cog");

            // Settings get only a view button and an update button. The update url uses the
            // Settings service, giving /api/services/app/Settings/Update, and sort 2 matches the
            // CURD layout.
            CreateBtn_Query("SettingMg", 0);
            CreateBtn_Update("配置","SettingMg",2,"Settings");
            
            //帮助
            CreateMenu("HelpMg", "SystemMg", "系统帮助信息管理", 5, "SysHelps", "BaseSystem", "", "fa fa-question");

            CreateBtn_Curd("HelpMg", "帮助", "Helps");
            
            //菜单
            CreateMenu("FunctionMg", "SystemMg", "功能菜单管理", 6, "SysFunctions", "BaseSystem", "", "fa fa-server");

            CreateBtn_Curd("FunctionMg", "菜单" , "Functions");

            CreateBtn_Other("MoveUp", "FunctionMg", "上移菜单", 4, "fa fa-arrow-up", "btnMoveUp", "Functions/MoveUp");
            CreateBtn_Other("MoveDown", "FunctionMg", "下移菜单", 5, "fa fa-arrow-down", "btnMoveDown", "Functions/MoveDown");
            CreateBtn_Other("Refresh", "FunctionMg", "刷新菜单", 6, "fa fa-retweet", "btnRefresh","Functions/Refresh");

            //日志
            CreateMenu("LogMg", "SystemMg", "系统日志管理", 7, "SysLogs", "BaseSystem", "","fa fa-list-alt");

            CreateBtn_Query("LogMg", 0);
            
            //个人帮助
            CreateMenu("UserHelpInfo", "HTSystem", "系统帮助信息", 101, "Index", "Help","","fa fa-question");
            
            //用户配置
            CreateMenu("UserSysSetting", "HTSystem", "用户配置", 102, "", "", "","fa fa-cogs","",null,true,false);
            // isShow false routes these through CreateBtn_NotShow, so they are stored as hidden
            // type 9 rows with the API-prefixed url, such as
            // /api/services/app/Settings/LoginImage. Their parent UserSysSetting is itself a
            // hidden menu. Its url becomes "/" because action and controller are empty and url is
            // null.
            CreateBtn_Other("LoginImage", "UserSysSetting", "配置登陆页背景", 1, "fa fa-cog", "_Admin_btnLoginImage", "Settings/LoginImage",false);
            CreateBtn_Other("HomeImage", "UserSysSetting", "配置主页背景", 2, "fa fa-cog", "_Admin_btnHomeImage", "Settings/HomeImage",false);
            CreateBtn_Other("RefreshCache", "UserSysSetting", "刷新缓存", 3, "fa fa-recycle", "_Admin_btnCache", "Settings/CacheRefresh",false);
            CreateBtn_Other("RefreshLang", "UserSysSetting", "刷新语言包", 4, "fa fa-recycle", "_Admin_btnLang", "Settings/LangRefresh",false);
            
        }

        /// <summary>
        /// 增加CURD按钮
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="url"></param>
        /// <param name="funName"></param>
        private void CreateBtn_Curd(string parentNo,string funName, string url = null)
        {
            // Sorts are fixed at 0 to 3. When url is null, Create, Update and Delete each fall
            // back to parentNo as the service segment. This method takes parentNo first, while the
            // three callees take funName first.
            CreateBtn_Query(parentNo, 0);
            CreateBtn_Create(funName,parentNo, 1, url);
            CreateBtn_Update(funName,parentNo, 2, url);
            CreateBtn_Delete(funName,parentNo, 3, url);
        }

        /// <summary>
        /// 增加按钮
        /// </summary>
        /// <param name="funNo"></param>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="sort"></param>
        /// <param name="icon"></param>
        /// <param name="script"></param>
        /// <param name="url"></param>
        private void CreateBtn_Other(string funNo, string parentNo, string funName, int sort, string icon = "far fa-plus-square", string script = null, string url = null,bool isShow = true,bool isApiUrl = true)
        {
            // Only null triggers these defaults; an empty string is kept. For example, funNo
            // Refresh under FunctionMg with no url would give script btnRefresh and url
            // /api/services/app/FunctionMg/Refresh.
            script = script ?? "btn" + funNo;
            url = url ?? parentNo + "/" + funNo;
            // isApiUrl false leaves the url as given or defaulted, without the service prefix.
            url = isApiUrl ? "/api/services/app/" + url : url;
            if (isShow)
            {
                CreateBtn(funNo, parentNo, funName, sort, url, icon, script);
            }
            else
            {
                CreateBtn_NotShow(funNo,parentNo, funName, sort, icon,script,url);
            }
        }

        /// <summary>
        /// 目录菜单
        /// </summary>
        /// <param name="funNo"></param>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="sort"></param>
        /// <param name="s"></param>
        /// <param name="auth"></param>
        /// <param name="c"></param>
        /// <param name="icon"></param>
        private void CreateCatalog(string funNo, string parentNo, string funName, int sort, string icon = "fa fa-indent", string s = "", string c = "", bool auth = true, bool isShow = true)
        {
            // Visible catalogs are type 1 with empty action, controller and url, and hidden ones
            // go to CreateCatalog_NotShow as type 9. The s argument is stored as the script and c
            // as the class.
            if (isShow)
            {
                CreateFunctions(funNo, funName, parentNo, 1, "", "", "", icon, sort, c, s, auth);
            }
            else
            {
                CreateCatalog_NotShow(funNo, parentNo, funName, sort, icon, c, s, auth);

            }
        }

        /// <summary>
        /// 功能菜单表
        /// </summary>
        /// <param name="funNo"></param>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="sort"></param>
        /// <param name="action"></param>
        /// <param name="controller"></param>
        /// <param name="s"></param>
        /// <param name="icon"></param>
        /// <param name="auth"></param>
        /// <param name="c"></param>
        /// <param name="url"></param>
        private void CreateMenu(string funNo, string parentNo, string funName, int sort, string action, string controller,string s = "", string icon = "fa fa-bullseye", string c = "", string url = null, bool auth = true,bool isShow = true)
        {
            // For example, action SceneInfo and controller ResourceLib give ResourceLib/SceneInfo.
            // An explicit empty string stays empty.
            url = url ?? controller + "/" + action;
            if (isShow)
            {
                CreateFunctions(funNo, funName, parentNo, 2, action, controller, url, icon, sort, c, s,auth);

            }
            else
            {
                CreateMenu_NotShow(funNo, parentNo, funName, sort, icon, action, controller, url, c, s, auth);
            }
        }

        /// <summary>
        /// 增加查询按钮
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="sort"></param>
        private void CreateBtn_Query(string parentNo, int sort)
        {
            // Adds a hidden (type 9) view permission at the given sort, with empty url and script
            // btnQuery. Every menu that calls this gets its own Query child, which is why Query
            // repeats across parents.
            CreateBtn_NotShow("Query", parentNo, "查看页面", sort, "fa fa-eye", "btnQuery","");
        }

        /// <summary>
        /// 增加创建按钮
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="url"></param>
        /// <param name="sort"></param>
        private void CreateBtn_Create(string funName,string parentNo, int sort, string url = null )
        {
            // For example, CreateBtn_Create("情景", "SceneMg", 1, "Scene") stores the name 添加情景 and
            // the url /api/services/app/Scene/Create. With url null it would use SceneMg instead.
            url = url ?? parentNo;
            CreateBtn("Create", parentNo, "添加" + funName, sort, "/api/services/app/" + url + "/Create", "far fa-plus-square","_btnCreate");
        }

        /// <summary>
        /// 增加修改按钮
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="url"></param>
        /// <param name="sort"></param>
        private void CreateBtn_Update(string funName,string parentNo, int sort, string url = null)
        {
            url = url ?? parentNo;
            CreateBtn("Update", parentNo, "修改" + funName, sort,"/api/services/app/" + url + "/Update", "far fa-edit", "btnUpdate");
        }

        /// <summary>
        /// 增加删除按钮
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="url"></param>
        /// <param name="sort"></param>
        private void CreateBtn_Delete(string funName, string parentNo, int sort, string url = null)
        {
            url = url ?? parentNo;
            CreateBtn("Delete", parentNo, "删除" + funName, sort, "/api/services/app/" + url + "/Delete", "far fa-minus-square",
                "btnDelete");
        }

        /// <summary>
        /// 增加按钮
        /// </summary>
        /// <param name="funNo"></param>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="sort"></param>
        /// <param name="action"></param>
        /// <param name="controller"></param>
        /// <param name="s"></param>
        /// <param name="icon"></param>
        /// <param name="auth"></param>
        /// <param name="c"></param>
        /// <param name="url"></param>
        private void CreateBtn(string funNo, string parentNo, string funName, int sort, string url, string icon, string s,string c = "btn btn-default", string action = "", string controller = "", bool auth = true )
        {
            // Visible buttons are type 3 and default to the class btn btn-default with empty
            // action and controller, so CreateFunctions stores the url as passed.
            CreateFunctions(funNo, funName, parentNo, 3, action, controller, url, icon, sort, c, s,auth);
        }

        ///生成目录菜单
        private void CreateCatalog_NotShow(string funNo, string parentNo, string funName, int sort, string icon, string c = "",string s = "", bool auth = true)
        {
            // Hidden catalogs, menus and buttons all share type 9; these helpers differ just in
            // which fields they fill.
            CreateFunctions(funNo, funName, parentNo, 9, "", "", "", icon, sort, c,s, auth);
        }
        
        ///生成不显示路由的菜单
        private void CreateMenu_NotShow(string funNo, string parentNo, string funName, int sort, string icon,
            string action, string controller,string url = "", string c = "",string s = "",bool auth = true)
        {
            CreateFunctions(funNo, funName, parentNo, 9, action, controller, url, icon, sort,c,s, auth);
        }
        
        ///生成不显示路由的按钮
        private void CreateBtn_NotShow(string funNo, string parentNo, string funName, int sort, string icon,
            string s,string url,string c = "btn btn-default",string action = "", string controller = "", bool auth = true)
        {
            CreateFunctions(funNo, funName, parentNo, 9, action, controller, url, icon, sort,c,s, auth);
        }

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="parentNo"></param>
        /// <param name="funName"></param>
        /// <param name="funNo"></param>
        /// <param name="funType"></param>
        /// <param name="controller"></param>
        /// <param name="action"></param>
        /// <param name="url"></param>
        /// <param name="icon"></param>
        /// <param name="sort"></param>
        private void CreateFunctions(string funNo, string funName, string parentNo, int funType, string action, string controller, string url, string icon, int sort, string @class, string script, bool auth = true ,string path = "", int? depth = null)
        {
            // Existing rows are matched on number and parent together, so the same FunctionNo,
            // such as Query, can appear under many parents. A match skips the insert but still
            // produces the code-generation lines below.
            var function = _context.SysFunctions.FirstOrDefault(e => e.FunctionNo == funNo && e.ParentNo == parentNo);

            if (function == null)
            {
                // A non-empty path sets the permission name directly, with commas turned into
                // dots. Only the root call passes one (Pages), and since it gives no depth, its
                // depth becomes 0.
                var permissionName = path.Replace(",", ".");
                
                if (string.IsNullOrEmpty(path))
                {
                    // The parent is looked up by FunctionNo alone and must already be saved, which
                    // is why SaveChanges runs after every insert. If several rows share that
                    // number, FirstOrDefault takes whichever the query returns first. For example,
                    // parent SceneMg (Pages.ResourceMg.SceneMg, depth 2) gives its child Query
                    // Pages.ResourceMg.SceneMg.Query at depth 3.
                    var f = _context.SysFunctions.FirstOrDefault(e => e.FunctionNo == parentNo);
                    if (f != null)
                    {
                        permissionName = f.PermissionName +"."+ funNo;
                        depth = depth ?? f.Depth+1;
                    }
                    else
                    {
                        // A missing parent stops the whole seeding run with an exception that
                        // names the row.
                        throw new Exception("未查询到父菜单【"+funName+"-No:"+funNo+"-ParentNo:"+parentNo+"】");
                    }
                }
                url = url ?? controller + "/" + action;
                function = new SysFunction()
                {
                    FunctionNo = funNo,
                    ParentNo = parentNo,
                    FunctionName = funName,
                    PermissionName = permissionName,
                    FunctionType = funType,
                    Controller = controller,
                    Action = action,
                    Icon = icon,
                    Sort = sort,
                    Depth = depth.GetValueOrDefault(),
                    Class = @class,
                    Script = script,
                    Url = url,
                    NeedAuth = auth
                };
                _context.SysFunctions.Add(function);
                _context.SaveChanges();
            }
            // The constant name is the permission name with its dots removed, so
            // Pages.ResourceMg.SceneMg becomes PagesResourceMgSceneMg. A constant line is appended
            // on every call, while the language entry is added once per name, guarded by LangList.
            var p = function.PermissionName.Replace(".", "");
            PermissionStr += "             public const string "+ p+" = \"" + function.PermissionName + "\";\r\n";
            if (!LangList.Contains(p))
            {
                LangList.Add(p);
                // FunctionName becomes the shown text, for example <text name="PagesResourceMg"
                // value="应急信息资源库云服务" />.
                LangStr += "    <text name=\"" + p + "\" value=\"" + function.FunctionName + "\" />\r\n";
            }
        }
        //----------------------Code生成----------------
        /// <summary>
        /// 语言集合
        /// </summary>
        private List<string> LangList { get; set; }

        /// <summary>
        /// 语言配置
        /// </summary>
        private string LangStr { get; set; }

        /// <summary>
        /// Collects one const declaration line per CreateFunctions call; WritePermission wraps
        /// these lines into a class.
        /// </summary>
        private string PermissionStr { get; set; }

        private void Write()
        {
            // Both writers read the strings built by CreateFunctions, so this call has to come
            // after all seeding.
            WritePermission();
            WriteLang();
        }
        
        /// <summary>
        /// 权限写入
        /// </summary>
        private void WritePermission()
        {
            if (string.IsNullOrEmpty(PermissionStr))
            {
                return;
            }
            try
            { 
                // The generated file holds just the static PermissionNames class in
                // WePlatform.Authorization, and it replaces the whole existing content.
                var batchScript =  "namespace WePlatform.Authorization\r\n";
                batchScript +="{\r\n";
                batchScript +="    public static class PermissionNames\r\n";
                batchScript +="    {\r\n";
                batchScript += PermissionStr;
                batchScript +="    }\r\n";
                batchScript +="}\r\n";
                var path = Path.Combine(GetBasePath(), "WePlatform.Core\\Authorization\\PermissionNames.cs");
                // FileMode.Truncate empties the existing file and throws if the file does not
                // exist. The stream is closed before the file is reopened to write the UTF-8 bytes
                // from position 0.
                var fileStream = new FileStream(path, FileMode.Truncate, FileAccess.ReadWrite);
                fileStream.Close();
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
                {
                    fs.Seek(0, SeekOrigin.Begin);
                    var buff = Encoding.UTF8.GetBytes(batchScript);
                    fs.Write(buff, 0, buff.Length);
                    fs.Flush();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries the original message
                // with a Permission: prefix.
                throw new Exception("Permission:" + ex.Message);
            }
        }

        /// <summary>
        /// 语言文件配置
        /// </summary>
        private void WriteLang()
        {
            if (string.IsNullOrEmpty(LangStr))
            {
                return;
            }

            // The trailing break puts the end marker on its own line after the inserted entries.
            LangStr += "\r\n";
            try
            {
                // The localization XML has to contain both marker comments already, and everything
                // between them is replaced on each run.
                var destinationFile = Path.Combine(GetBasePath(), "WePlatform.Web\\Localization\\SourceFiles\\WePlatform-zh-Hans.xml");
                string batchScript;
                using (var fs = new FileStream(destinationFile, FileMode.Open, FileAccess.Read))
                {
                    fs.Seek(0, SeekOrigin.Begin);
                    byte[] buff = new byte[fs.Length];
                    fs.Read(buff, 0, buff.Length);
                    batchScript = Encoding.UTF8.GetString(buff);
                    string start = "<!--FUNCTION AND MENU NAME START-->";
                    string end = "<!--FUNCTION AND MENU NAME END-->";
                    if (!string.IsNullOrEmpty(batchScript) && batchScript.Contains(start)
                        && batchScript.Contains(end))
                    {
                        // The end marker is searched for only after the start marker. With S and E
                        // standing for the two markers, the text A S old E B becomes A S LangStr E
                        // B, so both markers are kept.
                        var starIndex = batchScript.IndexOf(start, 0, StringComparison.Ordinal) + start.Length;
                        var endIndex = batchScript.IndexOf(end, starIndex, StringComparison.Ordinal);
                        var src = batchScript.Substring(starIndex, endIndex - starIndex);
                        batchScript = batchScript.Substring(0, starIndex) + LangStr + batchScript.Substring(starIndex + src.Length);
                    }
                    else
                    {
                        // If either marker is missing, the run aborts without touching the file,
                        // since the write happens only after this block.
                        throw new Exception("Lang:语言配置信息没有生成！");
                    }
                }
                
                if(!string.IsNullOrEmpty(batchScript))
                {
                    // The file is emptied first and then reopened for append, so the whole
                    // rewritten text lands at offset 0.
                    var fileStream = new FileStream(destinationFile, FileMode.Truncate, FileAccess.ReadWrite);
                    fileStream.Close();
                    using (var fs = new FileStream(destinationFile, FileMode.Append,FileAccess.Write))
                    {
                        var buff = Encoding.UTF8.GetBytes(batchScript);
                        fs.Seek(0, SeekOrigin.Begin);
                        fs.Write(buff, 0, buff.Length);
                        fs.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Lang:" + ex.Message);
            }
        }

        //获取根下的一级目录
        private string GetBasePath()
        {
            var projectPathStr = AppDomain.CurrentDomain.BaseDirectory;
            // Cuts BaseDirectory at the last occurrence of the fixed folder segment, then appends
            // that segment plus its subfolder, so the program has to run from somewhere below that
            // folder. If the segment is absent, LastIndexOf returns -1 and Substring throws. For
            // example, D:\work\EngineRefactor\We.Platform\X\bin\ becomes
            // D:\work\EngineRefactor\We.Platform.
            return Path.Combine(projectPathStr.Substring(0, projectPathStr.LastIndexOf("\\EngineRefactor", StringComparison.Ordinal)),
                "EngineRefactor\\We.Platform");
        }
    }
}
