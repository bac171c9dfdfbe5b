/*
 * Creates DingInternationalTransfer to record transfers for a client and a phone number, then ties
 * ClientId to Client.Id with a foreign key. Every column except ClientId and PhoneNumber is
 * nullable, so a row can be stored before its transaction, status, price or charge details are
 * known. Down removes the key and then the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202410311253)]
    public class M202410311253_AddDingInternationalTransferTable : Migration
    {
        public override void Up()
        {
            Create.Table("DingInternationalTransfer")
                .WithIdColumn()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("PhoneNumber").AsString(20).NotNullable().Indexed()
                .WithColumn("AddedDate").AsDateTime().Nullable()
                .WithColumn("Description").AsString(300).Nullable()
                .WithColumn("TransactionId").AsInt64().Nullable()
                .WithColumn("ExternalId").AsString(50).Nullable()
                .WithColumn("Status").AsByte().Nullable()
                .WithColumn("Price").AsDecimal().Nullable()
                .WithColumn("Unit").AsString(20).Nullable()
                .WithColumn("ChargeStatus").AsByte().Nullable();

            // The Client table must exist when this runs, and afterwards each inserted ClientId
            // has to match an existing Client Id.
            Create.ForeignKey("FK_DingInternationalTransfer_Client")
              .FromTable("DingInternationalTransfer").ForeignColumn("ClientId")
              .ToTable("Client").PrimaryColumn("Id");
        }
        public override void Down()
        {
            // The key is dropped first so that Down undoes Up in reverse order.
            Delete.ForeignKey("FK_DingInternationalTransfer_Client").OnTable("DingInternationalTransfer");
            Delete.Table("DingInternationalTransfer");
        }
    }
}
