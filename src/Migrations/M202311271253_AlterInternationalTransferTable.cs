/*
 * Adds a nullable byte ChargeStatus column to InternationalTransfer and drops it, with its stored
 * values, on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202311271253)]
    public class M202311271253_AlterInternationalTransferTable : Migration
    {
        public override void Up()
        {
            // With no default, existing transfers get null here, so readers must handle a missing
            // value.
            Alter.Table("InternationalTransfer")
                .AddColumn("ChargeStatus")
                .AsByte()
                .Nullable();   
        }
        public override void Down()
        {
            Delete.Column("ChargeStatus").FromTable("InternationalTransfer");
        }
    }
}
