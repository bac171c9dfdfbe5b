/*
 * Adds English and Arabic image id and image URL columns to PrimaryPlan, and a PrimaryPlanId
 * column to Attachment. Down drops all five columns.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202010836)]
    public class M202202010836_AddImageIdToPrimaryPlan : BaseMigration
    {
        public override void Up()
        {
            // The image id columns are NOT NULL, so existing plans are set to 1. The URL columns
            // stay nullable and are left empty.
            Alter.Table("PrimaryPlan")
                .AddColumn("ImageIdEN").AsInt32().NotNullable().SetExistingRowsTo(1)
                .AddColumn("ImageIdAR").AsInt32().NotNullable().SetExistingRowsTo(1)
                .AddColumn("ImageUrlEN").AsString().Nullable()
                .AddColumn("ImageUrlAR").AsString().Nullable();

            // No foreign key is created here, so the database does not check PrimaryPlanId against
            // PrimaryPlan.
            Alter.Table("Attachment")
                .AddColumn("PrimaryPlanId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Column("ImageIdEN").FromTable("PrimaryPlan");
            Delete.Column("ImageIdAR").FromTable("PrimaryPlan");
            Delete.Column("ImageUrlEN").FromTable("PrimaryPlan");
            Delete.Column("ImageUrlAR").FromTable("PrimaryPlan");

            Delete.Column("PrimaryPlanId").FromTable("Attachment");
        }
    }
}
