/*
 * Seeds default system settings as tenant-level rows for tenant 1, unless another tenant is
 * passed. Create calls AddSettingIfNotExists once per key with a display name, a value, a
 * description and an optional type number. Existing rows are left as they are, so rerunning the
 * seed does not overwrite values that have been edited.
 */
using System.Linq;
using WePlatform.EF;
using CalrivexZero.Authorization.Base.SystemInfo;

namespace WePlatform.SeedData
{
    /// <summary>
    /// 默认配置
    /// </summary>
    public class DefaultSettingsCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultSettingsCreator(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            //默认语言
            AddSettingIfNotExists("默认语言", "Abp.Localization.DefaultLanguageName", "zh-Hans","默认语言",0);
            AddSettingIfNotExists("登陆页面背景路径", "LOGINPAGEPATH", "/Content/Image/Upload/", "登陆页面背景的基础路径",2);
            AddSettingIfNotExists("主页面背景路径", "HOMEPAGEPATH", "/Content/Image/Upload/", "主页面背景的基础路径",2);
            // Values are stored as strings, including flags and numbers such as true, Y and 10,
            // and the type defaults to 1 when omitted.
            AddSettingIfNotExists("是否开启接受通知", "RECEIVENOTIFICATIONS", "true", "是否开启接受通知（true:开启、false:禁用)",2);
            AddSettingIfNotExists("是否多语言", "MULTILANGUAGES", "Y", "是：Y;否：N");
            AddSettingIfNotExists("系统平台名称", "SYSTEMNAME", "智慧应急演练培训平台");
            AddSettingIfNotExists("文件路径", "SYSTEMDOWNLOADPATH","Download/AttachFiles","上传文件默认路径");
            AddSettingIfNotExists("文件类型","SYSTEMUPLOADFILEEXT","jpg,png,pdf,xlsx,xls,doc,docx,zip,rar,mp3,mp4","系统允许上传的文件类型");
            AddSettingIfNotExists("单文件文件大小(单位：兆)","SYSTEMUPLOADFILEMAXSIZE","10","系统允许上传的单个文件最大值（最小1M、最大100M、非法值取10M）");
            AddSettingIfNotExists("用户默认密码","SYSTEMUSERPASSWORD","111222","新创建用户初始密码");
            AddSettingIfNotExists("页面底部","HTMLPAGEFOOTER","<strong>Copyright © 2019 <a href=\'#\'>ZENNEMEX.Net</a>.</strong> All Rights Reserved.","页面底部内容");
            //GUID前缀
            AddSettingIfNotExists("GUID前缀","WePlatformRecordIdPrefix","ZENNEMEX","系统生成的GUID前缀");
            AddSettingIfNotExists("消息服务器IP","MqttServiceIp","mqtt.example","消息服务器IP");
            AddSettingIfNotExists("消息服务器端口","MqttServicePort","1885","消息服务器端口");
            AddSettingIfNotExists("消息用户注册端口","HttpMqttServicePort","8201","消息服务器注册用户端口");
        }

        private void AddSettingIfNotExists(string displayName,string name, string value,string desc = null,
            int? type = 1, int? tenantId = null)
        {
            // A null tenant becomes tenant 1, and Create never passes one, so every row seeded
            // here belongs to tenant 1.
            tenantId = tenantId ?? 1;

            // Only a row with this name, this tenant and no user counts as existing, so
            // user-specific rows with the same name don't block the seed.
            if (_context.Settings.Any(s => s.Name == name && s.TenantId == tenantId && s.UserId == null))
            {
                return;
            }

            var setting = new SysSetting(tenantId, null, name, value, displayName, type);
            // Without a description, the display name is reused; for example, SYSTEMNAME gets
            // 系统平台名称 as its description.
            setting.Description = desc ?? displayName;
            _context.Settings.Add(setting);
            _context.SaveChanges();
        }
    }


}
