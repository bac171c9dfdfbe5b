/*
 * Adds a nullable CardholderInitiatedTransactionID string column to RecurringPayment, and
 * SetExistingRowsTo(null) leaves current rows empty in it. Down drops the column with its values.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309271250)]
    public class M202309271250_AlterTableRecurringPayment : Migration
    {
        public override void Up()
        {
            Alter.Table("RecurringPayment")
                .AddColumn("CardholderInitiatedTransactionID").AsString().SetExistingRowsTo(null).Nullable();

        }

        public override void Down()
        {
            Delete.Column("CardholderInitiatedTransactionID").FromTable("RecurringPayment");
        }
    }
}
