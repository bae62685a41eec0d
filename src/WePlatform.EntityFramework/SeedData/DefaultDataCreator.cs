/*
 * Runs six seed creators in a fixed order, DefaultStatesCreator first and InitialUserAndFun last,
 * passing each the same context. An exception from any creator stops the ones after it.
 */
using WePlatform.EF;

namespace WePlatform.SeedData
{
    /// <summary>
    /// 默认数据（字典、根节点、配置、通知、存储过程、菜单和用户）
    /// </summary>
    public class DefaultDataCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultDataCreator(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            new DefaultStatesCreator(_context).Create();
            new DefaultTypesCreator(_context).Create();
            new DefaultSettingsCreator(_context).Create();
            new DefaultNotificationsCreator(_context).Create();
            new DefaultViewAndSpCreate(_context).Create();
            new InitialUserAndFun(_context).Create();
        }
    }
}
