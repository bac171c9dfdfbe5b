/*
 * Adds a nullable string Page column to DeepLinkingLog and drops it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202502121315)]

    public class M202502121315_UpdateDeepLinkingLogTable : Migration
    {
        public override void Up()
        {
            // Earlier log rows get NULL for Page. The column uses the provider's default string
            // size.
            base.Alter.Table("DeepLinkingLog")
                .AddColumn("Page").AsString().Nullable();
        }
        public override void Down()
        {
            base.Delete.Column("Page").FromTable("DeepLinkingLog");
        }
    }
}
