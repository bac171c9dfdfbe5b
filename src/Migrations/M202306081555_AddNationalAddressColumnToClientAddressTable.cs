/*
 * Adds a required IsNationalAddress flag to ClientAddress; the default of 0 fills existing rows
 * and any later insert that omits it, and rollback removes the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306081555)]
    public class M202306081555_AddNationalAddressColumnToClientAddressTable : Migration
    {
        public override void Up()
        {
            Alter.Table("ClientAddress")
                .AddColumn("IsNationalAddress").AsBoolean().NotNullable().WithDefaultValue(0);
        }
        public override void Down()
        {
            Delete.Column("IsNationalAddress").FromTable("ClientAddress");
        }
    }
}
