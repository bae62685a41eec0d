namespace WePlatform.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class Update0518001 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update0518001));

        string IMigrationMetadata.Id
        {
            get { return "202005181322529_Update0518001"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
