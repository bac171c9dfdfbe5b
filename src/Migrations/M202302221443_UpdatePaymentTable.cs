/*
 * Adds two non-nullable numeric columns, CheckStatusTrialCount and EntityType, to the Payment
 * table and drops them again on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302221443)]
    public class M202302221443_UpdatePaymentTable : Migration
    {
        public override void Up()
        {
            // SetExistingRowsTo fills rows already in Payment with 0 so the NOT NULL rule holds
            // for them, and WithDefaultValue covers later inserts that omit the columns.
            Alter.Table("Payment")
                .AddColumn("CheckStatusTrialCount")
                    .AsInt16()
                    .NotNullable()
                    .WithDefaultValue((int)0)
                    .SetExistingRowsTo((int)0)
                .AddColumn("EntityType")
                    .AsByte()
                    .NotNullable()
                    .WithDefaultValue((int)0)
                    .SetExistingRowsTo((int)0);
        }

        public override void Down()
        {
            Delete.Column("CheckStatusTrialCount")
                .FromTable("Payment");
            Delete.Column("EntityType")
                .FromTable("Payment");
        }
    }
}
