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
                .AddColumn(Payment.AssociatedOrderId).AsString().NotNullable().SetExistingRowsTo(RawSql.Insert("OrderId"));
            Create.Index("IX_Payment_AssociatedOrderId").OnTable(Table.Payment).OnColumn(Payment.AssociatedOrderId);
        }

        public override void Down()
        {
            // The index is deleted before its column, so no index is left on a removed column.
            Delete.Index("IX_Payment_AssociatedOrderId").OnTable(Table.Payment);
            Delete.Column(Payment.AssociatedOrderId).FromTable(Table.Payment);
        }
    }
}
