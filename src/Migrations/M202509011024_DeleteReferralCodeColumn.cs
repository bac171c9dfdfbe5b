/*
 * Removes the RefferalCode column from ClientReferralCodeInfo after dropping any constraint and
 * index named IX_ClientReferralCodeInfo_RefferalCode, since SQL Server refuses to drop a column an
 * index still uses; Down re-adds it as a nullable indexed string.
 */
using FluentMigrator;
using NJsonSchema.Infrastructure;
using TorroRex.Entities.Migrations;

namespace TorroRex.Entities.Migrations
{
    [Migration(202509011024)]
    public class M202509011024_DeleteReferralCodeColumn : Migration
    {
        public override void Up()
        {
            Execute.Sql("ALTER TABLE ClientReferralCodeInfo DROP CONSTRAINT IF EXISTS IX_ClientReferralCodeInfo_RefferalCode");
            Execute.Sql("DROP INDEX IF EXISTS IX_ClientReferralCodeInfo_RefferalCode ON ClientReferralCodeInfo");
            
            Delete.Column("RefferalCode").FromTable("ClientReferralCodeInfo");
        }

        public override void Down()
        {
            // Stored values are not restored, so the column returns with every row null.
            Alter.Table("ClientReferralCodeInfo").AddColumn("RefferalCode").AsString().Nullable().Indexed();    
        }
    }
}
