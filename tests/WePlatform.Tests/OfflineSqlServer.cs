using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using WePlatform.EF;

namespace WePlatform.Tests
{
    /// <summary>
    /// SQL Server without a server: the model is built with a fixed provider manifest token and no
    /// database initializer, so nothing opens the connection until a command is really sent.
    /// </summary>
    public static class OfflineSqlServer
    {
        /// <summary>
        /// This runs before the first context is built. EF throws if SetConfiguration is called
        /// after its configuration has already been used.
        /// </summary>
        static OfflineSqlServer()
        {
            DbConfiguration.SetConfiguration(new Configuration());
        }

        /// <summary>
        /// A context on this machine, at a port where no SQL Server listens.
        /// </summary>
        public static WePlatformDbContext CreateContext()
        {
            // Port 1 and a one-second timeout make a command that is sent fail fast. Passing true
            // lets the context dispose the connection.
            return new WePlatformDbContext(new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=WePlatform;Connect Timeout=1"), true);
        }

        private class Configuration : DbConfiguration
        {
            public Configuration()
            {
                // With a fixed token, building the model does not open the connection to ask the
                // server for its version.
                SetManifestTokenResolver(new FixedManifestTokenResolver());
                // With no initializer, first use neither checks nor creates the database.
                SetDatabaseInitializer<WePlatformDbContext>(null);
            }
        }

        private class FixedManifestTokenResolver : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection)
            {
                // This must match the token that the migration test passes to the SQL generator.
                return "2012";
            }
        }
    }
}
