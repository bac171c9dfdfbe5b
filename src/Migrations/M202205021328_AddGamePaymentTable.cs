/*
 * Adds a Name column to GameConfiguration and creates GamePayment, which holds a transaction GUID,
 * an amount, a byte status and an optional message for each payment. It links each payment by
 * foreign key to GameConfiguration and to Client, and its audit columns reference Client.Id.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205021328)]
    public class M202205021328_AddGamePaymentTable : Migration
    {

        public override void Up()
        {
            // Existing configurations get the name SampleGame, so the NOT NULL column can be added
            // to a table that already has rows.
            Alter.Table("GameConfiguration").AddColumn("Name").AsString(256).NotNullable().SetExistingRowsTo("SampleGame");

            Create.Table("GamePayment")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("Client", "Id")
                .WithModifiedDateColumn()
                .WithColumn("TransactionId").AsGuid().NotNullable()
                .WithColumn("Amount").AsDecimal().NotNullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("Message").AsString(1024).Nullable()
                .WithColumn("GameId").AsInt32().NotNullable()
                    .ForeignKey("GameConfiguration", "Id")
                .WithColumn("ClientId").AsInt32().NotNullable()
                    .ForeignKey("Client", "Id");
        }

        public override void Down()
        {
            Delete.Column("Name").FromTable("GameConfiguration");

            // Only the Name column of GameConfiguration is dropped, so the table that
            // GamePayment.GameId references stays in place.
            Delete.Table("GamePayment");
        }

    }
}
