/*
 * Caps QualitativeExpression in dbo.WeModel_EvalModels at 100 characters on upgrade and lifts the
 * limit again on downgrade.
 */
namespace WePlatform.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Update201105 : DbMigration
    {
        public override void Up()
        {
            AlterColumn("dbo.WeModel_EvalModels", "QualitativeExpression", c => c.String(maxLength: 100));
        }
        
        public override void Down()
        {
            // Without maxLength the column returns to an unbounded string.
            AlterColumn("dbo.WeModel_EvalModels", "QualitativeExpression", c => c.String());
        }
    }
}
