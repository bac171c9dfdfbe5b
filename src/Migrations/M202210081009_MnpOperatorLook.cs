/*
 * Adds a non-null IsDeleted flag to the Operator table, starting at false, and removes it on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210081009)]
    public class M202210081009_MnpOperatorLook : Migration
    {
        public override void Up()
        {
            // SetExistingRowsTo(false) writes the value into rows already present, so old
            // operators satisfy the NOT NULL rule.
            Alter.Table("Operator")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("IsDeleted").FromTable("Operator");
        }
    }
}
