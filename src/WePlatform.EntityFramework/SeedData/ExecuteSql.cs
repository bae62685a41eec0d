/*
 * Extension methods that run raw SQL against the context's database. TruncateTable builds a
 * TRUNCATE statement and passes it to Sql, which skips null or empty text.
 */
using System.Text.RegularExpressions;
using WePlatform.EF;

namespace WePlatform.SeedData
{
    public static class ExecuteSql
    {
        public static void TruncateTable(this WePlatformDbContext context, string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return;
            }

            // A name containing anything other than word characters, dots or square brackets, such
            // as "dbo.[Log] x", is silently ignored rather than raising an error.
            if (!Regex.IsMatch(tableName, @"^[\w\.\[\]]+$"))
            {
                return;
            }

            var sql = "TRUNCATE TABLE " + tableName;

            context.Sql(sql);
        }

        public static void Sql(this WePlatformDbContext context, string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return;
            }

            context.Database.ExecuteSqlCommand(sql);
        }
    }
}
