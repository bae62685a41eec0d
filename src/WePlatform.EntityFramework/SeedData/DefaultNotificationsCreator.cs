/*
 * Calls the context's TruncateTable on the notifications table, then registers two notification
 * names, UserWelcomeMsg and UserSendMsg, each with Info severity by default.
 */
using Abp.Notifications;
using System;
using System.Linq;
using WePlatform.EF;

namespace WePlatform.SeedData
{
    public class DefaultNotificationsCreator
    {
        private readonly WePlatformDbContext _context;

        public DefaultNotificationsCreator(WePlatformDbContext context)
        {
            _context = context;
        }
        
        public void Create()
        {
            _context.TruncateTable("[dbo].[Sys_Notifications]");
            CreateNotifications("UserWelcomeMsg");
            CreateNotifications("UserSendMsg");
        }

        private void CreateNotifications(string name, NotificationSeverity severity = NotificationSeverity.Info)
        {
            // A name that is already present is skipped. Otherwise the row gets a new Guid key and
            // is saved at once.
            if (_context.Notifications.Any(s => s.NotificationName == name))
            {
                return;
            }
            _context.Notifications.Add(new NotificationInfo
            {
                Id = Guid.NewGuid(),
                NotificationName = name,
                Severity = severity//注意赋值
            });
            _context.SaveChanges();
        }
    }
}
