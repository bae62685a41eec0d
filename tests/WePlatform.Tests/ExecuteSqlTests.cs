/*
 * Tests TruncateTable against a context whose server cannot be reached, so any command sent to the
 * database fails. A run that throws nothing shows that no command was sent, and a SqlException
 * shows that one was.
 */
using System;
using System.Data.SqlClient;
using WePlatform.SeedData;
using Xunit;

namespace WePlatform.Tests
{
    public class ExecuteSqlTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("[dbo].[Sys_States]; DROP TABLE [dbo].[Sys_Users]")]
        public void TruncateTable_SendsNothingForANameOutsideItsPattern(string tableName)
        {
            using (var context = OfflineSqlServer.CreateContext())
            {
                // Passes only if this returns without throwing: the empty name and the name with a
                // second statement must both be turned away before any connection is tried.
                context.TruncateTable(tableName);
            }
        }

        [Fact]
        public void TruncateTable_SendsAValidNameToTheDatabase()
        {
            using (var context = OfflineSqlServer.CreateContext())
            {
                Exception failure = Record.Exception(() => context.TruncateTable("[dbo].[Sys_States]"));

                // The SqlException can arrive wrapped in other exceptions, so the inner-exception
                // chain is walked until one turns up or the chain ends in null, which then fails
                // IsType.
                while (failure != null && !(failure is SqlException))
                {
                    failure = failure.InnerException;
                }

                Assert.IsType<SqlException>(failure);
            }
        }
    }
}
