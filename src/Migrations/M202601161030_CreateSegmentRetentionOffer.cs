/*
 * Creates the SegmentRetentionOffer table, where each row pairs a segment offer id with a
 * retention offer id, records who added it and when, and carries an active flag that defaults to
 * true; an index on SegmentOfferId serves lookups by segment, and Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202601161030)]
    public class M202601161030_CreateSegmentRetentionOffer : Migration
    {
        public override void Up()
        {
            // Create SegmentRetentionOffer table linking segment offers to retention offers
            Create.Table("SegmentRetentionOffer")
                .WithIdColumn()
                .WithColumn("SegmentOfferId").AsString().NotNullable()
                .WithColumn("RetentionOfferId").AsString().NotNullable()
                .WithColumn("AddedBy").AsInt32().Nullable()
                .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true)
                .WithColumn("AddedDate").AsDateTime().NotNullable().WithDefault(SystemMethods.CurrentDateTime);

            // Create index for efficient querying by SegmentOfferId
            Create.Index("IX_SegmentRetentionOffer_SegmentOfferId")
                .OnTable("SegmentRetentionOffer")
                .OnColumn("SegmentOfferId");
        }

        public override void Down()
        {
            // Dropping the table also removes its index and every stored pairing.
            Delete.Table("SegmentRetentionOffer");
        }
    }
}
