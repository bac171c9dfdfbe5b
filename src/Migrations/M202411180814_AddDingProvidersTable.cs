/*
 * Creates the DingProviders table on upgrade and deletes it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202411180814)]
public class M202411180814_AddDingProvidersTable : Migration
{
    public override void Up()
    {
        // LogoUrl uses the project's AsMaxString extension, while the other string columns use the
        // default AsString length; ServiceType is stored in a single byte.
        Create.Table("DingProviders")
            .WithIdColumn()
            .WithColumn("ProviderCode").AsString().NotNullable()
            .WithColumn("Name").AsString().NotNullable()
            .WithColumn("ServiceType").AsByte().NotNullable()
            .WithColumn("LogoUrl").AsMaxString().NotNullable()
            ;
    }

    public override void Down()
    {
        Delete.Table("DingProviders");
    }
}
