/*
 * Adds three indexes to the existing Payment table: two pair Status with ClientId or
 * AssociatedOrderId, and one covers CheckoutId. Down removes them in the reverse of creation
 * order.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202312111630)]
    public class M202312111630_AddMissingIndexes : Migration
    {
        public override void Up()
        {
            Create.Index("IX_Payment_Status_ClientId")
                .OnTable("Payment")
                .OnColumn("Status").Ascending()
                .OnColumn("ClientId").Ascending();

            Create.Index("IX_Payment_Status_OrderId")
                .OnTable("Payment")
                .OnColumn("Status").Ascending()
                .OnColumn("AssociatedOrderId");

            // This index holds CheckoutId alone, and Status is not part of it.
            Create.Index("IX_Payment_Status_CheckoutId")
                .OnTable("Payment")
                .OnColumn("CheckoutId").Ascending();
        }

        public override void Down()
        {
            Delete.Index("IX_Payment_Status_CheckoutId").OnTable("Payment");
            Delete.Index("IX_Payment_Status_OrderId").OnTable("Payment");
            Delete.Index("IX_Payment_Status_ClientId").OnTable("Payment");
        }
    }
}
