/*
 * Adds six columns to OtoOrder in one Alter chain: delivery type, number tier, SIM type, MSISDN,
 * client address and payment status. Rows already in the table are filled with fixed enum values
 * where one is given. Down removes the same six columns.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Enums;
    using TorroRex.Entities.Database.Schema.Table;

    [Migration(202201061803)]
    public class M202201061803_DeliveryTableUpdates : Migration
    {
        public override void Up()
        {
            // SetExistingRowsTo fills rows already in the table when the column is added. That is
            // what lets DeliveryType and PaymentStatus be NotNullable. NumberTier and SimType are
            // Nullable but still get values on old rows, so only rows inserted later can leave
            // them null. MSISDN and ClientAddressId get no value and stay null on existing rows,
            // and ClientAddressId gets no foreign key here.
            Alter.Table(Table.OtoOrder)
                .AddColumn(OtoOrder.DeliveryType)
                .AsByte()
                .NotNullable()
                .SetExistingRowsTo((int) EnumDeliveryType.DirectToCustomer)
                .AddColumn(OtoOrder.NumberTier)
                .AsByte()
                .Nullable()
                .SetExistingRowsTo((int) EnumNumberTier.Ordinary)
                .AddColumn(OtoOrder.SimType)
                .AsByte()
                .Nullable()
                .SetExistingRowsTo((int) EnumOtoSimType.Physical)
                .AddColumn("MSISDN")
                .AsString(64)
                .Nullable()
                .AddColumn(OtoOrder.ClientAddressId)
                .AsInt32()
                .Nullable()
                .AddColumn(OtoOrder.PaymentStatus)
                .AsByte()
                .NotNullable()
                .SetExistingRowsTo((int) EnumPaymentStatus.Pending);
        }

        public override void Down()
        {
            // Rollback drops only the columns added here, keeping the OtoOrder table and its rows.
            Delete.Column(OtoOrder.DeliveryType)
                .Column(OtoOrder.NumberTier)
                .Column(OtoOrder.SimType)
                .Column("MSISDN")
                .Column(OtoOrder.ClientAddressId)
                .Column(OtoOrder.PaymentStatus)
                .FromTable(Table.OtoOrder);
        }
    }
}
