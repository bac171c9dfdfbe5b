/*
 * Creates the BalanceTransfer table, which records an amount sent from one client to another. Both
 * parties are stored as foreign keys to Client, and each party's msisdn string is kept alongside.
 * Down drops the table, and its inline keys go with it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201740)]
    public class M202303201740_AddBalanceTransferTable : Migration
    {
        public override void Up()
        {
            // TransferorId and TransfereeId both reference Client.Id, so a transfer cannot name a
            // client that does not exist. Status is a required byte that becomes 0 when an insert
            // leaves it out.
            Create.Table("BalanceTransfer")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id").WithAddedDateColumn()
                .WithColumn("TransferorId")
                    .AsInt32()
                    .NotNullable()
                    .ForeignKey("Client", "Id")
                .WithColumn("TransferorMsisdn")
                    .AsString()
                    .Nullable()
                .WithColumn("TransfereeId")
                    .AsInt32()
                    .NotNullable()
                    .ForeignKey("Client", "Id")
                .WithColumn("TransfereeMsisdn")
                    .AsString()
                    .Nullable()
                .WithColumn("Amount")
                    .AsDecimal()
                    .NotNullable()
                .WithColumn("Status")
                    .AsByte()
                    .NotNullable()
                    .WithDefaultValue(0);

        }

        public override void Down()
        {
            Delete.Table("BalanceTransfer");
        }
    }
}
