/*
 * Reshapes Payment and extends ClientAddress and OtoOrder. Payment loses Title, and OrderId is
 * renamed MerchantReference with its index replaced to match. ClientAddress gains nullable
 * Latitude and Longitude decimals. OtoOrder gains added-by and added-date columns plus item name,
 * order type, plan and store columns.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Enums;
    using TorroRex.Entities.Database.Schema.Table;
    using TorroRex.Entities.Migrations.Extensions;

    [Migration(202201121630)]
    public class M202201121630_RemoveTitleAndRenameOrderIdInPayment : Migration
    {
        public override void Up()
        {
            Delete.Column(Payment.Title).FromTable(Table.Payment);

            Rename.Column(Payment.OrderId)
                .OnTable(Table.Payment)
                .To(Payment.MerchantReference);

            // After the rename the old index keeps its old name, so it is deleted by that name. A
            // new index named after MerchantReference is then created on the renamed column.
            Delete.Index("IDX_Payment_OrderId").OnTable(Table.Payment);

            Create.Index("IDX_Payment_MerchantReference")
                .OnTable(Table.Payment)
                .OnColumn(Payment.MerchantReference);
            
            Alter.Table(Table.ClientAddress)
                .AddColumn(ClientAddress.Latitude)
                .AsDecimal()
                .Nullable()
                .AddColumn(ClientAddress.Longitude)
                .AsDecimal()
                .Nullable();
            
            // BoughtItemName and Type are NotNullable, so existing rows are filled with "SIM" and
            // the SIM order type. SelectedPlanId and StoreId stay null on old rows and get no
            // foreign keys here.
            Alter.Table(Table.OtoOrder).WithAddedByColumn(Table.Client, Base.Id).WithAddedDateColumn()
                .AddColumn(OtoOrder.BoughtItemName)
                .AsString(512).NotNullable().SetExistingRowsTo("SIM")
                .AddColumn(OtoOrder.Type)
                .AsByte().NotNullable().SetExistingRowsTo((int)EnumOrderType.SIM)
                .AddColumn(OtoOrder.SelectedPlanId)
                .AsInt32().Nullable()
                .AddColumn(OtoOrder.StoreId)
                .AsInt32().Nullable();
        }

        public override void Down()
        {
            // Down reverses Up. It re-adds Title, drops the new index, renames MerchantReference
            // back and re-creates the old index, then removes the added address and order columns.
            Alter.Table(Table.Payment)
                .AddColumn(Payment.Title).AsString(512).Nullable();

            Delete.Index("IDX_Payment_MerchantReference").OnTable(Table.Payment);

            Rename.Column(Payment.MerchantReference)
                .OnTable(Table.Payment)
                .To(Payment.OrderId);
            
            Create.Index("IDX_Payment_OrderId")
                .OnTable(Table.Payment)
                .OnColumn(Payment.OrderId);
            
            Delete.Column(ClientAddress.Latitude).FromTable(Table.ClientAddress);
            Delete.Column(ClientAddress.Longitude).FromTable(Table.ClientAddress);
            // The foreign key that WithAddedByColumn created must be dropped before the AddedBy
            // column can go. Down refers to it by the name FK_OtoOrder_AddedBy_Client_Id.
            Delete.ForeignKey("FK_OtoOrder_AddedBy_Client_Id").OnTable(Table.OtoOrder);
            Delete.Column(OtoOrder.BoughtItemName).Column(OtoOrder.Type).Column(OtoOrder.SelectedPlanId).Column(OtoOrder.StoreId)
                .Column("AddedBy").Column("AddedDate").FromTable(Table.OtoOrder);
        }
    }
}
