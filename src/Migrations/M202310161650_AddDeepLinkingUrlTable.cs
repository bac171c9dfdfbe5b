/*
 * Creates DeepLinkingUrl, where each row holds required Page and Url strings. Neither column has a
 * unique constraint here, so one page may appear in several rows. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310161650)]
    public class M202310161650_AddDeepLinkingUrlTable : Migration
    {
        public override void Up()
        {
            Create.Table("DeepLinkingUrl")
                .WithIdColumn()
                .WithColumn("Page").AsString().NotNullable()
                .WithColumn("Url").AsString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("DeepLinkingUrl");
        }
    }
}
