/*
 * Extends SecondaryPlan with nullable columns, mostly EN/AR pairs of text plus two image ids, then
 * ties Attachment rows to a secondary plan. The Attachment column is added before the foreign key
 * is created, because the constraint needs that column to exist. Rolling back does nothing.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209060937)]
    public class M202209060937_AddColumnsToSecondaryPlans : Migration
    {
        public override void Up()
        {
            // Every column is nullable, so existing plan rows stay valid without defaults;
            // AsString() with no size takes the provider's default string length.
            Alter.Table("SecondaryPlan").AddColumn("DataAllEN").AsString().Nullable()
                .AddColumn("ImageIdEN").AsInt32().Nullable()
                .AddColumn("ImageIdAR").AsInt32().Nullable()
                .AddColumn("ImageUrlEN").AsString().Nullable()
                .AddColumn("ImageUrlAR").AsString().Nullable()
                .AddColumn("DataAllAR").AsString().Nullable()
                .AddColumn("DataSocialEN").AsString().Nullable()
                .AddColumn("DataSocialAR").AsString().Nullable()
                .AddColumn("VoiceOnNetEN").AsString().Nullable()
                .AddColumn("VoiceOnNetAR").AsString().Nullable()
                .AddColumn("VoiceOffNetEN").AsString().Nullable()
                .AddColumn("VoiceOffNetAR").AsString().Nullable()
                .AddColumn("SMSAmountEN").AsString().Nullable()
                .AddColumn("SMSAmountAR").AsString().Nullable()
                .AddColumn("GigaCoinsEN").AsString().Nullable()
                .AddColumn("GigaCoinsAR").AsString().Nullable()
                .AddColumn("VoiceInternationalEN").AsString().Nullable()
                .AddColumn("VoiceInternationalAR").AsString().Nullable();


            // Nullable, so attachments that belong to no secondary plan remain allowed.
            Alter.Table("Attachment").AddColumn("SecondaryPlanId").AsInt32().Nullable();

            // With Cascade, deleting a SecondaryPlan row deletes its attachments, and a changed
            // plan Id is carried into Attachment.SecondaryPlanId.
            Create.ForeignKey("FK_Attachment_SecondaryPlan").FromTable("Attachment").ForeignColumn("SecondaryPlanId").ToTable("SecondaryPlan").PrimaryColumn("Id")
            .OnDeleteOrUpdate(System.Data.Rule.Cascade);

        }

        public override void Down()
        {
        }
    }
}
