namespace WePlatform.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class Update427002 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Update427002));
        
        string IMigrationMetadata.Id
        {
            get { return "202004270237166_Update427002"; }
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
