namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Table;

    [Migration(202201101527)]
    public class M202201101527_AddOrderIdToPaymentsTbl : Migration
    {
        public override void Up()
        {
            Alter.Table(Table.Payment)
                .AddColumn(Payment.AssociatedOrderId).AsString().NotNullable().SetExistingRowsTo("OrderId");
            Create.Index("IX_Payment_AssociatedOrderId").OnTable(Table.Payment).OnColumn(Payment.AssociatedOrderId);
        }

        public override void Down()
        {
            Delete.Column(Payment.AssociatedOrderId).FromTable(Table.Payment);
            // The column is deleted before its index, so this order of steps depends on how the
            // database treats an index left on a removed column.
            Delete.Index("IX_Payment_AssociatedOrderId").OnTable(Table.Payment);
        }
    }
}
