/*
 * Reshapes AdjustEvent by redefining CallbackParams as a nullable 500-character string and adding
 * an event-type byte, a payment-type byte and an optional order id.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212171701, TransactionBehavior.None)]
    public class M202212171701_AlterEventTables : Helpers.BaseMigration
    {
        public override void Up()
        {
            // Tables
            Alter.Table("AdjustEvent")
                    .AlterColumn("CallbackParams").AsString(500).Nullable().
                    AddColumn("AdjustEventType").AsByte().NotNullable().WithDefaultValue(0).
                    AddColumn("PaymentType").AsByte().NotNullable().WithDefaultValue(0).
                    AddColumn("OtoOrderId").AsInt32().Nullable();
        }

        public override void Down()
        {
            // Rollback drops only the three added columns; CallbackParams keeps the definition set
            // by Up.
            Delete.Column("AdjustEventType").FromTable("AdjustEvent");
            Delete.Column("PaymentType").FromTable("AdjustEvent");
            Delete.Column("OtoOrderId").FromTable("AdjustEvent");
        }

    }
}
