/*
 * Checks the SQL that the AddPackageXml migration's Up produces. Each of five XML columns must be
 * copied into the new WeLib_PackagesXml table after that table is created and before the column is
 * dropped. The migration's operations are read by reflection and turned into SQL Server 2012
 * script text, with no server involved.
 */
using System.Collections.Generic;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using WePlatform.Migrations;
using Xunit;

namespace WePlatform.Tests
{
    public class AddPackageXmlTests
    {
        [Fact]
        public void Up_CopiesEachXmlColumnIntoThePackagesXmlTableBeforeDroppingIt()
        {
            var migration = new AddPackageXml();
            migration.Up();
            // Operations is not public on the migration, so it is read by reflection, and only
            // after Up has filled it.
            var operations = (IEnumerable<MigrationOperation>)typeof(AddPackageXml)
                .GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(migration);
            string script;
            using (OfflineSqlServer.CreateContext())
            {
                // EF reads its configuration once: the offline one is set before the generator asks for it.
                script = string.Join("\n", new SqlServerMigrationSqlGenerator()
                    .Generate(operations.ToList(), "2012").Select(s => s.Sql));
            }

            foreach (var column in new[] { "PackageXml", "FlowXml", "SceneXml", "BehaviorXml", "ComponentXml" })
            {
                // IndexOf gives -1 when the INSERT ... SELECT text for this column is missing, and
                // -1 is never greater than the CREATE TABLE position, whether that table was found
                // or not, so a missing copy fails the first assert.
                var copy = script.IndexOf("SELECT Id, '" + column + "', " + column + ",");
                Assert.True(copy > script.IndexOf("CREATE TABLE [dbo].[WeLib_PackagesXml]"), column + " is not copied");
                // A missing DROP COLUMN also gives -1, and no copy position is below it, so this
                // assert fails too.
                Assert.True(copy < script.IndexOf("DROP COLUMN [" + column + "]"), column + " is dropped first");
            }
        }
    }
}
