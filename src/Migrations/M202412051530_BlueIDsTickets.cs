/*
 * Creates the BlueIDsTickets table when the migration is applied and drops it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202412051530)]
public class M202412051530_BlueIDsTickets : Migration
{
    public override void Up()
    {
        // Every column is non-nullable, so each insert must supply all values; Msisdn is indexed,
        // and Gender is stored in a single byte.
        Create.Table("BlueIDsTickets")
            .WithIdColumn()
            .WithColumn("CreationDate").AsDateTime().NotNullable()
             .WithColumn("ClientId").AsInt32().NotNullable()
            .WithColumn("Msisdn").AsString().NotNullable().Indexed()
            .WithColumn("Name").AsString().NotNullable()
            .WithColumn("gameId").AsInt32().NotNullable()
            .WithColumn("Email").AsString().NotNullable()
            .WithColumn("Gender").AsByte().NotNullable()
            .WithColumn("NationalityId").AsString().NotNullable()
            .WithColumn("IsConfirmed").AsBoolean().NotNullable()
        ;
    }
    /// <summary>
    /// Dropping the table also discards every ticket row stored in it.
    /// </summary>
    public override void Down()
    {
        Delete.Table("BlueIDsTickets");
    }
}
