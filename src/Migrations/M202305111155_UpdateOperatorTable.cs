/*
 * Adds a required IsRoaming flag to Operator; its default of false fills existing rows and any
 * later insert that omits it, and rollback deletes the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305111155)]
    public class M202305111155_UpdateOperatorTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Operator")
                .AddColumn("IsRoaming").AsBoolean().NotNullable().WithDefaultValue(false);
        }
        public override void Down()
        {
            Delete.Column("IsRoaming").FromTable("Operator");
        }
    }
}
