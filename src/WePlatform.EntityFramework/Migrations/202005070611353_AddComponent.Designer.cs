namespace WePlatform.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class AddComponent : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddComponent));
        
        string IMigrationMetadata.Id
        {
            get { return "202005070611353_AddComponent"; }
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
