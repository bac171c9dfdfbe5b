/*
 * Creates SharedBenefitsConfiguration, holding per-offering settings for local minutes, data,
 * social media and SMS, each stored as a string of up to 50 characters, and deletes the table on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308131815)]
    public class M202308131815_SharedBenefitsConfigurationTable : Migration
    {
        public override void Up()
        {
            // Only OfferingId is required, so the four benefit columns may be null. Id and
            // added-date columns come from the project's extension methods.
            Create.Table("SharedBenefitsConfiguration")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithColumn("OfferingId").AsString(50).NotNullable()
                .WithColumn("LocalMinute").AsString(50).Nullable()
                .WithColumn("Data").AsString(50).Nullable()
                .WithColumn("SocialMedia").AsString(50).Nullable()
                .WithColumn("SMS").AsString(50).Nullable();
        }

        public override void Down()
        {
            Delete.Table("SharedBenefitsConfiguration");
        }
    }
}
