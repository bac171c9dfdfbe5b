/*
 * Creates the OtoOrder table for per-client order records, with a required status byte and
 * optional delivery, driver, tracking and signature text, and links each row to a Client through a
 * foreign key. Up builds the table before adding the key because the key needs the table to exist,
 * and Down reverses this.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112211428)]
    public class M202112211428_AddOtoOrderTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table("OtoOrder")
                .WithIdColumn()
                .WithModifiedDateColumn()
                .WithColumn("OtoOrderId").AsString().NotNullable()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("DcStatus").AsString().Nullable()
                .WithColumn("Note").AsString().Nullable()
                .WithColumn("DriverName").AsString().Nullable()
                .WithColumn("DriverPhone").AsString().Nullable()
                .WithColumn("PrintAWBURL").AsString().Nullable()
                .WithColumn("TrackingNumber").AsString().Nullable()
                .WithColumn("TrackingUrl").AsString().Nullable()
                .WithColumn("DeliveryCompany").AsString().Nullable()
                .WithColumn("Signature").AsString(2048).Nullable()
                ;

            // ClientId is not nullable, so every order row must reference an existing Client.Id.
            Create.ForeignKey("FK_Client_OtoOrder").FromTable("OtoOrder")
                .ForeignColumn("ClientId").ToTable("Client").PrimaryColumn("Id");
        }

        public override void Down()
        {
            // Dropping the table also drops FK_Client_OtoOrder, because that key is defined on
            // this table.
            Delete.Table("OtoOrder");
        }
    }
}
