/*
 * Creates the RetentionOfferSubscriptionLog table, one row per logged subscription to a retention
 * offer, holding the client id, Msisdn, retention and segment offer ids (each capped at 50
 * characters) and a subscription date that the database fills with the current time when an insert
 * omits it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202601161031)]
    public class M202601161031_CreateRetentionOfferSubscriptionLog : Migration
    {
        public override void Up()
        {
            // Create RetentionOfferSubscriptionLog table for logging offer subscription attempts
            Create.Table("RetentionOfferSubscriptionLog")
                .WithIdColumn()
                .WithColumn("clientId").AsInt32().NotNullable()
                .WithColumn("Msisdn").AsString(50).NotNullable()
                .WithColumn("RetentionOfferId").AsString(50).NotNullable()
                .WithColumn("SegmentOfferId").AsString(50).NotNullable()
                .WithColumn("SubscriptionDate").AsDateTime().NotNullable().WithDefault(SystemMethods.CurrentDateTime);
        }

        public override void Down()
        {
            // Removes the table together with every logged row.
            Delete.Table("RetentionOfferSubscriptionLog");
        }
    }
}
