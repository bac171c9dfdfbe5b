/*
 * Creates the CurrentClientPlan table, which records an MSISDN, an OfferingId and an ExpiryDate,
 * all required, and drops it on rollback.
 */
using TorroRex.Entities.Enums;
using TorroRex.Entities.Migrations.Extensions;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302141020)]
    public class M202302141020_AddClientPlanTable : Migration
    {
        public override void Up()
        {
            // No added-by or modified-by columns or foreign keys are declared, so rows link to a
            // line only through the MSISDN string.
            Create.Table("CurrentClientPlan")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithModifiedDateColumn()
                .WithColumn("MSISDN").AsString().NotNullable()
                .WithColumn("OfferingId").AsString().NotNullable()
                .WithColumn("ExpiryDate").AsDateTime().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("CurrentClientPlan");
        }

    }
}
