/*
 * Creates TransactionHistory, which holds a client's transaction total and VAT, and ItemPurchased,
 * which holds the line items of a transaction. Foreign keys link the history to Client and the
 * items to the history. Up creates each table before the key that points at it, and Down removes
 * both keys before either table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201518)]
    public class M202303201518_AddTransactionHistory : Migration
    {
        public override void Up()
        {
            // TransactionId is declared Unique so that ItemPurchased can reference it. Without
            // that, the later foreign key to this column could not be created.
            Create.Table("TransactionHistory")
                .WithIdColumn()
                .WithColumn("TransactionId")
                    .AsInt32()
                    .Unique()
                    .NotNullable()
                .WithColumn("ClientId")
                    .AsInt32()
                    .NotNullable()
                .WithColumn("TotalAmount")
                    .AsDecimal()
                    .Nullable()
                .WithColumn("VAT")
                    .AsDecimal()
                    .Nullable()
                .WithAddedDateColumn();

            // Every history row must point at an existing Client.Id.
            Create.ForeignKey("FK_TransactionHistory_Client")
                .FromTable("TransactionHistory").ForeignColumn("ClientId")
                .ToTable("Client").PrimaryColumn("Id");

            Create.Table("ItemPurchased")
                .WithIdColumn()
                .WithColumn("TransactionId")
                    .AsInt32()
                    .NotNullable()
                .WithColumn("ItemName")
                    .AsString(50)
                    .NotNullable()
                .WithColumn("Quantity")
                    .AsInt16()
                    .NotNullable()
                .WithColumn("UnitPrice")
                    .AsDecimal()
                    .Nullable()
                .WithColumn("TotalAmount")
                    .AsDecimal()
                    .Nullable()
                .WithColumn("VAT")
                    .AsDecimal()
                    .Nullable();

            // This key targets TransactionHistory.TransactionId rather than Id, so each line item
            // links to a transaction by its own transaction number.
            Create.ForeignKey("FK_PurchasedItem_TransactionHistory")
               .FromTable("ItemPurchased").ForeignColumn("TransactionId")
               .ToTable("TransactionHistory").PrimaryColumn("TransactionId");
        }

        /// <summary>
        /// Reverses Up by dropping both foreign keys, then both tables.
        /// </summary>
        public override void Down()
        {
            // The keys must be dropped first: while FK_PurchasedItem_TransactionHistory exists,
            // TransactionHistory cannot be dropped ahead of ItemPurchased.
            Delete.ForeignKey("FK_TransactionHistory_Client").OnTable("TransactionHistory");
            Delete.ForeignKey("FK_PurchasedItem_TransactionHistory").OnTable("ItemPurchased");

            Delete.Table("TransactionHistory");
            Delete.Table("ItemPurchased");
        }
    }
}
