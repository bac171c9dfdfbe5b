/*
 * Creates the InternationalTransfer table and ties its ClientId to Client.Id with a foreign key,
 * so each transfer row must point at an existing client. Down removes the key first and then the
 * table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309261253)]
    public class M202309261253_AddInternationalTransferTable : Migration
    {
        public override void Up()
        {
            // Apart from the helper columns, only ClientId, PhoneNumber, TransactionId and Status
            // are required. The lengths 20, 300, 50 and 20 cap what inserts into the text columns
            // may hold.
            Create.Table("InternationalTransfer")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("PhoneNumber").AsString(20).NotNullable()
                .WithColumn("Description").AsString(300).Nullable()
                .WithColumn("TransactionId").AsInt64().NotNullable()
                .WithColumn("ExternalId").AsString(50).Nullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("ConfirmationExpirationDate").AsDateTime().Nullable()
                .WithColumn("Price").AsDouble().Nullable()
                .WithColumn("Unit").AsString(20).Nullable();

            // The key follows Create.Table in the same Up so that ClientId already exists, and the
            // Client table must already have been created by an earlier migration.
            Create.ForeignKey("FK_InternationalTransfer_Client")
                .FromTable("InternationalTransfer")
                .ForeignColumn("ClientId")
                .ToTable("Client")
                .PrimaryColumn("Id");
        }

        public override void Down()
        {
            // The foreign key is deleted before its table, as a SQL Server can't alter a table
            // that is gone.
            Delete.ForeignKey("FK_InternationalTransfer_Client").OnTable("InternationalTransfer");
            Delete.Table("InternationalTransfer");
        }
    }
}
