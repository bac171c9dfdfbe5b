/*
 * Adds a required PaymentId integer to TransactionHistory and backfills existing rows with 0. No
 * default is declared, so new inserts must supply a value; Down drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303251740)]
    public class M202303251740_UpdateTransactionHistoryTable : Migration
    {
        public override void Up()
        {
            Alter.Table("TransactionHistory")
                .AddColumn("PaymentId")
                .AsInt32()
                .NotNullable()
                .SetExistingRowsTo(0);
        }

        public override void Down()
        {
            Delete.Column("PaymentId")
                .FromTable("TransactionHistory");
        }
    }
}
