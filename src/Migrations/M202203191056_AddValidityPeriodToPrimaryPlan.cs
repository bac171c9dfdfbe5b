/*
 * Adds an optional byte ValidityPeriod to PrimaryPlan, so values range from 0 to 255 and existing
 * plans get NULL; Down drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203191056)]
    public class M202203191056_AddValidityPeriodToPrimaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("ValidityPeriod")
                .AsByte()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("ValidityPeriod").FromTable("PrimaryPlan");
        }
    }
}
