/*
 * Creates the DeepLinkingLog table with an Id column, a creation date, a client id, an Msisdn and
 * a URL of at most 255 characters, all required; Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

[Migration(202502120214)]
public class M202502120214_CreateDeepLinkingLogTable : Migration
{
    public override void Up()
    {
        Create.Table("DeepLinkingLog")
            .WithIdColumn()
            .WithColumn("CreationDate").AsDateTime().NotNullable()
            .WithColumn("ClientId").AsInt32().NotNullable()
            .WithColumn("Msisdn").AsString().NotNullable()
            .WithColumn("URL").AsString(255).NotNullable();
    }

    public override void Down()
    {
        Delete.Table("DeepLinkingLog");
    }
}
