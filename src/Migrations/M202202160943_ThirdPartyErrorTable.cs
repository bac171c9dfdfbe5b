/*
 * Creates the ThirdPartyError table, which holds ErrorMessageEN and ErrorMessageAR strings of up
 * to 512 characters and a byte ThirdPartyProvider. The extension methods add the Id column plus
 * added and modified audit columns, whose by-columns reference User.Id. Down drops the whole
 * table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations;

[Migration(202202160943)]
public class M202202160943_ThirdPartyErrorTable: BaseMigration
{
    public override void Up()
    {
        
         Create.Table("ThirdPartyError")
             .WithIdColumn()
             .WithModifiedByColumn("User", "Id")
             .WithModifiedDateColumn()
             .WithAddedByColumn("User", "Id")
             .WithAddedDateColumn()
             .WithColumn("ErrorMessageEN").AsString(512).NotNullable()
             .WithColumn("ErrorMessageAR").AsString(512).NotNullable()
             .WithColumn("ThirdPartyProvider").AsByte().NotNullable();
    }

    public override void Down()
    {
        Delete.Table("ThirdPartyError");
    }
}
