/*
 * Adds a non-nullable IsUnlimited flag to FreeUnit, setting existing rows to false; Down simply
 * drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations;

[Migration(202202151214)]
public class M202202151214_AddIsUnlimitedColumnToFreeUnit : Migration
{
    public override void Up()
    {
        Alter.Table("FreeUnit").AddColumn("IsUnlimited").AsBoolean().NotNullable().SetExistingRowsTo(false);
    }

    public override void Down()
    {
        Delete.Column("IsUnlimited").FromTable("FreeUnit");
    }
}
