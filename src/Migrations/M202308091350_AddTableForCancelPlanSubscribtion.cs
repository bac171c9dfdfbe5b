/*
 * Creates the CancelPlanSubscribtion table, pairing an OfferingId with a CancelOfferingId, and
 * deletes the whole table on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308091350)]
    public class M202308091350_AddTableForCancelPlanSubscribtion: Migration
    {
        public override void Up()
        {
            // WithIdColumn comes from the project's migration extensions. Both string columns are
            // required and, with no length given, take FluentMigrator's default string size.
            Create.Table("CancelPlanSubscribtion")
                .WithIdColumn()
                .WithColumn("OfferingId").AsString().NotNullable()
                .WithColumn("CancelOfferingId").AsString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("CancelPlanSubscribtion");
        }
    }
}
