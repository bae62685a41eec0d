/*
 * Console entry point that seeds the database named by its single argument and prints row counts.
 * It opens one WePlatformDbContext, runs InitialDbBuilder.Create on it, then counts states,
 * functions and users on that same context. Exit code 2 means a wrong argument count, 1 means
 * seeding or counting threw, and 0 means success.
 */
using System;
using System.Data.Entity;
using System.Linq;
using EntityFramework.DynamicFilters;
using WePlatform.EF;
using WePlatform.SeedData;

namespace WePlatform.Example
{
    /// <summary>
    /// Seeds a SQL Server database as Configuration.Seed does, then tells what it holds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any count other than exactly one, including zero, prints usage and exits with 2
            // before any database work.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- \"<SQL Server connection string>\"");
                Console.Error.WriteLine("The database must already have the tables its migrations make.");
                return 2;
            }

            //库表由迁移创建，此处不做初始化
            Database.SetInitializer<WePlatformDbContext>(null);

            try
            {
                using (var context = new WePlatformDbContext(args[0]))
                {
                    // Turns off every dynamic filter on this context, so neither the seeders'
                    // queries nor the counts below are narrowed by one.
                    context.DisableAllFilters();
                    new InitialDbBuilder(context).Create();

                    Console.WriteLine("states:    " + context.SysStates.Count());
                    Console.WriteLine("functions: " + context.SysFunctions.Count());
                    Console.WriteLine("users:     " + context.Users.Count());
                }
            }
            catch (Exception ex)
            {
                // The innermost exception's message is printed because outer exceptions may only
                // wrap it.
                var inner = ex;
                while (inner.InnerException != null)
                {
                    inner = inner.InnerException;
                }

                Console.Error.WriteLine("The seed stopped: " + inner.Message);
                return 1;
            }

            return 0;
        }
    }
}
